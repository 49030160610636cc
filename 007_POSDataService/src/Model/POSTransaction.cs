/*
 * Entity Framework entity for one money movement at a till, recording an amount, a type key and,
 * optionally, the shift it belongs to. Each setter reports the change around the write so the
 * change tracker records it. The entity holds only foreign-key integers and no navigation
 * references, so loading the related shift or type is left to callers.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSTransactionMetadata))]
    public partial class POSTransaction : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        /// <summary>
        /// Amount is a decimal with no sign or range check, so any value the caller sets is stored
        /// as it is.
        /// </summary>
        private decimal _amount;
        public decimal Amount { get { return _amount; } set { ReportPropertyChanging("Amount"); _amount = value; ReportPropertyChanged("Amount"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private int? _originID;
        public int? OriginID { get { return _originID; } set { ReportPropertyChanging("OriginID"); _originID = value; ReportPropertyChanged("OriginID"); } }
        /// <summary>
        /// This key is nullable, so a transaction can be stored with no shift key, and null is
        /// distinct from 0.
        /// </summary>
        private int? _posShift_FK;
        public int? POSShift_FK { get { return _posShift_FK; } set { ReportPropertyChanging("POSShift_FK"); _posShift_FK = value; ReportPropertyChanged("POSShift_FK"); } }
        private int _posTransactionType_FK;
        public int POSTransactionType_FK { get { return _posTransactionType_FK; } set { ReportPropertyChanging("POSTransactionType_FK"); _posTransactionType_FK = value; ReportPropertyChanged("POSTransactionType_FK"); } }
        private DateTime _transactionDate;
        public DateTime TransactionDate { get { return _transactionDate; } set { ReportPropertyChanging("TransactionDate"); _transactionDate = value; ReportPropertyChanged("TransactionDate"); } }

        /// <summary>
        /// The MetadataType link resolves to this empty class, so no property of this entity gets a
        /// display label or validation attribute.
        /// </summary>
        public class POSTransactionMetadata
        {
        }
    }
}
