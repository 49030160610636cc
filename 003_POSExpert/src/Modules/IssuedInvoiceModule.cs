using System.Windows.Forms;
using POS.DataService.Services;
using POS.Security;
using POS.Expert.Forms;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Form pre upravu vydaných faktúr.
    /// </summary>
    [Authorization("891D799C-891A-4F4F-A84D-5DB55EF88F73")]
    public class IssuedInvoiceModule : InvoiceModule
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; Dispose releases it only when
        /// disposing is true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="IssuedInvoiceModule"/> class.
        /// </summary>
        public IssuedInvoiceModule():base(InvoiceType.IssuedInvoice)
        {
            // The base constructor has already fixed the invoice type to IssuedInvoice, so this
            // module lists only issued invoices.
            InitializeComponent();
        }

        /// <summary>
        /// Uvolní všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">true ak sa majú spravované prostriedky uvoľniť, inak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
      
    }
}
