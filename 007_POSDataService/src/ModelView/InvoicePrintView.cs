/*
 * Produces the rows for one printed copy of an invoice. Every row repeats the invoice header, the
 * customer block, the totals and the own company's supplier data, then adds one item's data. The
 * supplier contact and payment type name are looked up once, before the rows are built. An invoice
 * with no live items still yields one row, so the header and totals print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.DataService.ModelView
{
    /// <summary>One line of a printed invoice (report data source "InvoicePrint"): the header, the supplier and the item.</summary>
    public class InvoicePrintView
    {
        /// <summary>
        /// Set from the copyNo argument. Calling FromInvoice once per copy and concatenating the
        /// results gives rows that a report can group by copy.
        /// </summary>
        public int CopyNo { get; set; }
        public int InvoiceID { get; set; }
        public int InvoiceType { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime VatDate { get; set; }
        public string ConstSymbol { get; set; }
        public string PaymentTypeName { get; set; }
        public string Note { get; set; }
        public string EETFIK { get; set; }

        public string CompanyName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string RegistrationNo { get; set; }
        public string VatNo { get; set; }
        public string BankAccountNo { get; set; }

        public string SupplierCompanyName { get; set; }
        public string SupplierStreet { get; set; }
        public string SupplierCity { get; set; }
        public string SupplierZip { get; set; }
        public string SupplierRegistrationNo { get; set; }
        public string SupplierVatNo { get; set; }
        public string SupplierBankAccountNo { get; set; }
        public string SupplierPhone { get; set; }
        public string SupplierEmail { get; set; }

        public string ItemNo { get; set; }
        public string ItemText { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitPriceWithVat { get; set; }
        public decimal VatRate { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalPriceWithVat { get; set; }

        /// <summary>
        /// Invoice-level totals, copied unchanged onto every row rather than summed from the items.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal TotalVat { get; set; }
        public decimal TotalAmountWithVat { get; set; }
        public decimal TotalRoundedAmountWithVat { get; set; }

        /// <summary>The rows of one printed copy of the invoice: one per item that is not deleted (one without item data when there is none).</summary>
        public static IEnumerable<InvoicePrintView> FromInvoice(Invoice invoice, int copyNo, ISystemService sysService, IAccountService accService)
        {
            // The own company's contact id comes from the CompanyContactId config value through
            // the account service. A null contact leaves all supplier fields null.
            Contact supplier = accService.GetContact((int)accService.GetConfigValue(ConfigKey.CompanyContactId));
            string paymentTypeName = null;
            // The name is looked up only when a payment type is set. A missing entry in the
            // PaymentType enumeration leaves it null.
            if (invoice.paymentType.HasValue)
            {
                var paymentTypes = sysService.GetEnumeration(EnumerationType.PaymentType, typeof(int));
                paymentTypes.TryGetValue(invoice.paymentType.Value, out paymentTypeName);
            }

            // Items flagged Deleted are skipped. When none remain, a null item is added so Select
            // still produces one header-only row.
            var items = invoice.InvoiceItem.Where(p => !p.Deleted).ToList();
            if (items.Count == 0)
                items.Add(null);
            // ToList builds all rows now, so the invoice's navigation properties are read only
            // during this call.
            return items.Select(item =>
            {
                var row = new InvoicePrintView()
                {
                    CopyNo = copyNo,
                    InvoiceID = invoice.pkID,
                    InvoiceType = invoice.InvoiceType,
                    InvoiceNo = invoice.InvoiceNo,
                    InvoiceDate = invoice.InvoiceDate,
                    DueDate = invoice.DueDate,
                    VatDate = invoice.VatDate,
                    ConstSymbol = invoice.ConstSymbol,
                    PaymentTypeName = paymentTypeName,
                    Note = invoice.Note,
                    EETFIK = invoice.EETFIK,
                    CompanyName = invoice.CompanyName,
                    FirstName = invoice.FirstName,
                    LastName = invoice.LastName,
                    Street = invoice.Street,
                    City = invoice.City,
                    Zip = invoice.Zip,
                    Country = invoice.Country,
                    RegistrationNo = invoice.RegistrationNo,
                    VatNo = invoice.VatNo,
                    BankAccountNo = invoice.BankAccountNo,
                    TotalAmount = invoice.TotalAmount,
                    TotalVat = invoice.TotalVat,
                    TotalAmountWithVat = invoice.TotalAmountWithVat,
                    TotalRoundedAmountWithVat = invoice.TotalRoundedAmountWithVat
                };
                if (supplier != null)
                {
                    row.SupplierCompanyName = supplier.CompanyName;
                    row.SupplierStreet = supplier.Street;
                    row.SupplierCity = supplier.City;
                    row.SupplierZip = supplier.Zip;
                    row.SupplierRegistrationNo = supplier.RegistrationNo;
                    row.SupplierVatNo = supplier.VatNo;
                    row.SupplierBankAccountNo = supplier.BankAccountNo;
                    row.SupplierPhone = supplier.Phone1;
                    row.SupplierEmail = supplier.Email1;
                }
                // For the null placeholder the item fields keep their defaults: null strings and
                // zero amounts.
                if (item != null)
                {
                    row.ItemNo = item.StockItem != null ? item.StockItem.ItemNo : null;
                    row.ItemText = item.ItemText;
                    row.UnitName = item.StockItem != null && item.StockItem.StockUnit != null ? item.StockItem.StockUnit.Name : null;
                    row.Quantity = item.Quantity;
                    row.UnitPrice = item.UnitPrice;
                    // A stored UnitPriceWithVat is used as is. Otherwise it is derived, e.g.
                    // UnitPrice 100 at VatRate 21 gives 100 × 1.21 = 121.
                    row.UnitPriceWithVat = item.UnitPriceWithVat ?? item.UnitPrice * (1 + item.VatRate / 100M);
                    row.VatRate = item.VatRate;
                    row.TotalPrice = item.TotalPrice;
                    row.TotalPriceWithVat = item.TotalPriceWithVat;
                }
                return row;
            }).ToList();
        }
    }
}
