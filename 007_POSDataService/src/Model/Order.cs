/*
 * Defines the Entity Framework entity for an order: keys, audit stamps, dates, state and type
 * codes, free text, a Stock reference and a lazily created collection of OrderItem children. Every
 * scalar and reference setter wraps its assignment in EntityObject's ReportPropertyChanging and
 * ReportPropertyChanged, so the object context and PropertyChanged listeners see each edit. The
 * nested OrderMetadata, attached through MetadataType, adds length limits and Czech display names
 * that data-annotation validation reads by matching property names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(OrderMetadata))]
    public partial class Order : EntityObject
    {
        /// <summary>
        /// The string passed to ReportPropertyChanging and ReportPropertyChanged must equal the
        /// property name exactly, as it does here and in every setter below, including the
        /// lowercase orderType. If a property is renamed without editing both strings, the
        /// notifications name a member that does not exist.
        /// </summary>
        private int _pkID;
        public int pkID { get { return _pkID; } set { ReportPropertyChanging("pkID"); _pkID = value; ReportPropertyChanged("pkID"); } }
        private int? _contact_FK;
        public int? Contact_FK { get { return _contact_FK; } set { ReportPropertyChanging("Contact_FK"); _contact_FK = value; ReportPropertyChanged("Contact_FK"); } }
        private DateTime? _created;
        public DateTime? Created { get { return _created; } set { ReportPropertyChanging("Created"); _created = value; ReportPropertyChanged("Created"); } }
        private int _createdBy_FK;
        public int CreatedBy_FK { get { return _createdBy_FK; } set { ReportPropertyChanging("CreatedBy_FK"); _createdBy_FK = value; ReportPropertyChanged("CreatedBy_FK"); } }
        private string _customOrderNo;
        public string CustomOrderNo { get { return _customOrderNo; } set { ReportPropertyChanging("CustomOrderNo"); _customOrderNo = value; ReportPropertyChanged("CustomOrderNo"); } }
        private bool _deleted;
        public bool Deleted { get { return _deleted; } set { ReportPropertyChanging("Deleted"); _deleted = value; ReportPropertyChanged("Deleted"); } }
        private int? _destinationDepartment_FK;
        public int? DestinationDepartment_FK { get { return _destinationDepartment_FK; } set { ReportPropertyChanging("DestinationDepartment_FK"); _destinationDepartment_FK = value; ReportPropertyChanged("DestinationDepartment_FK"); } }
        private DateTime? _modified;
        public DateTime? Modified { get { return _modified; } set { ReportPropertyChanging("Modified"); _modified = value; ReportPropertyChanged("Modified"); } }
        private int _modifiedBy_FK;
        public int ModifiedBy_FK { get { return _modifiedBy_FK; } set { ReportPropertyChanging("ModifiedBy_FK"); _modifiedBy_FK = value; ReportPropertyChanged("ModifiedBy_FK"); } }
        private string _note;
        public string Note { get { return _note; } set { ReportPropertyChanging("Note"); _note = value; ReportPropertyChanged("Note"); } }
        private DateTime? _orderDate;
        public DateTime? OrderDate { get { return _orderDate; } set { ReportPropertyChanging("OrderDate"); _orderDate = value; ReportPropertyChanged("OrderDate"); } }
        /// <summary>
        /// The getter never returns null: the first read creates an empty EntityCollection and
        /// caches it in the field. The setter replaces the field directly, without
        /// ReportPropertyChanging or ReportPropertyChanged, so assigning a new collection raises no
        /// change notification.
        /// </summary>
        private EntityCollection<OrderItem> _orderItem;
        public EntityCollection<OrderItem> OrderItem { get { return _orderItem ?? (_orderItem = new EntityCollection<OrderItem>()); } set { _orderItem = value; } }
        private int _orderState;
        public int OrderState { get { return _orderState; } set { ReportPropertyChanging("OrderState"); _orderState = value; ReportPropertyChanged("OrderState"); } }
        private int _orderType;
        public int orderType { get { return _orderType; } set { ReportPropertyChanging("orderType"); _orderType = value; ReportPropertyChanged("orderType"); } }
        /// <summary>
        /// Stock and Stock_FK are stored in separate fields, and neither setter touches the other,
        /// so code that changes one must keep the other consistent itself.
        /// </summary>
        private Stock _stock;
        public Stock Stock { get { return _stock; } set { ReportPropertyChanging("Stock"); _stock = value; ReportPropertyChanged("Stock"); } }
        private int _stock_FK;
        public int Stock_FK { get { return _stock_FK; } set { ReportPropertyChanging("Stock_FK"); _stock_FK = value; ReportPropertyChanged("Stock_FK"); } }
        private int? _stockDocument_FK;
        public int? StockDocument_FK { get { return _stockDocument_FK; } set { ReportPropertyChanging("StockDocument_FK"); _stockDocument_FK = value; ReportPropertyChanged("StockDocument_FK"); } }

        /// <summary>
        /// Buddy class whose properties are typed object because only their names and attributes
        /// matter; each is matched by name to the Order property of the same name.
        /// </summary>
        public class OrderMetadata
        {
            /// <summary>
            /// StringLength fills {0} with the display name and {1} with the limit, so a
            /// 51-character CustomOrderNo fails with a message naming the order number field and
            /// 50; a null value passes.
            /// </summary>
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo objednávky")]
            public object CustomOrderNo { get; set; }
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Poznámka")]
            public object Note { get; set; }
        }
    }
}
