/*
 * Places one stock item on a menu. Each row holds keys to a PubMenu, a category and a StockItem,
 * together with the category and StockItem references and a print order, and every setter raises
 * change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(PubMenuItemMetadata))]
    public partial class PubMenuItem : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private int _category_FK;
        /// <summary>
        /// Category_FK sits beside the PubMenuItemCategory reference. The two are separate fields,
        /// and assigning one leaves the other as it was.
        /// </summary>
        public int Category_FK { get { return _category_FK; } set { ReportPropertyChanging("Category_FK"); _category_FK = value; ReportPropertyChanged("Category_FK"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int _printOrder;
        /// <summary>
        /// PrintOrder is a plain int with no uniqueness check, so two items may share the same
        /// value.
        /// </summary>
        public int PrintOrder { get { return _printOrder; } set { ReportPropertyChanging("PrintOrder"); _printOrder = value; ReportPropertyChanged("PrintOrder"); } }
        private int _pubMenu_FK;
        /// <summary>
        /// PubMenu_FK is non-nullable, so a new item reads 0 here until it is set.
        /// </summary>
        public int PubMenu_FK { get { return _pubMenu_FK; } set { ReportPropertyChanging("PubMenu_FK"); _pubMenu_FK = value; ReportPropertyChanged("PubMenu_FK"); } }
        private PubMenuItemCategory _pubMenuItemCategory;
        public PubMenuItemCategory PubMenuItemCategory { get { return _pubMenuItemCategory; } set { ReportPropertyChanging("PubMenuItemCategory"); _pubMenuItemCategory = value; ReportPropertyChanged("PubMenuItemCategory"); } }
        private StockItem _stockItem;
        public StockItem StockItem { get { return _stockItem; } set { ReportPropertyChanging("StockItem"); _stockItem = value; ReportPropertyChanged("StockItem"); } }
        private int _stockItem_FK;
        public int StockItem_FK { get { return _stockItem_FK; } set { ReportPropertyChanging("StockItem_FK"); _stockItem_FK = value; ReportPropertyChanged("StockItem_FK"); } }

        public class PubMenuItemMetadata
        {
        }
    }
}
