/*
 * Lets the user pick a POS and a date range, load its closed bills into the upper grid and pick an
 * item of the current bill in the lower grid. After OK, the caller reads SelectedPOSBillItem.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    /// <summary>
    /// Vyber polozky uctenky: pokladna a obdobi, uctenky a jejich polozky.
    /// </summary>
    public class POSBillBrowser : RadForm
    {
        private readonly IPOSService _posService;
        private readonly RadDropDownList cboPOS = new RadDropDownList { Left = 10, Top = 10, Width = 200 };
        private readonly RadDateTimePicker dtpFrom = new RadDateTimePicker { Left = 220, Top = 10, Width = 120 };
        private readonly RadDateTimePicker dtpTo = new RadDateTimePicker { Left = 350, Top = 10, Width = 120 };
        /// <summary>
        /// Columns are declared by hand, and each column name must be a property of the bound
        /// POSBill or POSBillItem objects.
        /// </summary>
        private readonly RadGridView grdBills = new RadGridView { Left = 10, Top = 40, Width = 560, Height = 180, ReadOnly = true, AutoGenerateColumns = false };
        private readonly RadGridView grdItems = new RadGridView { Left = 10, Top = 230, Width = 560, Height = 180, ReadOnly = true, AutoGenerateColumns = false };

        public POSBillBrowser(IPOSService posService)
        {
            _posService = posService;
            grdBills.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("BillNo") { HeaderText = "Číslo", Width = 120 },
                new GridViewDateTimeColumn("Closed") { HeaderText = "Uzavřeno", Width = 150 },
                new GridViewDecimalColumn("BillAmount") { HeaderText = "Celkem", Width = 100 } });
            grdItems.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("ShortName") { HeaderText = "Položka", Width = 250 },
                new GridViewDecimalColumn("Quantity") { HeaderText = "Množství", Width = 100 } });
            var cmdSearch = new RadButton { Text = "Hledat", Left = 480, Top = 10, Width = 90 };
            // DialogResult on the buttons closes the dialog, and AcceptButton and CancelButton map
            // Enter and Escape to them.
            var cmdOK = new RadButton { Text = "OK", Left = 380, Top = 420, Width = 90, DialogResult = DialogResult.OK };
            var cmdCancel = new RadButton { Text = "Storno", Left = 480, Top = 420, Width = 90, DialogResult = DialogResult.Cancel };
            cmdSearch.Click += (s, e) => LoadBills();
            // Switching bills copies that bill's POSBillItem collection into a new list for the
            // item grid, and having no current row clears it.
            grdBills.CurrentRowChanged += (s, e) => grdItems.DataSource = grdBills.CurrentRow == null ? null
                : ((POSBill)grdBills.CurrentRow.DataBoundItem).POSBillItem.ToList();
            Controls.AddRange(new Control[] { cboPOS, dtpFrom, dtpTo, cmdSearch, grdBills, grdItems, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(580, 455);
            Text = "Výběr položky účtenky";
            StartPosition = FormStartPosition.CenterParent;
            // With pkID as ValueMember, SelectedValue is the key that LoadBills casts to int and
            // passes to the service.
            cboPOS.DataSource = _posService.GetPOSConfigList();
            cboPOS.DisplayMember = "Name";
            cboPOS.ValueMember = "pkID";
            dtpFrom.Value = DateTime.Today.AddDays(-7);
            dtpTo.Value = DateTime.Today;
        }

        private POSBillItem _selected;

        /// <summary>
        /// Vybrana polozka; bez vyberu v seznamu zustava ta, ktera byla zadana.
        /// </summary>
        public POSBillItem SelectedPOSBillItem
        {
            // If the caller set an item and the user never shows any items, that item comes back;
            // once the item grid has a current row, that row wins, even after Cancel.
            get { return grdItems.CurrentRow == null ? _selected : (POSBillItem)grdItems.CurrentRow.DataBoundItem; }
            set { _selected = value; }
        }

        private void LoadBills()
        {
            if (cboPOS.SelectedValue == null)
                return;
            // With the initial midnight dates, the range runs from a week before today to
            // tomorrow's midnight, so bills closed on the To day fall before the upper bound.
            grdBills.DataSource = _posService.GetPOSBillList((int)cboPOS.SelectedValue, dtpFrom.Value, dtpTo.Value.AddDays(1),
                BillStateForList.Closed, null);
        }
    }
}
