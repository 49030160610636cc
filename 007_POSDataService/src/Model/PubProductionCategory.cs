/*
 * Joins a PubProduction to a stock category through StockCategory_FK. It holds the PubProduction
 * reference and key, the stock category key and a Deleted flag, and each setter raises change
 * notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubProductionCategoryMetadata))]
    public partial class PubProductionCategory : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private PubProduction _pubProduction;
        /// <summary>
        /// PubProduction and PubProduction_FK are independent fields. After the reference is
        /// assigned, the key keeps its old value until it is set as well.
        /// </summary>
        public PubProduction PubProduction { get { return _pubProduction; } set { ReportPropertyChanging("PubProduction"); _pubProduction = value; ReportPropertyChanged("PubProduction"); } }
        private int _pubProduction_FK;
        public int PubProduction_FK { get { return _pubProduction_FK; } set { ReportPropertyChanging("PubProduction_FK"); _pubProduction_FK = value; ReportPropertyChanged("PubProduction_FK"); } }
        private int _stockCategory_FK;
        /// <summary>
        /// Only the key is held for the stock category side. The matching collection,
        /// StockCategory.PubProductionCategory, is not updated from here.
        /// </summary>
        public int StockCategory_FK { get { return _stockCategory_FK; } set { ReportPropertyChanging("StockCategory_FK"); _stockCategory_FK = value; ReportPropertyChanged("StockCategory_FK"); } }

        public class PubProductionCategoryMetadata
        {
        }
    }
}
