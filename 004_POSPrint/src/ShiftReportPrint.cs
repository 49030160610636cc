/*
 * Prints a closing report for one point-of-sale shift onto a print page. Drawing runs top to
 * bottom: a vertical position is passed by reference to PrintTableLine, PrintSeparator and
 * PrintVatSummary, and each call moves it down. Setting Shift also copies margins, font and size
 * ratio from the shift's POS configuration, so it must be assigned before printing; with Shift
 * null, PrintPage draws nothing. The page holds header data, one cash table, the cancelled bill
 * count, takings per user, signature lines, optional item and discount sections, profit sharing
 * per seller, and a closing VAT summary built from closed or printed bills.
 */
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing;
using POS.Print.Properties;

namespace POS.Print
{
    public class ShiftReportPrint : PrintBase
    {
        private IPOSService _posService;
        /// <summary>
        /// Resolved in InitDataServices; PrintPage uses it for the shift user, the
        /// PaymentTransferType enumeration and the full user list.
        /// </summary>
        private ISystemService _sysService;
        private POSShift _shift;

        /// <summary>
        /// Calls the base setup first, then resolves both services from the global ServiceLocator,
        /// so these fields stay null until this override has run.
        /// </summary>
        protected override void InitDataServices()
        {
            base.InitDataServices();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
        }
        
        public ShiftReportPrint()
        {
            // The extended item section stays off until a caller enables it;
            // PrintDiscountOnShiftReport keeps the bool default of false.
            PrintExtendedShiftReport = false;
        }

        /// <summary>
        /// When both cash collections are set, only CurrentShiftCash is printed, because PrintPage
        /// tests it first and uses ShiftCash only as the else branch.
        /// </summary>
        public IEnumerable<CashSummary> CurrentShiftCash { get; set; }
        public IEnumerable<CashSummary> ShiftCash { get; set; }

        public POSShift Shift
        {
            get { return _shift; }
            // The setter reads value.POSConfig at once, so the assigned shift must be non-null and
            // carry a POSConfig; the top and bottom margins reuse the left margin.
            set
            {
                _shift = value;
                _marginLeft = _shift.POSConfig.BillMarginLeft;
                _marginRight = _shift.POSConfig.BillMarginRight;
                _marginTop = _marginBottom = _marginLeft;
                _fontName = _shift.POSConfig.BillFont;
                _sizeRatio = _shift.POSConfig.BillFontSizeRatio;
            }
        }

        public bool PrintExtendedShiftReport { get; set; }

        public bool PrintDiscountOnShiftReport { get; set; }

