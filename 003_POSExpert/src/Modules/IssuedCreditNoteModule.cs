using System.Windows.Forms;
using POS.DataService.Services;
using POS.Security;
using POS.Expert.Forms;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Form pre upravu dosledku daňových dokladov
    /// </summary>
    [Authorization("B5EAE71D-3D17-4918-84E9-517EA3BE2BC4")]
    public class IssuedCreditNoteModule : InvoiceModule
    {
        /// <summary>
        /// Holds the components created in InitializeComponent; Dispose releases it only when
        /// disposing is true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="IssuedCreditNoteModule"/> class.
        /// </summary>
        public IssuedCreditNoteModule()
            :base(InvoiceType.IssuedCreditNote)
        {
            // The base constructor has already fixed the invoice type to IssuedCreditNote, so this
            // module lists only issued credit notes.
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
