/*
 * Defines the entity for one credit movement on a contact: an amount, a transaction date, a note,
 * an origin number and audit stamps. Every property setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged so that the EntityObject base records the
 * change. A nested metadata class attaches display labels to five of the properties by matching
 * their names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ContactCreditTransactionMetadata))]
    public partial class ContactCreditTransaction : EntityObject
    {
        private int _pkID;
        /// <summary>
        /// The string passed to both notifications must be this property's own name, so a rename
        /// has to update both strings as well as the property.
        /// </summary>
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private Contact _contact;
        /// <summary>
        /// Setting the Contact reference does not touch _contact_FK, and setting Contact_FK does
        /// not touch _contact; the two agree only if whatever assigns them keeps them in step.
        /// </summary>
        public Contact Contact { get { return _contact; } set { ReportPropertyChanging("Contact"); _contact = value; ReportPropertyChanged("Contact"); } }
        private int _contact_FK;
        public int Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private DateTime? _created;
        /// <summary>
        /// Created and Modified are nullable and stay null until assigned, while CreatedBy_FK and
        /// ModifiedBy_FK are plain ints that read 0 until set.
        /// </summary>
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private int _originID;
        public int OriginID { get { return _originID; } set { ReportPropertyChanging("OriginID"); _originID = value; ReportPropertyChanged("OriginID"); } }
        private decimal _transactionAmount;
        /// <summary>
        /// Decimal keeps the amount exact, and the sign is not checked here, so a positive,
        /// negative or zero value is stored as given.
        /// </summary>
        public decimal TransactionAmount { get { return _transactionAmount; } set { ReportPropertyChanging("TransactionAmount"); _transactionAmount = value; ReportPropertyChanged("TransactionAmount"); } }
        private DateTime _transactionDate;
        public DateTime TransactionDate { get { return _transactionDate; } set { ReportPropertyChanging("TransactionDate"); _transactionDate = value; ReportPropertyChanged("TransactionDate"); } }

        /// <summary>
        /// These properties are typed object because only their names and attributes matter: each
        /// label applies to the entity property with the same name, so renaming either side
        /// silently drops the label.
        /// </summary>
        public class ContactCreditTransactionMetadata
        {
            [DisplayName("Poznámka")]
            public object Note { get; set; }
            [DisplayName("Původ")]
            public object OriginID { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [DisplayName("Částka")]
            public object TransactionAmount { get; set; }
            [DisplayName("Datum")]
            public object TransactionDate { get; set; }
        }
    }
}
