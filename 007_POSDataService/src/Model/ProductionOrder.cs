/*
 * Represents a production order entity that points at one stock item and carries an optional plan
 * value. Every setter raises change notification, and the nested metadata class supplies the
 * display labels.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(ProductionOrderMetadata))]
    public partial class ProductionOrder : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private decimal? _datePlan;
        /// <summary>
        /// DatePlan is a nullable decimal, not a date type. Null means that no plan value is
        /// stored.
        /// </summary>
        public decimal? DatePlan { get { return _datePlan; } set { ReportPropertyChanging("DatePlan"); _datePlan = value; ReportPropertyChanged("DatePlan"); } }
        private StockItem _stockItem;
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        /// <summary>
        /// Only DatePlan and StockItem get labels here. The members are typed object because
        /// MetadataType matches them by name alone.
        /// </summary>
        public class ProductionOrderMetadata
        {
            [DisplayName("Plán")]
            public object DatePlan { get; set; }
            [DisplayName("Položka")]
            public object StockItem { get; set; }
        }
    }
}
