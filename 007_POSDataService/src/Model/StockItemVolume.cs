/*
 * Holds one named volume variant of a stock item with its volume and its empty and full weights.
 * Every setter reports the write to EntityObject change tracking, and the metadata class supplies
 * display names only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemVolumeMetadata))]
    public partial class StockItemVolume : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private decimal _emptyWeight;
        /// <summary>
        /// EmptyWeight, FullWeight and Volume are stored as given; no relation between them is
        /// computed or enforced in this class.
        /// </summary>
        public decimal EmptyWeight { get { return _emptyWeight; } set { ReportPropertyChanging("EmptyWeight"); _emptyWeight = value; ReportPropertyChanged("EmptyWeight"); } }
        private decimal _fullWeight;
        public decimal FullWeight { get { return _fullWeight; } set { ReportPropertyChanging("FullWeight"); _fullWeight = value; ReportPropertyChanged("FullWeight"); } }
        private string _name;
        /// <summary>
        /// Unlike StockItem.Name, this name has no Required or StringLength rule, so null and any
        /// length pass.
        /// </summary>
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private StockItem _stockItem;
        /// <summary>
        /// The StockItem reference and StockItem_FK are separate fields; setting the reference does
        /// not copy its key into StockItem_FK.
        /// </summary>
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }
        private decimal _volume;
        public decimal Volume { get { return _volume; } set { ReportPropertyChanging("Volume"); _volume = value; ReportPropertyChanged("Volume"); } }

        public class StockItemVolumeMetadata
        {
            [DisplayName("Hmotnost prázdné")]
            public object EmptyWeight { get; set; }
            [DisplayName("Hmotnost plné")]
            public object FullWeight { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Objem")]
            public object Volume { get; set; }
        }
    }
}
