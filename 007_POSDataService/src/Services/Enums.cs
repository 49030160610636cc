using System;

namespace POS.DataService.Services
{
    /// <summary>Codes of POSBill.State, compared uncast with the column.</summary>
    public static class BillState
    {
        public const int Open = 0;
        public const int Closed = 1;
        public const int Printed = 2;
        public const int Canceled = 3;
    }

    /// <summary>Filter of the bill list (keys of EnumerationType.BillStateForList); All means no filter.</summary>
    public enum BillStateForList
    {
        All = 0,
        Open = 1,
        Closed = 2,
        Canceled = 3
    }

    /// <summary>Constants the receipt printing compares with POSBill and POSConfig columns.</summary>
    public static class Enumerators
    {
        public enum BillState
        {
            Closed = POS.DataService.Services.BillState.Closed,
            Printed = POS.DataService.Services.BillState.Printed,
            Canceled = POS.DataService.Services.BillState.Canceled,
            PaymentTypeCreditCard = 4
        }

        /// <summary>Codes of POSBill.PaymentType: 1 cash, 2 card, 4 cheque, 8 invoice.</summary>
        public enum PaymentType
        {
            Cash = 1,
            CreditCard = 2,
            Cheque = 4,
            Invoice = 8,
            eStravenky = 16
        }

        public enum FiscalPrinterModel
        {
            None = 0,
            Varos = 1
        }
    }

    /// <summary>Contact.Category bits; None, Undefined and NotSpecified (0) and All mean "any category" in filters.</summary>
    [Flags]
    public enum ContactCategory
    {
        None = 0,
        Undefined = 0,
        NotSpecified = 0,
        Customer = 1,
        Supplier = 2,
        Employees = 4,
        Purchaser = 8,
        ProductBuyer = 16,
        ProductionPart = 32,
        NormalCanteen = 64,
        ImportantSupplier = 128,
        All = 255
    }

    /// <summary>Complaint.ComplaintState (keys of EnumerationType.ComplaintState); All means no filter.</summary>
    public enum ComplaintState
    {
        All = 0,
        New = 1,
        Accepted = 2,
        Rejected = 3
    }

    /// <summary>DiscountDefinition.DiscountCharacter.</summary>
    public enum DiscountCharacter
    {
        Manual = 1,
        Automatic = 2,
        Voucher = 3,
        VoucherGenerator = 4,
        Combination = 5
    }

    /// <summary>DiscountDefinition.ManualDiscountType (keys of EnumerationType.ManualDiscountType).</summary>
    public enum ManualDiscountType
    {
        Bottle = 1,
        LoadQuantity = 2,
        MixAndMatch = 3
    }

    public enum EANCodes
    {
        EAN13,
        EAN128
    }

    /// <summary>
    /// Invoice.InvoiceType (stored as int, below 256). The module names (IssuedInvoice...) and the
    /// document names (Issued, OpenStockIssued...) of one kind share a value.
    /// </summary>
    public enum InvoiceType
    {
        Issued = 1,
        IssuedInvoice = 1,
        OpenStockIssued = 1,
        CreditNote = 2,
        IssuedCreditNote = 2,
        DeliveryNote = 3,
        IssuedDeliveryNote = 3,
        Delivered = 3,
        Recieved = 4,
        ReceivedStock = 4,
        Returns = 5,
        Expense = 5,
        Estimated = 6,
        Order = 7
    }

    /// <summary>Invoice.paymentType; shares its codes with PaymentType and ProductionPaymentType.</summary>
    public enum InvoicePaymentType
    {
        Cash = 1,
        Card = 2,
        Bank = 4,
        Invoice = 8,
        Prepayment = 16,
        BridalinDiscount = 32
    }

    /// <summary>Invoice.paymentType as the invoice form sets it (keys of EnumerationType.PaymentType).</summary>
    public enum PaymentType
    {
        Cash = 1,
        CreditCard = 2,
        Online = 4
    }

    /// <summary>Contact.ProductionPaymentType (keys of EnumerationType.ProductionPaymentType).</summary>
    public enum ProductionPaymentType
    {
        Unknown = 0,
        Cash = 1,
        CreditCard = 2,
        DepositOrDebit = 4,
        Invoice = 8,
        GiftCard = 16,
        LocalCardPayment = 32
    }

    /// <summary>Contact.ProductionPaymentPeriod (keys of EnumerationType.ProductionPaymentPeriod).</summary>
    public enum ProductionPaymentPeriod
    {
        Daily = 1,
        Weekly = 2,
        Monthly = 3
    }

    /// <summary>Order.OrderState (keys of EnumerationType.OrderState); All means no filter.</summary>
    public enum OrderState
    {
        All = 0,
        New = 1,
        Confirmed = 2,
        Processed = 3
    }

    /// <summary>Order.orderType: orders to suppliers (buying) and from customers (selling).</summary>
    public enum OrderType
    {
        StockBuyDocument = 1,
        IssuedOrder = 1,
        StockSellDocument = 2,
        RecievedOrder = 2,
        CustomerOrder = 2
    }

    /// <summary>
    /// Kinds of stock document (StockDocument.DocType: Receipt, Release, Transfer, InventoryCheck,
    /// Production, ReleaseByPOS) and the contexts in which items are searched for (the rest).
    /// Standard means no filter.
    /// </summary>
    public enum StockDocumentType
    {
        Standard = 0,
        Receipt = 1,
        Release = 2,
        Transfer = 3,
        InventoryCheck = 4,
        Production = 5,
        ReleaseByPOS = 6,
        ReceiptFromSupplier = 7,
        Sales = 10,
        Sale = 11,
        Fault = 12,
        Waybill = 13,
        IssueReceipt = 14,
        DebitNote = 15,
        SaleStockItem = 16,
        DebitSaleStockItem = 17,
        InvoiceEntry = 18,
        InvoiceExit = 19,
        StockSaleOrder = 20,
        StockOutLimited = 21,
        StockEntry = 22,
        Entry = 23,
        INPUT = 24
    }
}
