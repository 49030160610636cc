namespace POS.DataService.Model
{
    /// <summary>Codes of POSBill.State as the sale reports name them (same codes as Services.BillState).</summary>
    public static class POSBillState
    {
        public const int Open = 0;
        public const int Paid = 1;
        public const int PaidOut = 2;
        public const int Canceled = 3;
    }

    /// <summary>Codes of POSBill.PaymentType.</summary>
    public enum POSPaymentType
    {
        Cash = 1,
        Card = 2,
        Cheque = 4,
        Invoice = 8
    }
}
