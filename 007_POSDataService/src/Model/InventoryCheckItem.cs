/*
 * Entity for one counted line of an inventory check, keyed to its parent through InventoryCheck_FK
 * and to a stock item by reference and key. It holds decimal Quantity, NewQuantity,
 * ContentQuantity and UnitPrice. Each setter reports the change to the EntityObject base before
 * and after storing it, and the nested metadata class supplies display labels through
 * MetadataType.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(InventoryCheckItemMetadata))]
    public partial class InventoryCheckItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private decimal _contentQuantity;
        public decimal ContentQuantity { get { return _contentQuantity; } set { ReportPropertyChanging("ContentQuantity"); _contentQuantity = value; ReportPropertyChanged("ContentQuantity"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _inventoryCheck_FK;
        /// <summary>
        /// Only the integer key to the parent is held here, not a reference to the InventoryCheck
        /// object.
        /// </summary>
        public int InventoryCheck_FK { get { return _inventoryCheck_FK; } set { ReportPropertyChanging("InventoryCheck_FK"); _inventoryCheck_FK = value; ReportPropertyChanged("InventoryCheck_FK"); } }
        private bool _isChanged;
        /// <summary>
        /// IsChanged is an ordinary stored column, and no setter in this class sets it when
        /// quantities change.
        /// </summary>
        public bool IsChanged { get { return _isChanged; } set { ReportPropertyChanging("IsChanged"); _isChanged = value; ReportPropertyChanged("IsChanged"); } }
        private decimal _newQuantity;
        /// <summary>
        /// Quantity and NewQuantity are stored side by side; this class computes no difference
        /// between them.
        /// </summary>
        public decimal NewQuantity { get { return _newQuantity; } set { ReportPropertyChanging("NewQuantity"); _newQuantity = value; ReportPropertyChanged("NewQuantity"); } }
        private int _printOrder;
        /// <summary>
        /// The lower-case name is used as written, and the same spelling appears in its change
        /// reports.
        /// </summary>
        public int printOrder { get { return _printOrder; } set { ReportPropertyChanging("printOrder"); _printOrder = value; ReportPropertyChanged("printOrder"); } }
        private decimal _quantity;
        public decimal Quantity { get { return _quantity; } set { ReportPropertyChanging("Quantity"); _quantity = value; ReportPropertyChanged("Quantity"); } }
        private StockItem _stockItem;
        /// <summary>
        /// StockItem and StockItem_FK are separate fields that this class does not keep in step.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal _unitPrice;
        public decimal UnitPrice { get { return _unitPrice; } set { ReportPropertyChanging("UnitPrice"); _unitPrice = value; ReportPropertyChanged("UnitPrice"); } }

        public class InventoryCheckItemMetadata
        {
            [DisplayName("Obsah")]
            public object ContentQuantity { get; set; }
            [DisplayName("Rozdíl")]
            public object DiffQuantity { get; set; }
            [DisplayName("Zjištěné množství")]
            public object NewQuantity { get; set; }
            [DisplayName("Množství")]
            public object Quantity { get; set; }
            [DisplayName("Jednotková cena")]
            public object UnitPrice { get; set; }
        }
    }
}