        /// <summary>
        /// Every section reads Shift.POSBill, and most keep only bills in state Closed or Printed,
        /// while the cancelled count reads state Canceled.
        /// </summary>
        protected override void PrintPage(PrintPageEventArgs e)
        {
            if (Shift != null)
            {
                float YPosition;
                // BillNo is a string, so these orderings compare text, not numbers: "10" sorts
                // before "9", and the bill range follows that text order.
                var firstBill = Shift.POSBill.OrderBy(p => p.BillNo).FirstOrDefault();
                var lastBill = Shift.POSBill.OrderByDescending(p => p.BillNo).FirstOrDefault();
                var user = _sysService.GetUser(Shift.ModifiedBy_FK);
                // Each width set adds up to 100: widths1 and widths2 for two-column rows, widths3
                // for three-column rows, each paired with the format and style arrays of the same
                // length.
                var widths1 = new[] { 40f, 60f };
                var widths2 = new[] { 80f, 20f };
                var formats = new[] { _fmText, _fmNumber };
                var styles1 = new[] { POSFontStyle.Normal, POSFontStyle.Normal };
                var styles3 = new[] { POSFontStyle.Bold, POSFontStyle.Bold };
                var widths3 = new[] { 50f, 25f, 25f };
                var formats1 = new[] { _fmText, _fmNumber, _fmNumber };
                var styles5 = new[] { POSFontStyle.Bold, POSFontStyle.Bold, POSFontStyle.Bold };
                var styles2 = new[] { POSFontStyle.Normal, POSFontStyle.Normal, POSFontStyle.Normal };
                base.PrintPage(e);
                
                // Drawing starts at the top margin after the base call, and every later
                // PrintTableLine call moves YPosition down by the rows it draws.
                YPosition = e.MarginBounds.Top;
                // The shift number shows originID when it has a value and falls back to pkID
                // otherwise.
                PrintTableLine(e, ref YPosition, new[] { Resources.ShiftNo, Shift.originID != null ? Shift.originID.ToString() : Shift.pkID.ToString() }, widths1, formats, styles3);
                PrintTableLine(e, ref YPosition, new[] { Resources.ShiftBegin, Shift.ShiftBegin.ToString("g") }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.ShiftEnd, Shift.ShiftEnd.ToString("g") }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.CashRegister, string.Format("{0} ({1})", Shift.POSConfig.Name, Shift.Pos_FK) }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.Worker, string.Format("{0} {1}", user.FirstName, user.LastName) }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.BillFrom, firstBill != null ? firstBill.BillNo : "" }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.BillTo, lastBill != null ? lastBill.BillNo : "" }, widths1, formats, styles1);
                PrintTableLine(e, ref YPosition, new[] { Resources.Note, Shift.Note != null ? Shift.Note : "" }, widths1, formats, styles1);
                YPosition += _lineHeight;
                PrintTableLine(e, ref YPosition, new[] { Resources.Cash }, new[] { 100f }, new[] { _fmText }, new[] { POSFontStyle.Normal });
                if (CurrentShiftCash != null)
                {
                    // Half-line gaps around the column header set it apart from the rows below it.
                    YPosition += _lineHeight / 2;
                    PrintTableLine(e, ref YPosition, new[] { "", Resources.CurrentShiftAmount, Resources.TotalShiftAmount }, widths3, formats1, styles5);
                    YPosition += _lineHeight / 2;
                    // Rows follow CurrencyID order; rows with CurrencyID 110 or 111 fill only the
                    // current-shift column and leave the total column blank.
                    foreach (var cashSummary in CurrentShiftCash.OrderBy(p => p.CurrencyID))
                    {
                        // An EmptyRow entry draws nothing and only moves down one line as a
                        // spacer; PrintBold rows use the bold style set.
                        if (cashSummary.EmptyRow == true)
                            YPosition += _lineHeight;
                        else
                            PrintTableLine(e, ref YPosition, new[] { cashSummary.Name, string.Format("{0:N2}", cashSummary.CurrentShiftAmount), cashSummary.CurrencyID == 110 || cashSummary.CurrencyID == 111 ? "" : string.Format("{0:N2}", cashSummary.Amount) }, widths3, formats1, cashSummary.PrintBold == true ? styles5 : styles2);
                    }
                }
                else if (ShiftCash != null)
                {
                    YPosition += _lineHeight / 2;
                    // The summary-only layout leaves the two left header cells empty and prints
                    // each amount in the third column only.
                    PrintTableLine(e, ref YPosition, new[] { "", "", Resources.Total }, widths3, formats1, styles5);
                    YPosition += _lineHeight / 2;
                    foreach (var cashSummary in ShiftCash.OrderBy(p => p.CurrencyID))
                    {
                        if (cashSummary.EmptyRow == true)
                            YPosition += _lineHeight;
                        else
                            PrintTableLine(e, ref YPosition, new[] { cashSummary.Name, "", string.Format("{0:N2}", cashSummary.Amount) }, widths3, formats1, cashSummary.PrintBold == true ? styles5 : styles2);
                    }
                }
                // Only bills in state Canceled are counted; the takings below use Closed and
                // Printed bills.
                var countOfCanceled = Shift.POSBill.Where(b => b.State == BillState.Canceled).Count();
                PrintTableLine(e, ref YPosition, new[] { Resources.CountOfCancelledBills, countOfCanceled.ToString() }, widths1, formats, styles1);
                // Takings are grouped per bill UserName; bills with a null name fall into one
                // group labelled Resources.UserName, and a missing sum becomes 0.
                var users = (from b in Shift.POSBill
                             where b.State == BillState.Closed || b.State == BillState.Printed
                             group b by b.UserName into grp
                             select new
                             {
                                 UserName = grp.Key != null ? grp.Key : Resources.UserName,
                                 Amount = grp.Sum(x => x.BillAmount) ?? 0
                             });
                YPosition += _lineHeight * 2;
                foreach (var usr in users)
                {
                    // Trim drops spaces around stored user names, so padded names line up in the
                    // first column.
                    PrintTableLine(e, ref YPosition, new[] { usr.UserName.Trim(), usr.Amount.ToString("N2") }, widths1, formats, styles1);
                }
                YPosition += _lineHeight * 4;
                // Thirty dots give a blank line for the hand-over and receipt signatures.
                var str = "".PadLeft(30, '.');
                PrintTableLine(e, ref YPosition, new[] { Resources.HandOverBy, str }, widths1, formats, styles1);
                YPosition += _lineHeight * 2;
                PrintTableLine(e, ref YPosition, new[] { Resources.RecieveBy, str }, widths1, formats, styles1);
                YPosition += _lineHeight * 4;
                if (PrintExtendedShiftReport)
                {
                    // Items come from closed or printed bills and skip cancelled items. Each stock
                    // item is summed once: two lines of 2x at 40.00 and 1x at 20.00 with no
                    // discount make one row "3x" 60.00. Stock items are then grouped by the
                    // production unit of the first category link, or by a placeholder with pkID 0
                    // and an empty name.
                    var items =
                        from b in Shift.POSBill.SelectMany(p => p.POSBillItem)
                        where !b.Canceled && (b.POSBill.State == BillState.Closed || b.POSBill.State == BillState.Printed)
                        group b by b.StockItem.pkID into grp
                        select new
                        {
                            StockItemName = grp.First().StockItem.ShortName,
                            Quantity = grp.Sum(x => x.Quantity),
                            Price = grp.Sum(x => x.TotalPriceWithCaseAndVat - x.TotalDiscountWithVat),
                            PubProduction = grp.First().StockItem.StockCategory.PubProductionCategory.FirstOrDefault() == null ? new PubProduction() { pkID = 0, Name = "" } : grp.First().StockItem.StockCategory.PubProductionCategory.First().PubProduction
                        }
                            into g
                            orderby g.PubProduction.Name
                            group g by g.PubProduction.pkID;
                    foreach (var grpItem in items)
                    {
                        // Every item in a group shares the same production unit, so the first item
                        // supplies the unit name for the heading.
                        PrintTableLine(e, ref YPosition, new[] { Resources.UnitName, grpItem.First().PubProduction.Name }, widths1, formats, styles3);
                        YPosition += _lineHeight;
                        foreach (var stockItem in grpItem.OrderBy(p => p.StockItemName))
                        {
                            // The quantity format "0.##" prints 2 as "2x" and 1.5 as "1.5x"; the
                            // price is the summed net of discount with VAT.
                            PrintTableLine(e, ref YPosition, new[] { stockItem.StockItemName, stockItem.Quantity.ToString("0.##") + "x", stockItem.Price.ToString("N2") }, widths3, formats1, styles2);
                        }
                        YPosition += _lineHeight / 2;
                        // The unit subtotal adds the item prices already shown in this group.
                        PrintTableLine(e, ref YPosition, new[] { Resources.Total + ": ", grpItem.Sum(p => p.Price).ToString("N2") }, widths1, formats, styles3);
                        YPosition += _lineHeight * 2;
                    }
                }

                if (PrintDiscountOnShiftReport)
                {
                    // Discount definitions are gathered at item level (items not cancelled, on
                    // closed or printed bills) and at bill level (closed or printed bills), then
                    // counted per pkID. A discount used on two items and on one bill prints as
                    // "3x".
                    var discounts = (from res in Shift.POSBill.SelectMany(p => p.POSBillItem).Where(b => !b.Canceled && (b.POSBill.State == BillState.Closed || b.POSBill.State == BillState.Printed) && b.DiscountDefinition != null).Select(b => b.DiscountDefinition).Concat(Shift.POSBill.Where(b => (b.State == BillState.Closed || b.State == BillState.Printed) && b.DiscountDefinition != null).Select(b => b.DiscountDefinition))
                                     group res by res.pkID into g
                                     select new { DiscountName = g.First().Name, Count = g.Count() });
                    PrintTableLine(e, ref YPosition, new[] { Resources.Discount, Resources.Count }, widths2, formats, styles3);
                    foreach (var discInfo in discounts)
                    {
                        PrintTableLine(e, ref YPosition, new[] { discInfo.DiscountName, discInfo.Count.ToString("N0") + "x" }, widths2, formats, styles1);
                    }
                }

                /* Tržba podle prodavačů v baru */
                var byUser =
                    Shift.POSBill.SelectMany(p => p.POSBillItem)
                            .Join(_sysService.GetEnumeration(EnumerationType.PaymentTransferType),
                                  pbi => pbi.StockItem.ProfitSharingType,
                                  en => en.Key,
                                  (pbi, en) => new { pbi, en })
                            .Join(_sysService.GetUserList(), b => b.pbi.CreatedBy_FK, usr => usr.pkID, (b, usr) => new { b, usr })
                            .Where(b => !b.b.pbi.Canceled && (b.b.pbi.POSBill.State == BillState.Closed || b.b.pbi.POSBill.State == BillState.Printed))
                            .Select(b => new { UserName = b.b.en.Value, User = b.usr.FirstName + " " + b.usr.LastName, pbi = b.b.pbi })
                    .GroupBy(g => new { ProfitType = g.UserName, UserName = g.User })
                    .Where(g => g.Sum(p => p.pbi.Quantity * p.pbi.StockItem.ProfitSharing ?? 0) > 0)
                    .OrderBy(g => g.Key.UserName)
                    .Select(g => new { ProfitType = g.Key.ProfitType, UserName = g.Key.UserName, Profit = g.Sum(p => p.pbi.Quantity * p.pbi.StockItem.ProfitSharing ?? 0) });
                // The byUser query inner-joins each item's ProfitSharingType to the
                // PaymentTransferType enumeration keys and the item's CreatedBy_FK to the user
                // list, so items with no match drop out. Because ?? binds looser than *, a null
                // ProfitSharing turns the product into 0: quantity 3 with ProfitSharing 5 adds 15.
                // Only groups with a positive total are kept. Count() and the foreach each run the
                // whole query.
                if (byUser.Count() > 0)
                {
                    PrintTableLine(e, ref YPosition, new[] { "Jméno", "Typ", "Profit" }, widths3, formats1, styles5);
                    foreach (var itm in byUser)
                    {
                        PrintTableLine(e, ref YPosition, new[] { itm.UserName, itm.ProfitType, itm.Profit.ToString("N0") }, widths3, formats1, styles2);
                    }
                }
                /* Konec - Tržba podle prodavačů v baru */

                PrintSeparator(e, ref YPosition);
                // The VAT summary comes last, below the separator, and moves YPosition on for each
                // rate row.
                PrintVatSummary(e, ref YPosition);
            }
        }

        /// <summary>
        /// Draws a four-column table with one row per VAT rate: rate, base, VAT and gross total.
        /// </summary>
        private void PrintVatSummary(PrintPageEventArgs e, ref float YPosition)
        {
            // The column widths are 17, 26, 25 and 32 percent of the margin width, which add up to
            // the full width.
            var si1 = new[] { e.MarginBounds.Width / 100f * 17f, e.MarginBounds.Width / 100f * 26f, e.MarginBounds.Width / 100f * 25f, e.MarginBounds.Width / 100f * 32f };
            var sh1 = new[] { Resources.VatRate, Resources.Base, Resources.Vat, Resources.Total };

            // The rate list joins item SaleVat values with non-null CaseVat values; Union already
            // removes duplicates. A rate found only as CaseVat or only on cancelled items still
            // gets a row, but its sums are zero, since rows filter on SaleVat and skip cancelled
            // items.
            decimal[] sazby = (from b in Shift.POSBill.SelectMany(p => p.POSBillItem)
                               where b.POSBill.State == BillState.Closed || b.POSBill.State == BillState.Printed
                               select b.SaleVat).Union((from b in Shift.POSBill.SelectMany(p => p.POSBillItem)
                                                        where b.POSBill.State == BillState.Closed || b.POSBill.State == BillState.Printed
                                                        where b.CaseVat != null
                                                        select b.CaseVat.Value)).Distinct().ToArray();

            decimal? zaklad;
            decimal? ucetZaklad;
            decimal? dan;
            IEnumerable<POSBillItem> vat;
            float xPosition = e.MarginBounds.Left;

            // All four header cells use the bold font and the number format, so they line up like
            // the values below them.
            for (int i = 0; i < 4; i++)
            {
                e.Graphics.DrawString(sh1[i], _printBoldFont, Brushes.Black, new RectangleF(xPosition, YPosition, si1[i], _lineHeight), _fmNumber);
                xPosition += si1[i];
            }
            YPosition += _lineHeight;
            foreach (decimal vatRate in sazby)
            {
                xPosition = e.MarginBounds.Left;
                vat = Shift.POSBill.SelectMany(p => p.POSBillItem).Where(p => p.SaleVat == vatRate && !p.Canceled && (p.POSBill.State == BillState.Closed || p.POSBill.State == BillState.Printed));
                e.Graphics.DrawString(string.Format("{0:N0}%", vatRate), _printFont, Brushes.Black, new RectangleF(xPosition, YPosition, si1[0], _lineHeight), _fmNumber);
                xPosition += si1[0];
                // Each item's base is its gross (price with case and VAT, minus discount) times
                // 100/(100+rate), rounded to 4 places away from zero before summing; gross 121.00
                // at rate 21 gives a base of 100.0000.
                zaklad = vat.Sum(p => Math.Round(((p.TotalPriceWithCaseAndVat - p.TotalDiscountWithVat) / (100 + vatRate) * 100), 4, MidpointRounding.AwayFromZero));
                ucetZaklad = vat.Sum(p => Math.Round(((p.TotalPriceWithCaseAndVat - p.TotalDiscountWithVat)), 4, MidpointRounding.AwayFromZero));
                e.Graphics.DrawString(string.Format("{0:N2}", zaklad), _printFont, Brushes.Black, new RectangleF(xPosition, YPosition, si1[1], _lineHeight), _fmNumber);
                xPosition += si1[1];
                // VAT is taken as gross minus base, so base plus VAT always equals the printed
                // total: 121.00 gross and 100.00 base give 21.00.
                dan = ucetZaklad - zaklad;
                e.Graphics.DrawString(string.Format("{0:N2}", dan), _printFont, Brushes.Black, new RectangleF(xPosition, YPosition, si1[2], _lineHeight), _fmNumber);
                xPosition += si1[2];
                // The last column prints the gross sum, ucetZaklad, rounded to 2 places for
                // display.
                e.Graphics.DrawString(string.Format("{0:N2}", ucetZaklad), _printFont, Brushes.Black, new RectangleF(xPosition, YPosition, si1[3], _lineHeight), _fmNumber);
                xPosition += si1[3];
                YPosition += _lineHeight;
            }
        }
    }
}
