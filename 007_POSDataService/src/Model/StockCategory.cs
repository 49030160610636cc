/*
 * Models a stock category entity within a stock. It holds a name and a full name, a print order, a
 * visibility flag and a nullable StockCategory_FK. It owns three lazily created collections:
 * PubProductionCategory rows, StockItem rows and StockCategory1, which holds entities of this same
 * type. The scalar setters notify the change tracker, while the collection setters replace the
 * field without notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockCategoryMetadata))]
    public partial class StockCategory : EntityObject
    {
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private string _fullName;
        public string FullName { get { return _fullName; } set { ReportPropertyChanging("FullName"); _fullName = value; ReportPropertyChanged("FullName"); } }
        private string _name;
        public string Name { get { return _name; } set { ReportPropertyChanging("Name"); _name = value; ReportPropertyChanged("Name"); } }
        private int _printOrder;
        /// <summary>
        /// The property is spelled printOrder with a lower-case p, and that same name is reported.
        /// Bindings and queries must use this exact spelling.
        /// </summary>
        public int printOrder { get { return _printOrder; } set { ReportPropertyChanging("printOrder"); _printOrder = value; ReportPropertyChanged("printOrder"); } }
        private EntityCollection<PubProductionCategory> _pubProductionCategory;
        public EntityCollection<PubProductionCategory> PubProductionCategory { get { return _pubProductionCategory ?? (_pubProductionCategory = new EntityCollection<PubProductionCategory>()); } set { _pubProductionCategory = value; } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        private EntityCollection<StockCategory> _stockCategory1;
        /// <summary>
        /// StockCategory1 holds entities of this same type. Reading it on a new object returns an
        /// empty collection, not null.
        /// </summary>
        public EntityCollection<StockCategory> StockCategory1 { get { return _stockCategory1 ?? (_stockCategory1 = new EntityCollection<StockCategory>()); } set { _stockCategory1 = value; } }
        private int? _stockCategory_FK;
        /// <summary>
        /// StockCategory_FK is nullable. Setting it changes no StockCategory1 collection on any
        /// object.
        /// </summary>
        public int? StockCategory_FK { get { return _stockCategory_FK; } set { ReportPropertyChanging("StockCategory_FK"); _stockCategory_FK = value; ReportPropertyChanged("StockCategory_FK"); } }
        private EntityCollection<StockItem> _stockItem;
        public EntityCollection<StockItem> StockItem { get { return _stockItem ?? (_stockItem = new EntityCollection<StockItem>()); } set { _stockItem = value; } }
        private bool _visible;
        /// <summary>
        /// Visible and Deleted are separate flags, and changing one leaves the other alone.
        /// </summary>
        public bool Visible { get { return _visible; } set { ReportPropertyChanging("Visible"); _visible = value; ReportPropertyChanged("Visible"); } }

        /// <summary>
        /// Name receives a label here, while FullName has none.
        /// </summary>
        public class StockCategoryMetadata
        {
            [DisplayName("Město")]
            public object City { get; set; }
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("Ulice")]
            public object Street { get; set; }
        }
    }
}
