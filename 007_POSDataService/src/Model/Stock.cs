using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockMetadata))]
    public partial class Stock : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public int Department_FK { get; set; }
        public string Name { get; set; }
        public int Seq_InventoryCheck { get; set; }
        public int Seq_Receipt { get; set; }
        public int Seq_Release { get; set; }
        public int Seq_Transfer { get; set; }

        public class StockMetadata
        {
            [DisplayName("Název")]
            public object Name { get; set; }
            [DisplayName("ID")]
            public object pkID { get; set; }
            [DisplayName("Řada inventur")]
            public object Seq_InventoryCheck { get; set; }
            [DisplayName("Řada příjemek")]
            public object Seq_Receipt { get; set; }
            [DisplayName("Řada výdejek")]
            public object Seq_Release { get; set; }
            [DisplayName("Řada převodek")]
            public object Seq_Transfer { get; set; }
        }
    }
}
