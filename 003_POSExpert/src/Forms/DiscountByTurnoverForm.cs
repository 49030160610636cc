/*
 * Sets a discount percentage for every customer whose turnover in a date range reaches a
 * threshold. The constructor sets the range to the whole previous calendar month. OK parses the
 * threshold and the percentage, asks the account service for the matching contacts, passes that
 * same list to ChangeDiscountPercent and reports how many contacts were changed. The dialog closes
 * with OK only after that work is done. A parse failure leaves the dialog open with nothing
 * changed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Sleva z obratu: zakaznikum, jejichz ucty za obdobi dosahly obratu, nastavi slevu.
    /// </summary>
    public class DiscountByTurnoverForm : RadForm
    {
        private readonly RadDateTimePicker dtpFrom = new RadDateTimePicker { Left = 130, Top = 10, Width = 130 };
        private readonly RadDateTimePicker dtpTo = new RadDateTimePicker { Left = 130, Top = 40, Width = 130 };
        private readonly RadTextBox txtTurnover = new RadTextBox { Left = 130, Top = 70, Width = 130 };
        private readonly RadTextBox txtDiscount = new RadTextBox { Left = 130, Top = 100, Width = 130 };

        public DiscountByTurnoverForm()
        {
            var cmdOK = new RadButton { Text = "OK", Left = 70, Top = 135, Width = 90 };
            var cmdCancel = new RadButton { Text = "Storno", Left = 170, Top = 135, Width = 90, DialogResult = DialogResult.Cancel };
            cmdOK.Click += cmdOK_Click;
            Controls.AddRange(new Control[] { new RadLabel { Text = "Od:", Left = 10, Top = 12 }, dtpFrom,
                new RadLabel { Text = "Do:", Left = 10, Top = 42 }, dtpTo, new RadLabel { Text = "Obrat alespoň:", Left = 10, Top = 72 }, txtTurnover,
                new RadLabel { Text = "Sleva %:", Left = 10, Top = 102 }, txtDiscount, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(270, 170);
            Text = "Sleva z obratu";
            // The first day of the current month goes back one month, so on any day in March the
            // range starts on 1 February. In January, AddMonths moves back into December of the
            // year before.
            dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            // One month later minus one day is the last day of that month, whether it has 28, 29,
            // 30 or 31 days.
            dtpTo.Value = dtpFrom.Value.AddMonths(1).AddDays(-1);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            decimal turnover, discount;
            // decimal.TryParse uses the current culture, so the decimal separator it accepts
            // follows the system settings. If the turnover fails to parse, the discount is not
            // parsed at all.
            if (!decimal.TryParse(txtTurnover.Text, out turnover) || !decimal.TryParse(txtDiscount.Text, out discount))
            {
                MessageBox.Show("Obrat a sleva musí být čísla.", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
            {
                // The start is midnight of the first chosen day, and the end is midnight after the
                // last chosen day. ToList fixes the result, so the same contacts are changed and
                // then counted.
                var contacts = accService.GetContactsByTurnover(dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1), turnover).ToList();
                accService.ChangeDiscountPercent(contacts, discount);
                // If no contact reaches the threshold, the list is empty and the message reports
                // 0.
                MessageBox.Show(string.Format("Sleva nastavena {0} zákazníkům.", contacts.Count), Properties.Resources.Information,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
