/*
 * A dialog for entering one stock line: quantity, unit, net price, VAT rate, and gross and total
 * prices. The constructor resolves the tax and stock services through the service locator and
 * fills the VAT and unit drop-downs. It then binds the controls to the form's own properties, so
 * edits reach the fields through the property setters. Only the net price is stored. PriceWithVat
 * and TotalPriceWithVat are computed from it, and setting either one recomputes Price. The price
 * controls are visible only for sale, debit sale and debit note documents.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class TransactionInsertForm : RadForm
    {
        readonly ISystemService _sysService;
        readonly IStockService _stockService;
       
        #region Properties

        public decimal Quantity
        {
            get { return _qty; }
            set { _qty = value; }
        }

        public StockUnit SelectedUnit
        {
            get { return (StockUnit) cboUnit.SelectedItem.DataBoundItem; }
        }

        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
            }
        }
        public decimal PriceWithVat
        {
            get
            {

                // Example: _price 100 and _vatRate 20 give 100 * (0.2 + 1) = 120.
                return _price*((_vatRate/100) + 1);
            }

            set
            {
                // Inverse of the getter: 120 / (100 + 20) * 100 = 100.
                Price = value/(100 + _vatRate)*100;                
            }
        }
       

        public decimal TotalPriceWithVat
        {
            get
            {
                return _price*((_vatRate/100) + 1)*_qty;
            }
            set
            {
                // Example: a total of 240 at 20% VAT with _qty 2 gives 240 / 120 * 100 / 2 = 100.
                // A quantity of 0 throws DivideByZeroException.
                Price = value/(100 + _vatRate)*100/_qty;
            }
        }
        #endregion

        /// <summary>
        /// Services and rates stay unset here, so the data-driven setup below never runs.
        /// </summary>
        private TransactionInsertForm()
        {
            InitializeComponent();
            txtQuantity.Focus();

        }

        decimal _qty;
        decimal _price;
        decimal _vatRate;

        public TransactionInsertForm(StockItem item, decimal price, decimal vatRate, StockDocumentType docType, bool allowChangeUnit = false)
        {
            InitializeComponent();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            IList<Tax> items = _sysService.GetTaxes();
            cboVat.DataSource = items;
            cboVat.DisplayMember = "Value";
            cboVat.ValueMember = "Value";
            txtName.Text = item.Name;
            // Starting at 1 makes the total equal the gross unit price and keeps the total
            // setter's division defined.
            _qty = 1;
            _price = price;
            _vatRate = vatRate;
            //
            // Bind Data
            //
            txtQuantity.DataBindings.Add("Text", this, "Quantity");
            // "C" shows the value as currency. OnValidation writes the parsed text back to Price
            // only when the box validates.
            txtPrice.DataBindings.Add("Text", this, "Price", true, DataSourceUpdateMode.OnValidation, null, "C");
            // Works because ValueMember "Value" makes SelectedValue the tax rate itself.
            cboVat.DataBindings.Add("SelectedValue", this, "VatRate");
            txtPriceWithVAT.DataBindings.Add("Text", this, "PriceWithVat", true, DataSourceUpdateMode.OnValidation, null, "C");
            txtTotalPriceWithVat.DataBindings.Add("Text", this, "TotalPriceWithVat", true, DataSourceUpdateMode.OnValidation, null, "C");

            //
            // Load Unit
            //
            IList<StockUnit> units = _stockService.GetUnitList(item.StockUnit.UnitGroup);

            cboUnit.DataSource = units;
            cboUnit.DisplayMember = "Name";
            cboUnit.ValueMember = "pkID";
            // Preselects the item's own unit from the list of its unit group.
            cboUnit.SelectedValue = item.StockUnit.pkID;
            cboUnit.Enabled = allowChangeUnit;

            //
            // Apply Control Visible
            //
            bool showPrices = docType == StockDocumentType.SaleStockItem
                              || docType == StockDocumentType.DebitSaleStockItem
                              || docType == StockDocumentType.DebitNote;
            lblTotalPriceWithVat.Visible = txtTotalPriceWithVat.Visible = lblVat.Visible = cboVat.Visible =
                lblPrice.Visible = lblPriceWithVat.Visible = txtPriceWithVAT.Visible = txtPrice.Visible = showPrices;
        }

        

        private void TransactionInsertForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only stores the rate. The derived prices use the new rate the next time they are read.
        /// </summary>
        public decimal VatRate
        {
            get { return _vatRate; }
            set
            {
                _vatRate = value;
                
            }
        }

       
    }
}
