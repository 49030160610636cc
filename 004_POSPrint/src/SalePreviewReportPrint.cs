/*
 * Prints a one-page sales summary for a set of bills, with an optional section of item totals per
 * production centre. Only bills in Paid or PaidOut state are counted. The payment totals are
 * computed directly from those bills. The extended section groups non-cancelled bill items by
 * stock item, and then by the production centre mapped to the item's stock category. When Bills is
 * null, nothing is drawn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using POS.DataService.Model;
using System.Drawing.Printing;

namespace POS.Print
{
    public class SalePreviewReportPrint : PrintBase
    {
        public SalePreviewReportPrint()
        {
            UserInfo = null;
            PrintExtendedShiftReport = false;
        }
        /// <summary>
        /// Bills in any state may be supplied, because PrintPage filters them itself.
        /// </summary>
        public IList<POSBill> Bills { get; set; }
        public User UserInfo { get; set; }
        public bool PrintExtendedShiftReport { get; set; }

        protected override void PrintPage(PrintPageEventArgs e)
        {
            if (Bills != null)
            {
                float[] widths = { 40, 60 };
                float[] widths_totals = { 70, 30 };
                StringFormat[] formats = { _fmText, _fmNumber };
                POSFontStyle[] fontStyles = { POSFontStyle.Bold, POSFontStyle.Bold };
                float[] widths2 = { 50, 25, 25 };
                StringFormat[] formats2 = { _fmText, _fmNumber, _fmNumber };
                POSFontStyle[] fontStyles_item = { POSFontStyle.Normal, POSFontStyle.Normal, POSFontStyle.Normal };
  
                base.PrintPage(e);
                float yPos = e.MarginBounds.Top;
                // This filter is lazy, so each Sum below reads Bills again and applies the filter
                // again.
                var bills = Bills.Where(p => p.State == POSBillState.Paid || p.State == POSBillState.PaidOut);


                // Each entry sums quantity and net price per stock item, where net price is the
                // price with case and VAT minus the VAT-inclusive discount. Items whose category
                // has no production mapping go under a placeholder centre with ID 0 and an empty
                // name, so they form their own group. Entries are ordered by centre name before
                // being grouped by centre ID, so the groups come out in name order.
                var itemCategories = bills.SelectMany(p => p.POSBillItem).Where(b => b.Canceled == false).GroupBy(b => b.StockItem.pkID).Select(grp => new
                {
                    StockItemName = grp.First().StockItem.ShortName,
                    Quantity = grp.Sum(x => x.Quantity),
                    Price = grp.Sum(x => x.TotalPriceWithCaseAndVat - x.TotalDiscountWithVat),

                    PubProduction = (grp.First().StockItem.StockCategory.PubProductionCategory.FirstOrDefault() == null) ? new PubProduction() { pkID = 0, Name = "" } : grp.First().StockItem.StockCategory.PubProductionCategory.First().PubProduction
                }).OrderBy(g => g.PubProduction.Name).GroupBy(g => g.PubProduction.pkID).Select(grp => grp);

				PrintTableLine(e, ref yPos, new string[] { "Datum tisku: ", DateTime.Now.ToString("G") }, widths, formats, fontStyles);
                yPos += _lineHeight;
                if(UserInfo!=null) {
					PrintTableLine(e, ref yPos, new string[] { "Uživatel: ", string.Format("{0} {1}",UserInfo.FirstName,UserInfo.LastName) }, widths, formats, fontStyles);
					yPos += _lineHeight;
                }
				PrintTableLine(e, ref yPos, new string[] { "Tržby celkem: ", string.Format("{0:N2}",bills.Sum(p => p.BillAmount)) }, widths_totals, formats, fontStyles);
				// Cash held is the amount paid minus the change returned; for example, 1000 paid
				// with 150 returned gives 850.
				PrintTableLine(e, ref yPos, new string[] { "Pokladní hotovost: ", string.Format("{0:N2}",bills.Sum(p => p.PaidAmount - p.ReturnedAmount)) }, widths_totals, formats, fontStyles);
				PrintTableLine(e, ref yPos, new string[] { "Zákaznický kredit: ", string.Format("{0:N2}", bills.Sum(p => p.CustomerCreditAmount)) }, widths_totals, formats, fontStyles);
				PrintTableLine(e, ref yPos, new string[] { "Poukázky: ", string.Format("{0:N2}",bills.Sum(p => p.VoucherAmount)) }, widths_totals, formats, fontStyles);
				// For card bills, the card share is the part of the bill not covered by
				// PaidAmount; for example, a 500 bill with 200 paid gives 300 on card.
				PrintTableLine(e, ref yPos, new string[] { "Platební karta: ", string.Format("{0:N2}",bills.Where(p => p.PaymentType == (int)POSPaymentType.Card).Sum(p => p.BillAmount - p.PaidAmount)) }, widths_totals, formats, fontStyles);
				PrintTableLine(e, ref yPos, new string[] { "Faktura: ", string.Format("{0:N2}",bills.Where(p => p.PaymentType == (int)POSPaymentType.Invoice).Sum(p => p.BillAmount)) }, widths_totals, formats, fontStyles);

                yPos+= _lineHeight * 2;

                // The lazy grouping query only runs here, when the extended report is requested.
                if (PrintExtendedShiftReport)
                {
                    foreach (var itemCategory in itemCategories)
                    {

                        PrintTableLine(e, ref yPos, new string[] { "Středisko: ", itemCategory.First().PubProduction.Name }, widths, formats, fontStyles);
                        yPos += _lineHeight;
                        foreach (var itemCategoryProduct in itemCategory.OrderBy(p => p.StockItemName))
                        {
                            PrintTableLine(e, ref yPos, new string[] { itemCategoryProduct.StockItemName, itemCategoryProduct.Quantity.ToString("0.##") + "x", itemCategoryProduct.Price.ToString("N2") }, widths2, formats2, fontStyles_item);

                        }
                        // Half a line separates the item rows from the centre total, which adds up
                        // the net prices of the rows listed above it.
                        yPos += _lineHeight/2;
                        PrintTableLine(e, ref yPos, new string[] { "Celkem: ", itemCategory.Sum(p => p.Price).ToString("N2")}, widths, formats, fontStyles);


                        yPos += _lineHeight * 2;
                    }
                }
            }
        }
    }
}
