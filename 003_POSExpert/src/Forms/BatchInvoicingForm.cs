/*
 * Dialog that collects a date range and a set of checked customer contacts, which the caller reads
 * through SelectedContacts, DateFrom and DateTo after the dialog closes with OK. The constructor
 * builds the controls, sets the range to the last fourteen days up to today, and fills the checked
 * list with customer contacts from the account service. OK and Cancel close the dialog through
 * their DialogResult, and no input is checked here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Hromadna fakturace uctenek: obdobi a zakaznici, kterym se vystavi faktura z jejich uctenek.
    /// </summary>
    public class BatchInvoicingForm : POSBaseForm
    {
        private readonly RadDateTimePicker dtpFrom = new RadDateTimePicker { Left = 90, Top = 10, Width = 130 };
        private readonly RadDateTimePicker dtpTo = new RadDateTimePicker { Left = 90, Top = 40, Width = 130 };
        private readonly RadCheckedListBox lstContacts = new RadCheckedListBox { Left = 10, Top = 70, Width = 360, Height = 250 };

        public BatchInvoicingForm()
        {
            var cmdOK = new RadButton { Text = "OK", Left = 180, Top = 330, Width = 90, DialogResult = DialogResult.OK };
            var cmdCancel = new RadButton { Text = "Storno", Left = 280, Top = 330, Width = 90, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new RadLabel { Text = "Od:", Left = 10, Top = 12 }, dtpFrom,
                new RadLabel { Text = "Do:", Left = 10, Top = 42 }, dtpTo, lstContacts, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(380, 365);
            Text = "Hromadná fakturace účtenek";
            dtpFrom.Value = DateTime.Today.AddDays(-14);
            dtpTo.Value = DateTime.Today;
            // The account service is only needed to load the list, so it is disposed at the end of
            // the constructor. The list keeps the contacts it returned.
            using (var accService = ServiceLocator.Current.GetInstance<IAccountService>())
                lstContacts.DataSource = accService.GetContactList(ContactCategory.Customer);
            lstContacts.DisplayMember = "FullName";
        }

        public IList<Contact> SelectedContacts
        {
            // Each checked item is cast back to the Contact it was bound to. If nothing is
            // checked, the result is an empty list.
            get { return lstContacts.CheckedItems.Select(i => (Contact)i.DataBoundItem).ToList(); }
        }

        public DateTime DateFrom
        {
            // Date drops the time part, so the range starts at midnight of the chosen day.
            get { return dtpFrom.Value.Date; }
        }

        /// <summary>
        /// Konec posledniho dne obdobi.
        /// </summary>
        public DateTime DateTo
        {
            // Example: if the picker holds the 14th at any hour, Date gives the 14th at 00:00,
            // adding a day gives the 15th at 00:00, and taking away one second gives the 14th at
            // 23:59:59.
            get { return dtpTo.Value.Date.AddDays(1).AddSeconds(-1); }
        }
    }
}
