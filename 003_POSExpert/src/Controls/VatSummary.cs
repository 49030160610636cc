/*
 * Shows a VAT breakdown with one row per tax rate, each row holding a read-only rate box and boxes
 * for base, VAT and total, plus one grand-total box. Setting Taxes sorts the rates by ListOrder
 * and builds the rows at fixed pixel positions inside grpSummary. SetData must come afterwards,
 * since it relies on _taxes and on the text-box arrays that the setter creates. SetData adds each
 * item's base into the row whose rate equals the item's rate, then derives each row's VAT and
 * total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    public partial class VatSummary : UserControl
    {
        /// <summary>
        /// Sorted copy of the rates. Its index matches the index of each text-box array, so the
        /// list and the four arrays have the same length.
        /// </summary>
        private List<POS.DataService.Model.Tax> _taxes;
        /// <summary>
        /// Each tax row sits this many pixels below the previous one. The Point fields give the
        /// first row's column positions, and the Size fields give each box's size.
        /// </summary>
        private int _verticalShift = 24;
        Point _firstVatRateLocation = new Point(18, 42);
        Size _vatRateSize = new Size(39, 18);
        Point _firstBaseLocation = new Point(62, 42);
        Size _baseSize = new Size(75, 18);
        Point _firstVatLocation = new Point(142, 42);
        Size _vatSize = new Size(75, 18);
        Point _firstTotalLocation = new Point(221, 42);
        Size _totalSize = new Size(75, 18);
        /// <summary>
        /// The grand-total box starts above the first row and moves down by _verticalShift per tax.
        /// With n taxes it lands at Y = 18 + 24n, level with the last row; for 3 taxes that is Y =
        /// 90, the same as row index 2 at 42 + 2×24.
        /// </summary>
        Point _grandTotalfirstTotalLocation = new Point(302, 18);
        Size _grandTotalSize = new Size(99, 18);

        private RadTextBox[] txtRates;
        private RadTextBox[] txtBases;
        private RadTextBox[] txtVats;
        private RadTextBox[] txtTotals;
        private RadTextBox txtGrandTotal;

        public VatSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. Assigning it rebuilds the row controls, so it must be set before SetData,
        /// and a null value throws from OrderBy.
        /// </summary>
        public IList<POS.DataService.Model.Tax> Taxes
        {
            set
            {
                _taxes = value.OrderBy(p => p.ListOrder).ToList();
                ReCreateControls();
            }
        }

        /// <summary>
        /// baseTotalPriceItem gives an item's net amount, and taxRate gives its rate in percent,
        /// which must equal a Tax.Value exactly to be counted. An item whose rate matches no tax is
        /// left out of every total. Example: items with bases 100 and 50 at rate 20 give base 150,
        /// VAT 150 × 20/100 = 30 and total 180.
        /// </summary>
        public void SetData<T>(System.Collections.Generic.IEnumerable<T> data, Func<T, decimal> baseTotalPriceItem, Func<T, decimal> taxRate)
        {
            int noOfTaxes = _taxes.Count;
            decimal grandTotal = 0;
            decimal[] tempBases = new decimal[_taxes.Count];
            foreach (var item in data)
            {
                for (int taxIndex = 0; taxIndex < noOfTaxes; taxIndex++)
                {
                    // Exact decimal comparison. The break stops at the first matching tax, so if
                    // Taxes holds a rate twice, only the earlier row is filled.
                    if (taxRate(item) == _taxes[taxIndex].Value)
                    {
                        tempBases[taxIndex] += baseTotalPriceItem(item);
                        break;
                    }
                }
            }
            decimal total;
            decimal tempVat;
            for (int taxIndex = 0; taxIndex < noOfTaxes; taxIndex++)
            {
                // No rounding happens here. The N2 format below rounds only for display, so
                // grandTotal adds up the unrounded row totals.
                tempVat = tempBases[taxIndex] * (_taxes[taxIndex].Value / 100);
                total = tempVat + tempBases[taxIndex];

                // "0.##" shows at most two decimals and drops trailing zeros, so 20 shows as "20"
                // and 5.5 as "5.5". N2 and C follow the current culture's number and currency
                // formats.
                txtRates[taxIndex].Text = _taxes[taxIndex].Value.ToString("0.##");
                txtBases[taxIndex].Text = tempBases[taxIndex].ToString("N2");
                txtVats[taxIndex].Text = tempVat.ToString("N2");
                txtTotals[taxIndex].Text = total.ToString("N2");
                grandTotal += total;
            }
            txtGrandTotal.Text = grandTotal.ToString("C");
        }

        /// <summary>
        /// Lays out one row per tax, starting at the first-row positions. Location takes a copy of
        /// the Point, so raising the local Y after each row moves only the next row's boxes, not
        /// the ones already placed. Only the rate boxes are read-only and filled here; the other
        /// boxes stay empty until SetData.
        /// </summary>
        private void ReCreateControls()
        {
            System.Drawing.Point firstVatRateLocation = new Point(_firstVatRateLocation.X, _firstVatRateLocation.Y);
            System.Drawing.Point firstBaseLocation = new Point(_firstBaseLocation.X, _firstBaseLocation.Y);
            System.Drawing.Point firstVatLocation = new Point(_firstVatLocation.X, _firstVatLocation.Y);
            System.Drawing.Point firstTotalLocation = new Point(_firstTotalLocation.X, _firstTotalLocation.Y);
            System.Drawing.Point grandTotalFirstTotalLocation = new Point(_grandTotalfirstTotalLocation.X, _grandTotalfirstTotalLocation.Y);

            this.txtRates = new RadTextBox[_taxes.Count];
            this.txtBases = new RadTextBox[_taxes.Count];
            this.txtVats = new RadTextBox[_taxes.Count];
            this.txtTotals = new RadTextBox[_taxes.Count];
            for (int taxIndex = 0; taxIndex < _taxes.Count; taxIndex++)
            {
                this.txtRates[taxIndex] = new Telerik.WinControls.UI.RadTextBox();
                this.txtRates[taxIndex].TextAlign = HorizontalAlignment.Right;
                this.txtRates[taxIndex].Location = firstVatRateLocation;
                this.txtRates[taxIndex].Size = _vatRateSize;
                this.txtRates[taxIndex].ReadOnly = true;
                this.txtRates[taxIndex].Text = _taxes[taxIndex].Value.ToString("0.##");
                this.grpSummary.Controls.Add(this.txtRates[taxIndex]);

                this.txtBases[taxIndex] = new Telerik.WinControls.UI.RadTextBox();
                this.txtBases[taxIndex].TextAlign = HorizontalAlignment.Right;
                this.txtBases[taxIndex].Location = firstBaseLocation;
                this.txtBases[taxIndex].Size = _baseSize;
                this.grpSummary.Controls.Add(this.txtBases[taxIndex]);

                this.txtVats[taxIndex] = new Telerik.WinControls.UI.RadTextBox();
                this.txtVats[taxIndex].TextAlign = HorizontalAlignment.Right;
                this.txtVats[taxIndex].Location = firstVatLocation;
                this.txtVats[taxIndex].Size = _vatSize;
                this.grpSummary.Controls.Add(this.txtVats[taxIndex]);

                this.txtTotals[taxIndex] = new Telerik.WinControls.UI.RadTextBox();
                this.txtTotals[taxIndex].TextAlign = HorizontalAlignment.Right;
                this.txtTotals[taxIndex].Location = firstTotalLocation;
                this.txtTotals[taxIndex].Size = _totalSize;
                this.grpSummary.Controls.Add(this.txtTotals[taxIndex]);

                firstVatRateLocation.Y += _verticalShift;
                firstBaseLocation.Y += _verticalShift;
                firstVatLocation.Y += _verticalShift;
                firstTotalLocation.Y += _verticalShift;
                grandTotalFirstTotalLocation.Y += _verticalShift;
            }

            // Placed after the loop, so its position reflects one shift per tax row; with no taxes
            // it stays at its starting Y of 18.
            this.txtGrandTotal = new Telerik.WinControls.UI.RadTextBox();
            this.txtGrandTotal.Location = grandTotalFirstTotalLocation;
            this.txtGrandTotal.Size = _grandTotalSize;
            this.grpSummary.Controls.Add(this.txtGrandTotal);

        }
    }
}
