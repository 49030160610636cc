using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace POS.DataService.Model
{
    [MetadataType(typeof(POSBillMetadata))]
    public partial class POSBill : EntityObject
    {
        public int pkID { get; set; }
        public decimal? BillAmount { get; set; }
        public string BillNo { get; set; }
        public DateTime? CancelDate { get; set; }
        public DateTime? Closed { get; set; }
        public Contact Contact { get; set; }
        public int? Contact_FK { get; set; }
        public DateTime? Created { get; set; }
        public int CreatedBy_FK { get; set; }
        public Currency Currency { get; set; }
        public int? Currency_FK { get; set; }
        public decimal? CustomerCreditAmount { get; set; }
        public string DeviceCode { get; set; }
        public DiscountDefinition DiscountDefinition { get; set; }
        public int? DiscountDefinition_FK { get; set; }
        public string EETBKP { get; set; }
        public string EETCancelBKP { get; set; }
        public string EETCancelFIK { get; set; }
        public string EETCancelPKP { get; set; }
        public string EETFIK { get; set; }
        public string EETPKP { get; set; }
        public decimal ExchangeRate { get; set; }
        private EntityCollection<DiscountVoucher> _generatedVouchers;
        public EntityCollection<DiscountVoucher> GeneratedVouchers { get { return _generatedVouchers ?? (_generatedVouchers = new EntityCollection<DiscountVoucher>()); } set { _generatedVouchers = value; } }
        public DateTime? Modified { get; set; }
        public int ModifiedBy_FK { get; set; }
        public string OrderNo { get; set; }
        public decimal? PaidAmount { get; set; }
        public int PaymentType { get; set; }
        public string PaymentTypeDescription { get; set; }
        private EntityCollection<POSBillItem> _pOSBillItem;
        public EntityCollection<POSBillItem> POSBillItem { get { return _pOSBillItem ?? (_pOSBillItem = new EntityCollection<POSBillItem>()); } set { _pOSBillItem = value; } }
        public POSConfig POSConfig { get; set; }
        public int POSConfig_FK { get; set; }
        public int? POSShift_FK { get; set; }
        public PubItem PubItem { get; set; }
        public int? PubItem_FK { get; set; }
        public decimal? ReturnedAmount { get; set; }
        public int State { get; set; }
        public string UserName { get; set; }
        public decimal? VoucherAmount { get; set; }

        public class POSBillMetadata
        {
            [DisplayName("Částka")]
            public object BillAmount { get; set; }
            [DisplayName("Číslo účtenky")]
            public object BillNo { get; set; }
            [DisplayName("Uzavřeno")]
            public object Closed { get; set; }
            [DisplayName("Vytvořeno")]
            public object Created { get; set; }
            [DisplayName("Způsob platby")]
            public object PaymentTypeDescription { get; set; }
        }
    }
}
