using System;
using System.Windows.Forms;
using POS.DataService.Services;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Locks the stock documents of SelectedDocType (every type for Standard) dated up to the chosen
    /// date; locked documents can no longer be deleted.
    /// </summary>
    public partial class LockDocumentsForm : RadForm
    {
        public LockDocumentsForm()
        {
            InitializeComponent();
            dtpDate.Value = DateTime.Today;
        }

        public IStockService StockService { get; set; }

        public StockDocumentType SelectedDocType { get; set; }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Localization.StockDocumentModule.LockDocumentQuestion, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                DialogResult = DialogResult.None;
                return;
            }
            // The whole chosen day is locked.
            StockService.LockStockDocuments(SelectedDocType, dtpDate.Value.Date.AddDays(1).AddTicks(-1));
        }
    }
}
