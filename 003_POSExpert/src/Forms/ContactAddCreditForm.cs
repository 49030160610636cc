/*
 * Dialog that records one credit transaction for a contact, either adding an entered amount or
 * setting a new balance. The constructor binds the two amount boxes to Amount and CurrentAmount,
 * and the two options switch which box is editable through SetControlState. On OK, a
 * ContactCreditTransaction is built from the bound values and saved through the account service.
 */
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.Enumerations;
using CommonServiceLocator;

namespace POS.Expert.Forms
{
    public partial class ContactAddCreditForm : Telerik.WinControls.UI.RadForm
    {
        private IAccountService _accService;
        private Contact _contact;

        private ContactAddCreditForm()
        {
            this.InitializeComponent();
        }

        public ContactAddCreditForm(Contact contact)
        {
            this.InitializeComponent();
            _accService = ServiceLocator.Current.GetInstance<IAccountService>();
            _contact = contact;

            this.txtContactName.Text = string.Format("{0} {1}", contact.FirstName, contact.LastName);
            // Both values are set before the bindings are added, so the boxes open showing 0 and
            // the contact's stored balance.
            this.Amount = 0;
            this.CurrentAmount = contact.CreditAmount;
            this.txtAmount.DataBindings.Add("Text", this, "Amount");
            this.txtCurrentAmount.DataBindings.Add("Text", this, "CurrentAmount");

            SetControlState();
        }

        public decimal Amount { get; set; }
        public decimal CurrentAmount { get; set; }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            ContactCreditTransaction trans = new ContactCreditTransaction();
            trans.Contact_FK = _contact.pkID;
            trans.Note = this.txtNote.Text;
            trans.TransactionDate = System.DateTime.Now;

            if (this.optAddCredit.IsChecked)
            {
                trans.TransactionAmount = this.Amount;
            }
            else
            {
                // Set mode saves only the difference from the stored balance. For example, a
                // balance of 50 and an entered 80 gives 30.
                trans.TransactionAmount = this.CurrentAmount - _contact.CreditAmount;
            }

            _accService.SaveContactCreditTransaction(trans);
        }

        private void OptionStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            this.SetControlState();
        }

        private void SetControlState()
        {
            // Keeps only the amount box for the checked option editable. It runs at construction
            // and on every toggle.
            this.txtCurrentAmount.Enabled = this.optSetCredit.IsChecked;
            this.txtAmount.Enabled = this.optAddCredit.IsChecked;
        }

    }
}
