/*
 * Lists orders for one stock in a filterable grid and lets the user create, open, delete and print
 * them or turn them into stock documents. InitToolbar builds the stock, department, date-range and
 * state filters plus the action buttons. Each filter handler stores its choice in a field and
 * reloads through RefreshOrderList, which queries the order service with all current filter fields
 * and rebinds the grid. Action handlers read the grid's current row, call a dialog or the order
 * service, and write the result back into the shared BindingSource so only that row changes. The
 * date range is kept in user preference XML, and InitToolbar must run before the action handlers
 * because it sets _selectedStockID and _tranferButton.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using CommonServiceLocator;
using Microsoft.Reporting.WinForms;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Print;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using POS.DataService.Code;
using POS.Expert.Localization;

namespace POS.Expert.Modules
{
    public class OrderModule : ModuleBase
    {
        /// <summary>
        /// Services are resolved once in the constructor from the service locator and used by every
        /// handler.
        /// </summary>
        private IOrderService _orderService;
        private ISystemService _sysService;
        private IStockService _stockService;
        /// <summary>
        /// Holds the enum's default value until the user picks an entry in the state combo; it is
        /// passed unchanged to every order query.
        /// </summary>
        private OrderState _selectedState;
        /// <summary>
        /// Wraps the current order list for the grid; RefreshOrderList replaces it on each reload,
        /// so handlers must not keep a reference across refreshes.
        /// </summary>
        private BindingSource _data;

        /// <summary>
        /// Null until restored from preferences or defaulted in InitToolbar; both ends are passed
        /// to GetOrderList as the date filter.
        /// </summary>
        private DateTime? _dFrom;
        private DateTime? _dTo;
        
        /// <summary>
        /// Set from the stock combo in InitToolbar; RefreshOrderList loads nothing while it is
        /// null, and NewItem_Click reads its value.
        /// </summary>
        private int? _selectedStockID;
        /// <summary>
        /// Null means no department filter, which is also the value left by the blank first entry
        /// of the department combo.
        /// </summary>
        private int? _selectedDepartmentID;

        /// <summary>
        /// Kept as a field so _data_PositionChanged can enable or disable it for the selected
        /// order.
        /// </summary>
        private CommandBarButton _tranferButton;
        private CommandBarButton _receiptToDepartment;

        private System.ComponentModel.IContainer components = null;
        private RadGridView grdOrders;

        public OrderModule()
        {
            // The grid must exist before InitGridColumns adds columns to it.
            InitializeComponent();

            _orderService = ServiceLocator.Current.GetInstance<IOrderService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();

            InitGridColumns();
        }

        /// <summary>
        /// Chooses which kind of orders are listed and which processing buttons InitToolbar shows;
        /// set it before InitToolbar and RefreshModule.
        /// </summary>
        public OrderType SelectedOrderType { get; set; }

        public override void RefreshModule()
        {
            base.RefreshModule();

            // Every filter handler except the state combo reloads through this method, so base
            // refresh work runs before the list is rebuilt.
            RefreshOrderList();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            // stock
            IList<Stock> stockList = _stockService.GetStockList(false, null);

            CommandBarDropDownList cbostockComboBox = new CommandBarDropDownList
            {
                DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                DataSource = stockList,
                DisplayMember = nameof(Stock.Name),
                ValueMember = nameof(Stock.pkID)
            };

            CommandBarDropDownList cboDepartments = null;
            // The department filter exists only when this configuration switch is on; otherwise
            // _selectedDepartmentID stays null.
            bool isDepartmentsEnabled = (bool)_stockService.GetConfigValue(ConfigKey.EnableDepartments);
            if (isDepartmentsEnabled)
            {
                IList<Department> departmnetList = _stockService.GetDepartmentList(false);
                // The null entry at index 0 gives a blank first choice, letting the user clear the
                // department filter.
                departmnetList.Insert(0, null);
                cboDepartments = new CommandBarDropDownList
                {
                    DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                    DataSource = departmnetList,
                    DisplayMember = nameof(Department.Name),
                    ValueMember = nameof(Department.pkID)
                };
                cboDepartments.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(this.Department_SelectedIndexChanged);
            }
                

            var dateFromPicker = new RadDateTimePickerElement
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100,0)
            };
            var dateToPicker = new RadDateTimePickerElement
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100,0)
            };
            // If either end is missing (no saved preference or a value that failed to parse), both
            // ends are reset together to one month back from today through today, so a
            // half-restored range is never used.
            if (!(_dFrom.HasValue && _dTo.HasValue))
            {
                _dFrom = DateTime.Today.AddMonths(-1);
                _dTo = DateTime.Today;
            }
            dateFromPicker.Value = _dFrom.Value;
            dateToPicker.Value = _dTo.Value;
            // Handlers are attached after the initial values are set above.
            dateFromPicker.ValueChanged += DateFrom_ValueChanged;
            dateToPicker.ValueChanged += DateTo_ValueChanged;
            
            var dateFromHostItem = new CommandBarHostItem()
            {
                HostedItem = dateFromPicker
            };
            var dateToHostItem = new CommandBarHostItem()
            {
                HostedItem = dateToPicker
            };

            
            // Entries are bound through their "key" and "value" members; the key becomes the
            // selected OrderState in cboState_SelectedIndexChanged.
            var orderStateList = _sysService.GetEnumeration(EnumerationType.OrderState, typeof(int));
            CommandBarDropDownList cboOrderState = new CommandBarDropDownList
            {
                DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                DataSource = orderStateList,
                DisplayMember = "value",
                ValueMember = "key"
            };
            cboOrderState.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(this.cboState_SelectedIndexChanged);

            // Both processing buttons are kept in fields; the transfer button is later toggled per
            // row.
            _tranferButton = new CommandBarButton()
            {
                Name = "CreateTransfer",
                Text = Localization.OrderModule.CreateTransfer,
                ToolTipText = Localization.OrderModule.CreateTransferTooltip,
                Image = Resources.Order_ProcessOrder1,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };

            _receiptToDepartment = new CommandBarButton()
            {
                Name = "CreateDepartmentReceipt",
                Text = Localization.OrderModule.CreateDepartmentReceipt,
                ToolTipText = Localization.OrderModule.CreateDepartmentReceiptTooltip,
                Image = Resources.Order_ProcessOrder2,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };

            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[]
                {
                    new CommandBarButton
                {
                    Name = "NewOrder",
                    Text = Localization.OrderModule.NewOrder,
                    ToolTipText = Localization.OrderModule.NewOrderTooltip,
                    Image = Properties.Resources.General_NewRecord,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                },
                new CommandBarButton
                {
                    Name = "OpenOrder",
                    Text = Localization.OrderModule.OpenOrder,
                    ToolTipText = Localization.OrderModule.OpenOrderTooltip,
                    Image = Properties.Resources.General_EditRecord,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                },                
                new CommandBarButton
                {
                    Name = "CreateReceipt",
                    Text = Localization.OrderModule.CreateReceipt,
                    ToolTipText = Localization.OrderModule.CreateReceiptTooltip,
                    Image = Properties.Resources.Order_ProcessOrder1,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                },
                _tranferButton,
                _receiptToDepartment,
                new CommandBarButton
                {
                    Name = "CreateRelease",
                    Text = Localization.OrderModule.CreateRelease,
                    ToolTipText = Localization.OrderModule.CreateReleaseTooltip,
                    Image = Properties.Resources.Order_ProcessOrder3,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                },
                new CommandBarButton
                {
                    Name = "DeleteOrder",
                    Text = Localization.OrderModule.DeleteOrder,
                    ToolTipText = Localization.OrderModule.DeleteOrderTooltip,
                    Image = Properties.Resources.General_DeleteRecord,
                    TextImageRelation = TextImageRelation.ImageBeforeText
                },
                new CommandBarButton
                {
                    Name = "PrintItem",
                    Text = Localization.StockDocumentModule.PrintDocument,
                    ToolTipText = Localization.StockDocumentModule.PrintDocumentTooltip,
                    Image = Properties.Resources.General_Print
                },
                cbostockComboBox,dateFromHostItem,dateToHostItem,cboOrderState});

            if (isDepartmentsEnabled)
                toolBar.Items.Add(cboDepartments);

            toolBar.Items["NewOrder"].Click += new EventHandler(NewItem_Click);
            toolBar.Items["OpenOrder"].Click += new EventHandler(OpenItem_Click);
            toolBar.Items["DeleteOrder"].Click += new EventHandler(DeleteItem_Click);
            toolBar.Items["CreateReceipt"].Click += new EventHandler(ProcessOrder_Click);
            toolBar.Items["CreateTransfer"].Click += new EventHandler(ProcessOrder_Click);
            toolBar.Items["CreateDepartmentReceipt"].Click += new EventHandler(CreateDepartmentReceipt_Click);
            toolBar.Items["CreateRelease"].Click += new EventHandler(ProcessOrder_Click);
            toolBar.Items["PrintItem"].Click += new EventHandler(PrintItem_Click);

            toolBar.Items["CreateReceipt"].VisibleInStrip = SelectedOrderType != OrderType.CustomerOrder;
            // Receipt from supplier is offered for non-customer orders, while transfer, release
            // and department receipt are offered only for customer orders.
            toolBar.Items["CreateTransfer"].VisibleInStrip = toolBar.Items["CreateRelease"].VisibleInStrip = toolBar.Items["CreateDepartmentReceipt"].VisibleInStrip = SelectedOrderType == OrderType.CustomerOrder;

            // The handler is attached before the selection is restored below.
            cbostockComboBox.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(this.ListElement_SelectedIndexChanged);

            // On a repeated InitToolbar call the previously chosen stock is restored; on the first
            // call the combo's current value becomes the selected stock.
            if (_selectedStockID != null)
            {
                cbostockComboBox.SelectedValue = _selectedStockID;
            }
            else
            {
                _selectedStockID = (int)cbostockComboBox.SelectedValue;
            }
        }

        private void ListElement_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // A null value is ignored so the previous stock filter stays in effect.
            if (((RadListElement)sender).SelectedValue != null)
            {
                _selectedStockID = (int)((RadListElement)sender).SelectedValue;
                this.RefreshModule();
            }
        }

        private void Department_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Casting to int? lets the blank entry clear the filter instead of failing.
            _selectedDepartmentID = (int?)((RadListElement)sender).SelectedValue;
            this.RefreshModule();
        }

        private void DateTo_ValueChanged(object sender, EventArgs e)
        {
            _dTo = ((RadDateTimePickerElement)sender).Value;
            this.RefreshModule();
        }

        private void DateFrom_ValueChanged(object sender, EventArgs e)
        {
            _dFrom = ((RadDateTimePickerElement)sender).Value;
            this.RefreshModule();
        }

        private void NewItem_Click(object sender, EventArgs e)
        {
            // Requires a stock selected in InitToolbar; new orders start on today's date and use
            // the module's order type.
            var f = new OrderForm(_selectedStockID.Value, DateTime.Today, SelectedOrderType);
            if(!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(f.ShowDialog(this)== DialogResult.OK)
            {
                // The saved order is appended to the current list without reloading, even if it
                // falls outside the current filters.
                _data.Add(f.Order);
            }
            f.Dispose();
        }

        private void OpenItem_Click(object sender, EventArgs e)
        {
            // Opening an order is gated on the Add right, the same right used for creating and
            // processing.
            if(!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(this.grdOrders.CurrentRow != null)
            {
                var order = this.grdOrders.CurrentRow.DataBoundItem as Order;
                if(order != null)
                {
                    var f = new OrderForm(order.pkID);
                    var dlg = f.ShowDialog(this);
                    if(dlg == DialogResult.OK)
                    {
                        // Replaces the row at the same position with the order returned by the
                        // dialog, so the grid shows the edited values.
                        _data[_data.IndexOf(order)] = f.Order;
                    }
                    f.Dispose();
                }
            }
        }
        
        private void ProcessOrder_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(this.grdOrders.CurrentRow != null)
            {
                var order = this.grdOrders.CurrentRow.DataBoundItem as Order;
                if(order != null)
                {
                    StockDocumentType docType;
                    // The document type is chosen by which button raised the click: CreateReceipt
                    // maps to a supplier receipt, CreateTransfer to a transfer and CreateRelease
                    // to a release; any other name throws.
                    switch (((CommandBarButton)sender).Name)
                    {
                        case "CreateReceipt":
                            docType = StockDocumentType.ReceiptFromSupplier; break;
                        case "CreateTransfer":
                            docType = StockDocumentType.Transfer; break;
                        case "CreateRelease":
                            docType = StockDocumentType.Release; break;
                        default:
                            throw new ApplicationException("Neznámý typ dokumentu");
                    }

                    // The position is captured from the grid's copy before reloading, so the fresh
                    // order can be written back into the same row.
                    var index = _data.IndexOf(order);
                    // The order is reread from the service so the check below sees a stock
                    // document link created since the list was loaded.
                    var dbOrder = _orderService.GetOrder(order.pkID);
                    if (!dbOrder.StockDocument_FK.HasValue)
                    {
                        if(MessageBox.Show(Localization.OrderModule.ProcessOrderConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // After processing, the order is read again by key so the row shows
                            // the stored state including its new stock document link.
                            var pOrder = _orderService.ProcessOrder(dbOrder, docType,_stockService);
                            _data[index] = _orderService.GetOrder(pOrder.pkID);
                            MessageBox.Show(Localization.OrderModule.StockDocumentSuccessfullyCreated, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Localization.OrderModule.StockDocumentExists, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void CreateDepartmentReceipt_Click(object sender, EventArgs e)
        {
            if (!CheckPermission(POS.Security.AccessRight.Add))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (this.grdOrders.CurrentRow != null)
            {
                var order = this.grdOrders.CurrentRow.DataBoundItem as Order;
                if (order != null)
                {
                    var index = _data.IndexOf(order);
                    // The order is reloaded from the service before being passed to the stock
                    // document dialog; the grid row is not updated afterwards.
                    order = _orderService.GetOrder(order.pkID);
                    var f = new StockDocumentForm(order);
                    f.ShowDialog(this);
                    f.Dispose();

                }
            }
        }

        private void DeleteItem_Click(object sender, EventArgs e)
        {
            // Deletion needs the Remove right rather than Add.
            if (!CheckPermission(POS.Security.AccessRight.Remove))
            {
                MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(this.grdOrders.CurrentRow != null)
            {
                var item = this.grdOrders.CurrentRow.DataBoundItem as Order;
                if(item != null)
                {
                    if(MessageBox.Show(Resources.DeleteItemConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The service delete runs first; if it throws, the row is not removed from
                        // the list.
                        _orderService.DeleteOrder(item);
                        _data.Remove(item);
                    }
                }
            }
        }

        private void PrintItem_Click(object sender, EventArgs e)
        {            
            if(this.grdOrders.CurrentRow != null)
            {
                var item = this.grdOrders.CurrentRow.DataBoundItem as Order;
                if(item != null)
                {
                    ReportViewForm reportViewForm = new ReportViewForm();
                    List<ReportParameter> reportParameterList = new List<ReportParameter>();
                    // The report receives the order key as a string parameter named OrderID.
                    reportParameterList.Add(new ReportParameter("OrderID", item.pkID.ToString()));
                    // The report is rendered from the server path given here; no permission check
                    // is made before printing.
                    reportViewForm.InitalizeServerReport("/POSExpert/Custom/OrderDetail", reportParameterList);
                    reportViewForm.ShowDialog();
                    reportViewForm.Dispose();

                    
                }
            }
        }

        private void cboState_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadListElement) sender).SelectedValue != null)
            {
                // Unlike the other filters this reloads the list directly, without calling
                // RefreshModule.
                _selectedState = (OrderState) ((RadListElement) sender).SelectedValue;
                RefreshOrderList();
            }
        }

    
        private void RefreshOrderList()
        {
            if (_data != null)
                _data.Dispose();

            // Without a selected stock nothing is queried and the grid keeps its current source.
            if (_selectedStockID != null)
            {
                // The grid is detached before the old source is replaced, so it never stays bound
                // to a disposed BindingSource.
                grdOrders.DataSource = null;
                if (_data != null)
                    _data.Dispose();
                // The query uses every filter field at once: stock, department, state, order type
                // and both date ends.
                _data = new BindingSource(_orderService.GetOrderList(_selectedStockID.Value, _selectedDepartmentID, _selectedState, SelectedOrderType, _dFrom, _dTo), null);
                _data.PositionChanged += new System.EventHandler(this._data_PositionChanged);
                grdOrders.DataSource = _data;
                // Called once by hand so the transfer button matches the first row right after
                // rebinding.
                _data_PositionChanged(this, EventArgs.Empty);
            }
        }

        private void _data_PositionChanged(object sender, EventArgs e)
        {
            // With no current row or a non-order row, the transfer button keeps its previous
            // state.
            if (grdOrders.CurrentRow != null)
            {
                var order = grdOrders.CurrentRow.DataBoundItem as Order;
                if (order != null)
                {
                    // A transfer is allowed only for orders that name a destination department.
                    _tranferButton.Enabled = order.DestinationDepartment_FK.HasValue;
                }
            }
        }

        private void InitGridColumns()
        {
            // Columns bind by property name; "Department.Name" reads the name of the order's
            // related department. Header texts come from display names on metadata types.
            grdOrders.Columns.AddRange(new GridViewDataColumn[] 
            {
                new GridViewTextBoxColumn (nameof(Order.pkID)) { Width = 50, HeaderText = typeof (Order.OrderMetadata).GetDisplayName(nameof(Order.pkID))},
                new GridViewDateTimeColumn(nameof(Order.OrderDate)) { Width = 50, HeaderText = typeof (POSShift.POSShiftMetadata).GetDisplayName(nameof(Order.OrderDate))},
                new GridViewTextBoxColumn(nameof(Order.CustomOrderNo)) { Width = 50,HeaderText = typeof (POSShift.POSShiftMetadata).GetDisplayName(nameof(Order.CustomOrderNo))},
                new GridViewTextBoxColumn ("Department.Name")  {Width = 150,HeaderText = typeof (Department.DepartmentMetadata).GetDisplayName(nameof(Department.Name))},
            });
            // Only the columns added above are shown, not one per property of Order.
            grdOrders.AutoGenerateColumns = false;
            grdOrders.EnableFiltering = true;
        }

        /// <summary>
        /// A missing or unparsable DFrom or DTo node leaves that field as it was; InitToolbar then
        /// defaults the range if either end is still null.
        /// </summary>
        public override void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            DateTime dtTemp;
            XmlElement node;
            node = elem["DFrom"];
            if (node != null)
            {
                if (DateTime.TryParse(node.InnerText, out dtTemp))
                {
                    _dFrom = dtTemp;
                }
            }
            node = elem["DTo"];
            if (node != null)
            {
                if (DateTime.TryParse(node.InnerText, out dtTemp))
                {
                    _dTo = dtTemp;
                }
            }
        }

        /// <summary>
        /// Dates are written with ToString under the current culture and read back with
        /// DateTime.TryParse, which also uses the current culture.
        /// </summary>
        public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            XmlElement node;
            node = elem.OwnerDocument.CreateElement("DFrom");
            node.InnerText = _dFrom.ToString();
            elem.AppendChild(node);
            node = elem.OwnerDocument.CreateElement("DTo");
            node.InnerText = _dTo.ToString();
            elem.AppendChild(node);
            // The base class is called after the module's own nodes are appended to the element.
            base.SaveCustomUserPreferences(sender, elem);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is only initialised to null here, so with this code the
            // base disposal does the work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only grid filling the module, with filtering on and no new-row line;
        /// BeginInit and EndInit bracket the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdOrders = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOrders
            // 
            this.grdOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrders.Location = new System.Drawing.Point(0, 0);
            this.grdOrders.MasterTemplate.AllowAddNewRow = false;
            this.grdOrders.MasterTemplate.EnableFiltering = true;
            this.grdOrders.Name = "grdOrders";
            this.grdOrders.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdOrders.ReadOnly = true;
            this.grdOrders.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdOrders.Size = new System.Drawing.Size(669, 318);
            this.grdOrders.TabIndex = 1;
            this.grdOrders.Text = "radGridView1";
            // 
            // OrderModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grdOrders);
            this.Name = "OrderModule";
            ((System.ComponentModel.ISupportInitialize)(this.grdOrders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
