using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(OrderMetadata))]
    public partial class Order : EntityObject
    {
        public int pkID { get; set; }
        public int? Contact_FK { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public string CustomOrderNo { get; set; }
        public bool Deleted { get; set; }
        public int? DestinationDepartment_FK { get; set; }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string Note { get; set; }
        public DateTime? OrderDate { get; set; }
        private EntityCollection<OrderItem> _orderItem;
        public EntityCollection<OrderItem> OrderItem { get { return _orderItem ?? (_orderItem = new EntityCollection<OrderItem>()); } set { _orderItem = value; } }
        public int OrderState { get; set; }
        public int orderType { get; set; }
        public Stock Stock { get; set; }
        public int Stock_FK { get; set; }
        public int? StockDocument_FK { get; set; }

        public class OrderMetadata
        {
            [StringLength(50, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Číslo objednávky")]
            public object CustomOrderNo { get; set; }
            [StringLength(1000, ErrorMessage = "{0} může mít nejvýše {1} znaků.")]
            [DisplayName("Poznámka")]
            public object Note { get; set; }
        }
    }
}
