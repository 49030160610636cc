/*
 * Entity linking a discount definition to one stock item at a UnitPrice, holding both a StockItem
 * reference and its integer key. Setters notify the EntityObject base before and after each
 * assignment, and the empty nested metadata class is attached through MetadataType.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(DiscountStockItemMetadata))]
    public partial class DiscountStockItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _discountDefinition_FK;
        public int DiscountDefinition_FK { get { return _discountDefinition_FK; } set { ReportPropertyChanging("DiscountDefinition_FK"); _discountDefinition_FK = value; ReportPropertyChanged("DiscountDefinition_FK"); } }
        private StockItem _stockItem;
        /// <summary>
        /// Setting StockItem does not touch StockItem_FK, nor the reverse; the two fields are
        /// independent here.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal _unitPrice;
        /// <summary>
        /// Stored as decimal, so prices keep exact base-10 fractions, and this class applies no
        /// rounding.
        /// </summary>
        public decimal UnitPrice { get { return _unitPrice; } set { ReportPropertyChanging("UnitPrice"); _unitPrice = value; ReportPropertyChanged("UnitPrice"); } }

        public class DiscountStockItemMetadata
        {
        }
    }
}
