/*
 * Shows production documents for one stock and one date range in a read-only grid, and runs the
 * create, open, clone, delete and print actions from toolbar commands. The stock combo and the two
 * date pickers write their values into _selectedStockID, _dFrom and _dTo, then call
 * RefreshProductionList, which reloads from the production service and binds the grid to a new
 * BindingSource in _data. The dialog handlers do not reload. They change _data in place, so the
 * grid updates at once. The date range is saved and restored through the user preference
 * overrides, and InitToolbar shows restored dates only if they were loaded before it runs.
 */
using POS.DataService.Code;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CommonServiceLocator;
using POS.DataService.Model;
using Microsoft.Reporting.WinForms;
using System.Xml;

namespace POS.Expert.Modules
{
    [Authorization("A3E5BEF6-DACF-491A-A842-FCC3F8A57A51")]
    public class ProductionModule : ModuleBase
    {
        #region Fields

        /// <summary>
        /// Resolved once in the constructor. It supplies the stock list, the report names from
        /// configuration, and nothing else here.
        /// </summary>
        private IStockService _stockService;
        private IProductionService _prodService;
        /// <summary>
        /// Stays 0 until the stock combo reports a selection. It is the stock filter for every
        /// reload and the stock given to a new production.
        /// </summary>
        private int _selectedStockID;
        /// <summary>
        /// Both bounds are nullable. They are set by loaded preferences, by the defaults in
        /// InitToolbar or by the pickers, and are passed to GetProductionList as they are.
        /// </summary>
        private DateTime? _dFrom;
        private DateTime? _dTo;
        /// <summary>
        /// The grid's data source. RefreshProductionList disposes and replaces it. The dialog
        /// handlers add, replace or remove items in it directly, so it must exist before they run.
        /// </summary>
        private BindingSource _data;
        private IContainer components;
        private RadGridView grdProduction;

        #endregion Fields

        #region Constructor

        public ProductionModule()
        {
            // This must come before InitGridColumns, because grdProduction is created here.
            InitializeComponent();
            _data = null;
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _prodService = ServiceLocator.Current.GetInstance<IProductionService>();
            InitGridColumns();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Lets the host reload the list with whatever stock and date filters are current.
        /// </summary>
        public override void RefreshModule()
        {
            base.RefreshModule();
            RefreshProductionList();
        }

        /// <summary>
        /// Builds the module's toolbar: six fixed command buttons, up to four report buttons that
        /// appear only when configured, then the stock combo and the two date pickers.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            var loc = _stockService.GetStockList();
            var dFrom = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new Size(100, 0)
            };

            var dTo = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new Size(100, 0)
            };

            // If either bound is missing, both are reset to the last month up to today, so a
            // restored start date with no restored end date is discarded.
            if (!_dFrom.HasValue || !_dTo.HasValue)
            {
                _dFrom = DateTime.Today.AddMonths(-1);
                _dTo = DateTime.Today;
            }

            // The pickers are filled before their ValueChanged handlers are attached below, so
            // setting these first values does not start a reload.
            dFrom.Value = _dFrom.Value;
            dTo.Value = _dTo.Value;

            var hostDateFrom = new CommandBarHostItem()
            {
                HostedItem = dFrom
            };

            var hostDateTo = new CommandBarHostItem()
            {
                HostedItem = dTo
            };

            dFrom.ValueChanged += new EventHandler(dFrom_ValueChanged);
            dTo.ValueChanged += new EventHandler(dTo_ValueChanged);

            // The combo is bound to the stock list with pkID as its value.
            // cboStock_SelectedIndexChanged casts that value to int.
            var cboStock = new CommandBarDropDownList()
            {
                DropDownStyle = RadDropDownStyle.DropDownList,
                DataSource = loc,
                DisplayMember = "Name",
                ValueMember = "pkID"
            };
            cboStock.ListElement.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(cboStock_SelectedIndexChanged);

            #region Toolbar Commands

