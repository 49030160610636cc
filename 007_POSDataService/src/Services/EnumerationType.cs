namespace POS.DataService.Services
{
    /// <summary>
    /// Lists of values kept in the database (ISystemService.GetEnumeration). Where a list backs an enum
    /// of this namespace, its keys are the values of that enum.
    /// </summary>
    public enum EnumerationType
    {
        PaymentType = 1,
        ContactCategory = 2,
        ComplaintState = 3,
        OrderState = 4,
        BillStateForList = 5,
        ProductionPaymentType = 6,
        ProductionPaymentPeriod = 7,
        ManualDiscountType = 8,
        ItemExpiration = 9,
        ProfitSharingType = 10,
        PaymentTransferType = 11,
        AllergenType = 12,
        EET_MODE = 13,
        ReportType = 14,
        PaymentPeriod = 15,
        Country = 16,
        Countries = 17
    }
}
