/*
 * Holds one component line of a product: two StockItem references with their keys, a quantity in a
 * given unit, a loss percentage and a Deleted flag. Setters report each write to EntityObject
 * change tracking, and the metadata class adds display names only, so quantity and loss accept any
 * decimal.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockProductItemMetadata))]
    public partial class StockProductItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private decimal _lossInPercent;
        /// <summary>
        /// Stored as a plain decimal; nothing here applies it to Quantity or limits it to a range.
        /// </summary>
        public decimal LossInPercent { get { return _lossInPercent; } set { ReportPropertyChanging("LossInPercent"); _lossInPercent = value; ReportPropertyChanged("LossInPercent"); } }
        private StockItem _parentStockItem;
        /// <summary>
        /// ParentStockItem and RefStockItem both point to StockItem, each in its own field;
        /// ParentStockItem_FK and StockItem_FK are likewise stored separately and are not updated
        /// when a reference is set.
        /// </summary>
        public StockItem ParentStockItem { get { return _parentStockItem; } set { ReportPropertyChanging("ParentStockItem"); _parentStockItem = value; ReportPropertyChanged("ParentStockItem"); } }
        private int _parentStockItem_FK;
        public int ParentStockItem_FK { get { return _parentStockItem_FK; } set { ReportPropertyChanging("ParentStockItem_FK"); _parentStockItem_FK = value; ReportPropertyChanged("ParentStockItem_FK"); } }
        private decimal _quantity;
        /// <summary>
        /// Non-nullable, so a new line starts at 0.
        /// </summary>
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        private StockItem _refStockItem;
        public StockItem RefStockItem { get { return _refStockItem; } set { ReportPropertyChanging("RefStockItem"); _refStockItem = value; ReportPropertyChanged("RefStockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private StockUnit _stockUnit;
        /// <summary>
        /// The unit reference and StockUnit_FK are kept separately, as with the item references
        /// above.
        /// </summary>
        public StockUnit StockUnit { get { return _stockUnit; } set { ReportPropertyChanging("StockUnit"); _stockUnit = value; ReportPropertyChanged("StockUnit"); } }
        private int _stockUnit_FK;
        public int StockUnit_FK { get { return _stockUnit_FK; } set { ReportPropertyChanging("StockUnit_FK"); _stockUnit_FK = value; ReportPropertyChanged("StockUnit_FK"); } }

        public class StockProductItemMetadata
        {
            [DisplayName("Ztráta %")]
            public object LossInPercent { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
        }
    }
}
