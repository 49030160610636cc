/*
 * Loads a stock category by ID, lets the user rename it and saves it through IStockService when OK
 * is pressed. The dialog stays open on a blank name or on a ValidationException from the save.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Edits the name of a stock category; after OK StockCategory holds the saved category.
    /// </summary>
    public partial class StockCategoryForm : RadForm
    {
        private IStockService _stockService;

        public StockCategoryForm(int stockCategoryID)
        {
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            StockCategory = _stockService.GetStockCategory(stockCategoryID);
            txtName.Text = StockCategory.Name;
        }

        public StockCategory StockCategory { get; private set; }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name keeps the dialog open without a message; cmdOK
            // carries DialogResult.OK, so the form would otherwise close.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                DialogResult = DialogResult.None;
                return;
            }
            try
            {
                StockCategory.Name = txtName.Text.Trim();
                // The object returned by the service replaces the property, so callers read what
                // SaveStockCategory returned.
                StockCategory = _stockService.SaveStockCategory(StockCategory);
            }
            catch (ValidationException ex)
            {
                // Setting DialogResult to None after the message keeps the form open so the name
                // can be corrected.
                MessageBox.Show(ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
        }
    }
}