            // The Click handlers are attached further down by looking these buttons up by Name, so
            // each Name here must match its lookup.
            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[] {
                    new CommandBarButton()
                    {
                        Name = "NewProduction",
                        Text =Localization.ProductionModule.NewProduction,
                        ToolTipText =Localization.ProductionModule.NewProduction,
                        Image =Resources.General_NewRecord,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    },
                     new CommandBarButton()
                    {
                        Name = "NewOrderProduction",
                        Text=Localization.ProductionModule.NewOrderProduction,
                        ToolTipText =Localization.ProductionModule.NewOrderProduction,
                       Image =Resources.Stock_NewProduct,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    },
                    new CommandBarButton()
                    {
                        Name = "OpenProduction",
                        Text=Localization.ProductionModule.OpenProduction,
                        ToolTipText =Localization.ProductionModule.OpenProduction,
                        Image =Resources.General_EditRecord,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    },
                    new CommandBarButton()
                    {
                        Name = "DeleteProduction",
                        Text=Localization.ProductionModule.DeleteProduction,
                        ToolTipText =Localization.ProductionModule.DeleteProduction,
                        Image =Resources.General_DeleteRecord,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    },
                    new CommandBarButton()
                    {
                        Name = "CloneProduction",
                        Text=Localization.ProductionModule.CloneProduction,
                        ToolTipText =Localization.ProductionModule.CloneProduction,
                        Image =Resources.General_CopyRecord,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    },
                    new CommandBarButton()
                    {
                        Name = "PrintProductionList",
                        Text=Localization.ProductionModule.PrintProductionList,
                        ToolTipText =Localization.ProductionModule.PrintProductionList,
                        Image =Resources.General_Print,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    }
                }
            );

            // Each optional report button is added only when its configuration value is a
            // non-blank string. Its Tag carries the report name, and all four buttons share
            // PrintCustomProductionReport_Click.
            string reportName = _stockService.GetConfigValue(ConfigKey.CONFIG_REPORT_PRODUCTION) as string;

            if (reportName != null && reportName.Trim().Length != 0)
            {
                toolBar.Items.Add(
                    new CommandBarButton()
                    {
                        Name = "PrintProduction",
                        Tag = reportName,
                        Text = Localization.ProductionModule.PrintProduction,
                        ToolTipText = Localization.ProductionModule.PrintProduction,
                        Image = Resources.General_Print,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    }
                );

                toolBar.Items["PrintProduction"].Click += new EventHandler(PrintCustomProductionReport_Click);
            }

            reportName = _stockService.GetConfigValue(ConfigKey.CONFIG_REPORT_PRODUCTION_PLAN) as string;

            if (reportName != null && reportName.Trim().Length != 0)
            {
                toolBar.Items.Add(
                    new CommandBarButton()
                    {
                        Name = "PrintProductionPlan",
                        Tag = reportName,
                        Text = Localization.ProductionModule.PrintProductionPlan,
                        ToolTipText = Localization.ProductionModule.PrintProductionPlan,
                        Image = Resources.General_Print,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    }
                );

                toolBar.Items["PrintProductionPlan"].Click += new EventHandler(PrintCustomProductionReport_Click);

            }

            reportName = _stockService.GetConfigValue(ConfigKey.CONFIG_REPORT_PRODUCTION_CONSUMPTION_BY_ITEM1) as string;

            if (reportName != null && reportName.Trim().Length != 0)
            {
                toolBar.Items.Add(
                    new CommandBarButton()
                    {
                        Name = "PrintConsumptionOfItemByProd1",
                        Tag = reportName,
                        Text = Localization.ProductionModule.PrintConsumptionOfItemByProd1,
                        ToolTipText = Localization.ProductionModule.PrintConsumptionOfItemByProd1,
                        Image = Resources.General_Print,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    }
                );

                toolBar.Items["PrintConsumptionOfItemByProd1"].Click += new EventHandler(PrintCustomProductionReport_Click);

            }
            reportName = _stockService.GetConfigValue(ConfigKey.CONFIG_REPORT_PRODUCTION_CONSUMPTION_BY_ITEM2) as string;


            if (reportName != null && reportName.Trim().Length != 0)
            {
                toolBar.Items.Add(
                    new CommandBarButton()
                    {
                        Name = "PrintConsumptionOfItemByProd2",
                        Tag = reportName,
                        Text = Localization.ProductionModule.PrintConsumptionOfItemByProd2,
                        ToolTipText = Localization.ProductionModule.PrintConsumptionOfItemByProd2,
                        Image = Resources.General_Print,
                        TextImageRelation = TextImageRelation.ImageBeforeText
                    }
                );

                toolBar.Items["PrintConsumptionOfItemByProd2"].Click += new EventHandler(PrintCustomProductionReport_Click);

            }
            #endregion Toolbar Commands

            // The filter controls go after all command buttons, including any optional report
            // buttons.
            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[] {
                    new CommandBarLabel()
                    {
                        Text = Localization.ProductionModule.Stock
                    },
                    cboStock,
                    new CommandBarLabel()
                    {
                        Text = Localization.ProductionModule.DateFrom
                    },
                    hostDateFrom,
                    new CommandBarLabel()
                    {
                        Text = Localization.ProductionModule.DateTo
                    },
                    hostDateTo
                }
            );

            // These lookups find items by Name. A button that is renamed or missing above would
            // make the indexer return no item here.
            toolBar.Items["NewProduction"].Click += new EventHandler(NewProduction_Click);
            toolBar.Items["NewOrderProduction"].Click += new EventHandler(NewOrderProduction_Click);
            toolBar.Items["OpenProduction"].Click += new EventHandler(OpenProduction_Click);
            toolBar.Items["DeleteProduction"].Click += new EventHandler(DeleteProduction_Click);
            toolBar.Items["PrintProductionList"].Click += new EventHandler(PrintProduction_Click);
            toolBar.Items["CloneProduction"].Click += new EventHandler(CloneProduction_Click);
        }

        /// <summary>
        /// The order-based dialog can return several productions. Each one is appended to _data
        /// without a reload, so it shows even if it falls outside the current filters, until the
        /// next refresh.
        /// </summary>
        private void NewOrderProduction_Click(object sender, EventArgs e)
        {
            var frmNewProdByOrder = new ProductionCreateByOrderForm();
            if (frmNewProdByOrder.ShowDialog(this) == DialogResult.OK)
            {
                foreach (var item in frmNewProdByOrder.Production)
                {
                    _data.Add(item);
                }
            }
            frmNewProdByOrder.Dispose();
        }

        /// <summary>
        /// The new production is given the currently selected stock and today's date.
        /// </summary>
        private void NewProduction_Click(object sender, EventArgs e)
        {
            var frmNewProd = new ProductionForm(_selectedStockID, DateTime.Today);
            if (frmNewProd.ShowDialog(this) == DialogResult.OK)
            {
                _data.Add(frmNewProd.Production);
            }
            frmNewProd.Dispose();
        }

        /// <summary>
        /// Needs the Modify right. Double-clicking a grid cell comes here too, so that path is
        /// checked in the same way.
        /// </summary>
        private void OpenProduction_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(AccessRight.Modify))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (grdProduction.CurrentRow != null)
            {
                var selectedProduction = (Production)grdProduction.CurrentRow.DataBoundItem;
                if (selectedProduction != null)
                {
                    var frmProd = new ProductionForm(selectedProduction.pkID);
                    if (frmProd.ShowDialog(this) == DialogResult.OK)
                    {
                        // The returned instance takes the old row's position in _data, so the grid
                        // shows the saved values without a reload.
                        _data[_data.IndexOf(selectedProduction)] = frmProd.Production;
                    }
                    frmProd.Dispose();
                }
            }
        }

        /// <summary>
        /// Needs the Delete right and a confirmation. The service delete runs before the row is
        /// removed, so if the service throws, the row stays in the grid.
        /// </summary>
        private void DeleteProduction_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(AccessRight.Delete))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (grdProduction.CurrentRow == null)
            {
                return;
            }

            var selectedProduction = (Production)grdProduction.CurrentRow.DataBoundItem;
            if (selectedProduction != null)
            {
                if (MessageBox.Show(Resources.DeleteItemConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _prodService.DeleteProduction(selectedProduction);
                    _data.Remove(selectedProduction);
                }
            }
        }

        /// <summary>
        /// Opens the list print dialog modally. No stock, date or row selection is passed to it.
        /// </summary>
        private void PrintProduction_Click(object sender, EventArgs e)
        {
            var frmPrintProduction = new ProductPrintForm();
            frmPrintProduction.ShowDialog(this);
        }

        private void CloneProduction_Click(object sender, EventArgs e)
        {
            // The copy, read with its items, opens as a new production; saved, it is appended beside the original.
            if (grdProduction.CurrentRow != null && grdProduction.CurrentRow.DataBoundItem != null)
            {
                // The using block disposes the form whether the dialog is confirmed or cancelled.
                using (var frmProd = new ProductionForm(_prodService.GetProduction(((Production)grdProduction.CurrentRow.DataBoundItem).pkID)))
                {
                    if (frmProd.ShowDialog(this) == DialogResult.OK)
                        _data.Add(frmProd.Production);
                }
            }
        }

        /// <summary>
        /// Each picker change stores its bound and reloads at once. Nothing checks that the start
        /// date is on or before the end date.
        /// </summary>
        private void dTo_ValueChanged(object sender, EventArgs e)
        {
            _dTo = ((RadDateTimePickerElement)sender).Value;
            RefreshProductionList();
        }

        private void dFrom_ValueChanged(object sender, EventArgs e)
        {
            _dFrom = ((RadDateTimePickerElement)sender).Value;
            RefreshProductionList();
        }

        /// <summary>
        /// A reload happens only when the selected value differs from the stored stock ID, so
        /// picking the same stock again does not query the service.
        /// </summary>
        private void cboStock_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {

                // The cast relies on the combo's ValueMember, pkID, being an int.
                if (_selectedStockID != (int)((RadListElement)sender).SelectedValue)
                {
                    _selectedStockID = (int)((RadListElement)sender).SelectedValue;
                    RefreshProductionList();
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Binds five columns to Production properties by name. The headers come from the display
        /// names declared on ProductionMetadata.
        /// </summary>
        private void InitGridColumns()
        {
            grdProduction.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewDateTimeColumn("DocDate")
                {
                    Width = 50,
                    HeaderText = typeof(Production.ProductionMetadata).GetDisplayName("DocDate")
                },
                new GridViewTextBoxColumn("DocNo")
                {
                    Width = 50,
                    HeaderText = typeof(Production.ProductionMetadata).GetDisplayName("DocNo")
                },
                new GridViewTextBoxColumn("IsProcessed")
                {
                    Width = 50,
                    HeaderText = typeof(Production.ProductionMetadata).GetDisplayName("IsProcessed")
                },
                new GridViewTextBoxColumn("Note")
                {
                    Width = 50,
                    HeaderText = typeof(Production.ProductionMetadata).GetDisplayName("Note")
                },
                new GridViewTextBoxColumn("PlanNo")
                {
                    Width = 50,
                    HeaderText = typeof(Production.ProductionMetadata).GetDisplayName("PlanNo")
                },
            });

            // With auto-generation off, only the five columns above appear, whatever other
            // properties Production has.
            grdProduction.AutoGenerateColumns = false;
            grdProduction.EnableFiltering = true;
            // A double-click takes the same path as the Open button, including its permission
            // check and its in-place row update.
            grdProduction.CellDoubleClick += new GridViewCellEventHandler(grdProduction_CellDoubleClick);
        }

        private void grdProduction_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            OpenProduction_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// (Re)-generate ProductionList based on current filters
        /// </summary>
        private void RefreshProductionList()
        {
            // The new list is fetched before the grid is detached. If the service throws, the grid
            // keeps showing the old data.
            var prodList = _prodService.GetProductionList(_selectedStockID, _dFrom, _dTo);
            // The grid is unbound first so it never points at the BindingSource that is about to
            // be disposed.
            grdProduction.DataSource = null;
            if (_data != null)
            {
                _data.Dispose();
            }
            // A null data member binds the BindingSource to the list itself.
            _data = new BindingSource(prodList, null);
            grdProduction.DataSource = _data;
        }

        /// <summary>
        /// The report name comes from the button's Tag, which InitToolbar sets. A button with no
        /// string Tag does nothing.
        /// </summary>
        private void PrintCustomProductionReport_Click(object sender, EventArgs e)
        {
            var customReportName = ((CommandBarButton)sender).Tag as string;
            if (customReportName != null)
            {
                ShowOrSaveCustomProductionReport(customReportName, null);
            }
        }

        /// <summary>
        /// Shows or saves a server report for the first selected grid row, passing that
        /// production's pkID as the productionID parameter. A non-null fileName renders to PDF at
        /// that path, and a null one opens the viewer modally. With no row selected, nothing
        /// happens.
        /// </summary>
        private void ShowOrSaveCustomProductionReport(string customReportName, string fileName)
        {
            var accountService = ServiceLocator.Current.GetInstance<IAccountService>();

            if (grdProduction.SelectedRows.Count != 0)
            {
                var frmReport = new ReportViewForm();
                // A null or empty report name creates the viewer form and disposes it without
                // showing anything.
                if (customReportName != null && customReportName != "")
                {
                    var reportParameters = new List<ReportParameter>();
                    string storeID;
                    storeID = ((Production)grdProduction.SelectedRows[0].DataBoundItem).pkID.ToString();
                    reportParameters.Add(new ReportParameter("productionID", storeID));
                    frmReport.InitalizeServerReport(customReportName, reportParameters);
                    if (fileName != null)
                        frmReport.RenderServerToPDF(fileName);
                    else
                        frmReport.ShowDialog();
                }
                frmReport.Dispose();
            }
        }

        /// <summary>
        /// Each bound is read on its own. A missing or unparsable element leaves that field's
        /// current value unchanged.
        /// </summary>
        public override void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            DateTime parsedDate;
            var el = elem["DFrom"];
            // TryParse uses the current culture, which matches the culture ToString used when
            // saving, so the values round-trip on the same machine settings.
            if (el != null && DateTime.TryParse(el.InnerText, out parsedDate))
            {
                _dFrom = parsedDate;
            }
            el = elem["DTo"];
            if (el != null && DateTime.TryParse(el.InnerText, out parsedDate))
            {
                _dTo = parsedDate;
            }
        }

        /// <summary>
        /// A null bound is written as an empty string by Nullable.ToString. On load, TryParse
        /// rejects it and the bound stays null, so InitToolbar falls back to its one-month default.
        /// </summary>
        public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            XmlElement el = elem.OwnerDocument.CreateElement("DFrom");
            el.InnerText = _dFrom.ToString();
            elem.AppendChild(el);
            el = elem.OwnerDocument.CreateElement("DTo");
            el.InnerText = _dTo.ToString();
            elem.AppendChild(el);
            // The base class saves its own preferences after the two date elements are appended.
            base.SaveCustomUserPreferences(sender, elem);
        }

        #endregion Private Methods

        #region Designer

        /// <summary>
        /// Disposes the designer component container and then lets the base class clean up. The
        /// BindingSource in _data is not part of that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates grdProduction, which fills the module. It is read-only and has no new-row line,
        /// so records change only through the dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdProduction = new RadGridView();
            ((ISupportInitialize)(this.grdProduction)).BeginInit();
            this.SuspendLayout();
            this.grdProduction.Dock = DockStyle.Fill;
            this.grdProduction.Location = new Point(0, 0);
            this.grdProduction.MasterTemplate.AllowAddNewRow = false;
            this.grdProduction.Name = "grdProduction";
            this.grdProduction.ReadOnly = true;
            this.grdProduction.Size = new Size(669, 318);
            this.grdProduction.TabIndex = 0;
            this.grdProduction.Text = "grdProduction";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.grdProduction);
            this.Name = "ProductionModule";
            ((ISupportInitialize)(this.grdProduction)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
