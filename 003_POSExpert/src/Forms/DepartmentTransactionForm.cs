/*
 * Shows one department transaction queue entry in a dialog and lets the user post it to stock. The
 * header values go into read-only text boxes and the entry's item collection is bound straight to
 * the grid, where only Quantity can be edited, so edits change the entry itself. The constructor
 * fetches the stock service, sets whether OK is enabled, adds the grid columns and then binds the
 * data. Clicking OK commits any open cell edit and hands the whole entry to the stock service with
 * today's date; the designer gives that button DialogResult.OK.
 */
using System;
using POS.Security;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using System.ComponentModel.DataAnnotations;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    [Authorization("4B0D20CF-DDDA-4DEA-A867-39B1A00D9FA3")]
    public partial class DepartmentTransactionForm : POSBaseForm
    {
        /// <summary>
        /// Queue entry shared by BindData and cmdOK_Click; it is set only by the constructor that
        /// takes an entry.
        /// </summary>
        DepartmentTransactionQueue _trans;
        IStockService _stockService;

        /// <summary>
        /// Builds the controls only: no service is fetched, no columns are added and no data is
        /// bound.
        /// </summary>
        public DepartmentTransactionForm()
        {
            InitializeComponent();
        }

        public DepartmentTransactionForm(DepartmentTransactionQueue qItem)
        {
            InitializeComponent();
            _stockService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IStockService>();
            _trans = qItem;
            // OK is enabled only if the user has the Execute right and the entry has no
            // StockDocument_FK value yet.
            cmdOK.Enabled = CheckPermission(AccessRight.Execute) && !qItem.StockDocument_FK.HasValue;
            // Columns are added before BindData sets DataSource, so the bound items fill these
            // named columns.
            InitGridColumns();
            BindData();
        }

        void BindData()
        {
            // Reads SourceDepartment.Name directly, so the entry must come with its source
            // department loaded.
            txtSourceDepartment.Text = _trans.SourceDepartment.Name;
            txtOriginDocNo.Text = _trans.OriginDocNo;           
            txtStockName.Text = _trans.DestinationStockName;
            grdTransactions.DataSource = _trans.DepartmentTransactionQueueItem;
            // A missing origin date shows as an empty box instead of a formatted date.
            txtOriginDate.Text = _trans.OriginDocDate.HasValue ? _trans.OriginDocDate.Value.ToShortDateString() : "";
        }

        void InitGridColumns()
        {
            // Every column except Quantity is read-only. Quantity takes two decimals and its
            // minimum is -10, so values such as -2.50 are accepted.
            grdTransactions.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("StockItem.Name")
                        { Name="Name",ReadOnly=true,HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), Width=150},
                    new GridViewDecimalColumn("Quantity")
                        { Name="Quantity",DecimalPlaces=2,FormatString="{0:0.00}",HeaderText=typeof(DepartmentTransactionQueueItem.DepartmentTransactionQueueItemMetadata).GetDisplayName("Quantity") ,Width=55,Minimum=-10m,ShowUpDownButtons = false},
                    new GridViewTextBoxColumn("StockItem.StockUnit.Name")
                        { ReadOnly=true,Name="StockUnit",HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"), Width=40},
                    new GridViewDecimalColumn("UnitPrice")
                        { Name="UnitPrice",ReadOnly=true,Minimum=0m,DecimalPlaces=2,FormatString="{0:C}",HeaderText=typeof(DepartmentTransactionQueueItem.DepartmentTransactionQueueItemMetadata).GetDisplayName("UnitPrice") ,Width=90,ShowUpDownButtons = false},                    
                    new GridViewDecimalColumn("VatRate")
                        { Name="VatRate",ReadOnly=true,DataType = typeof(int),DecimalPlaces=0,FormatString="{0:0}",HeaderText = typeof(DepartmentTransactionQueueItem.DepartmentTransactionQueueItemMetadata).GetDisplayName("VatRate") ,Width=40,ShowUpDownButtons = false},
                    new GridViewDecimalColumn("UnitPriceWithVat")
                        { Name="UnitPriceWithVat",ReadOnly=true,Minimum=0m,DecimalPlaces=2,FormatString="{0:C}",HeaderText=typeof(DepartmentTransactionQueueItem).GetDisplayName("UnitPriceWithVat") ,Width=80,ShowUpDownButtons = false},                    
                    new GridViewDecimalColumn("TotalPrice")
                        { Name="TotalPrice",ReadOnly=true,DataType=typeof(decimal),DecimalPlaces=2,FormatString="{0:C}",HeaderText=typeof(DepartmentTransactionQueueItem).GetDisplayName("TotalPrice") ,Width=80,ShowUpDownButtons = false},
                    new GridViewDecimalColumn("TotalPriceWithVat")
                        { Name="TotalPriceWithVat",ReadOnly=true,DataType=typeof(decimal),DecimalPlaces=2,FormatString="{0:C}",HeaderText=typeof(DepartmentTransactionQueueItem).GetDisplayName("TotalPriceWithVat") ,Width=80,ShowUpDownButtons = false}
                });
            grdTransactions.EnableFiltering = false;
        }

        void cmdOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited to the bound item; without this, a typed
            // quantity would be missing when the entry is processed.
            grdTransactions.EndEdit();
            // Posts with DateTime.Today, which is today's date at midnight, not the origin
            // document date.
            _stockService.ProcessDepartmentTransaction(_trans, DateTime.Today);
        }
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }   
    }
}
