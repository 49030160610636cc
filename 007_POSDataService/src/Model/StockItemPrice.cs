using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(StockItemPriceMetadata))]
    public partial class StockItemPrice : EntityObject
    {
        public int pkID { get; set; }
        public bool Deleted { get; set; }
        public decimal? Margin { get; set; }
        public int PriceLevel { get; set; }
        public decimal SalePrice { get; set; }
        public decimal SalePriceWithVAT { get; set; }
        public int SaleVat_FK { get; set; }
        public int StockItem_FK { get; set; }
        public Tax Tax { get; set; }

        public class StockItemPriceMetadata
        {
            [DisplayName("Marže")]
            public object Margin { get; set; }
            [DisplayName("Cenová hladina")]
            public object PriceLevel { get; set; }
            [DisplayName("Prodejní cena")]
            public object SalePrice { get; set; }
            [DisplayName("Prodejní cena s DPH")]
            public object SalePriceWithVAT { get; set; }
        }
    }
}
