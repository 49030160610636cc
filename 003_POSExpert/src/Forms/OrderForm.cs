/*
 * Lets the user edit one order in a dialog, either loaded by ID or created new for a chosen stock,
 * date and order type. Both public constructors call Initialize, which resolves the services and
 * builds the combos, grid columns and validators, and then DataBind, which binds the order and a
 * separate list of its non-deleted items to the controls. Items arrive through the grid (item
 * number checked in CellValidating, row object built in AddingNew, appended in UserAddedRow) or
 * through the stock search dialog. Any change to the item list refreshes the VAT summary. OK
 * validates and saves through the order service, and the export menu writes the items to CSV under
 * a progress form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POS.DataService.Services;
using POS.DataService.Model;
using System.Data;
using CommonServiceLocator;
using POS.Expert.Code;
using System.ComponentModel;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Security;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using POS.DataService.Code;
using POS.Print;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms {
	[Authorization("D649F884-8550-45A0-A316-0A745DD2014C")]
	public partial class OrderForm : POSBaseForm {
		/// <summary>
		/// The three services are null until Initialize runs, so each public constructor calls it
		/// before loading or creating the order.
		/// </summary>
		IStockService _stockService;
		ISystemService _sysService;
		IOrderService _orderService;
		IList<Tax> _rates;
		ProgressInfoForm _progressFrm;

		/// <summary>
		/// Set by CellValidating when an item number is typed in the first column, then read by
		/// srcOrderItems_AddingNew to build the new row, which dereferences it without a null
		/// check.
		/// </summary>
		StockItem _currentStockItem;
		StockItemSearchForm _searchForm;
		Order _order;

		/// <summary>
		/// A separate list from _order.OrderItem, so a grid addition must also be added to the
		/// order, and a deletion only flags the item as Deleted so that it stays in the order.
		/// </summary>
		BindingList<OrderItem> _srcOrderItems;

		/// <summary>
		/// Default constructor. Required by designer.
		/// </summary>
		protected OrderForm() {
			InitializeComponent();
		}

		public OrderForm(int orderID) {
			InitializeComponent();
			Initialize();

			_order = _orderService.GetOrder(orderID);
			DataBind();
		}

		public OrderForm(int stockID, DateTime date, OrderType type = OrderType.StockSellDocument) {
			InitializeComponent();
			Initialize();

			// Stock_FK is read back from the combo, so stockID must be one of the stocks loaded by
			// FillComboBoxes, otherwise SelectedValue stays null and the int cast throws.
			cboStock.SelectedValue = stockID;
			_order = new Order { orderType = (int)type, OrderDate = date, OrderState = (int)OrderState.New, Stock_FK = (int)cboStock.SelectedValue };
			DataBind();
		}

		private void Initialize() {
			_stockService = ServiceLocator.Current.GetInstance<IStockService>();
			_sysService = ServiceLocator.Current.GetInstance<ISystemService>();
			_orderService = ServiceLocator.Current.GetInstance<IOrderService>();

			FillComboBoxes();
			InitGridColumns();
			SetValidators();

			cmdExportCSV.Click += CmdExportCSV_Click;
		}

        /// <summary>
        /// Rejects with a warning any item that is both a product and NoInventory; any other item
        /// is added to both the grid list and the order, with a null price stored as 0.
        /// </summary>
        void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit) {
			var newItem = new OrderItem();

            if (!(item.IsProduct && item.NoInventory))
            {
				newItem.StockItem = item;
				newItem.StockItem_FK = item.pkID;
			    newItem.Quantity = quantity;
			    newItem.UnitPrice = price ?? 0;
	            newItem.VatRate = vatRate;
			    _srcOrderItems.Add(newItem);
			    _order.OrderItem.Add(newItem);
			    // Locks the stock choice once the order has an item; DataBind enables the combo
			    // only when the list is empty.
			    cboStock.Enabled = false;
			    return;
		    }

            MessageBox.Show(Localization.StockDocumentModule.ProductReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        void srcOrderItems_AddingNew(object sender, AddingNewEventArgs e) {
			var withVat = (bool)_orderService.GetConfigValue(ConfigKey.StockUICloseWithVat);
			// The unit price is the stock total divided by the stock quantity, taking the
			// sale-price total when the config flag is true; for example a total of 100 over
			// quantity 4 gives 25, and quantity 0 gives 0 instead of dividing by zero.
			e.NewObject = new OrderItem {
				StockItem = _currentStockItem,
				StockItem_FK = _currentStockItem.pkID,
				UnitPrice = (_currentStockItem.Quantity == 0 ? 0 : (withVat ? _currentStockItem.TotalAmountInSalePrice : _currentStockItem.TotalAmount) / _currentStockItem.Quantity),
				VatRate = _currentStockItem.Tax.Value
			};

			cboStock.Enabled = false;
		}

		private void DataBind() {
			srcOrder.DataSource = _order;

			// Items already flagged Deleted are left out of the grid but remain in
			// _order.OrderItem.
			_srcOrderItems = new BindingList<OrderItem>(_order.OrderItem.Where(p => !p.Deleted).ToList());
			_srcOrderItems.AddingNew += srcOrderItems_AddingNew;
			grdItems.DataSource = _srcOrderItems;

			cboStock.Enabled = _srcOrderItems.Count == 0;
			_rates = _sysService.GetTaxes();
			vatSummary1.Taxes = _rates;

			_srcOrderItems.ListChanged += _srcOrderItems_ListChanged;
			// The checkbox and the department combo start enabled only when the order already has
			// a destination department.
			chkDepartmentReceipt.Checked = cboDestDepartment.Enabled = _order.DestinationDepartment_FK != null;
			RefreshSummary();

			SetDataEntity(_order);

			// Buy documents pick contacts from suppliers; every other order type picks from
			// customers.
			if (_order.orderType == (int)OrderType.StockBuyDocument)
            {
				cboContact.ContactTypeFilter = ContactCategory.Supplier;
				lblContact.Text = "Dodavatel";
			}
            else
            {
                cboContact.ContactTypeFilter = ContactCategory.Customer;
				lblContact.Text = "Odběratel";
			}

		}

		void _srcOrderItems_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
			RefreshSummary();
		}

		private void FillComboBoxes() {
			IList<Stock> stockList = _stockService.GetStockList(false);
			IList<Department> depList = _stockService.GetDepartmentList(false);

			cboStock.DataSource = new BindingList<Stock>(stockList);
			cboStock.DisplayMember = "Name";
			cboStock.ValueMember = "pkID";

			cboDestDepartment.DataSource = new BindingList<Department>(depList);
			cboDestDepartment.DisplayMember = "Name";
			cboDestDepartment.ValueMember = "pkID";
		}

		public Order Order {
			get { return _order; }
		}

		private void InitGridColumns () {
			GridViewColumnCollection cols = grdItems.Columns;

			cols.AddRange(new GridViewDataColumn[] {
				new GridViewTextBoxColumn("StockItem.ItemNo") { Name="ItemNo", HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"), Width=70 },												
				new GridViewTextBoxColumn("StockItem.Name") { Name="Name", ReadOnly = true, HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), Width = 150 },
				new GridViewDecimalColumn("Quantity") { Name="Quantity", Minimum = 0, DecimalPlaces = 2, FormatString = "{0:0.00}", HeaderText = typeof(OrderItem.OrderItemMetadata).GetDisplayName("Quantity"), Width = 55, ShowUpDownButtons = false },
				new GridViewDecimalColumn("ConfirmedQuantity") { Name="ConfirmedQuantity", Minimum = 0, DecimalPlaces = 2, FormatString = "{0:0.00}", HeaderText = typeof(OrderItem.OrderItemMetadata).GetDisplayName("ConfirmedQuantity"), Width = 55, ShowUpDownButtons = false },
				new GridViewTextBoxColumn("StockItem.StockUnit.Name") {ReadOnly = true, Name="StockUnit", HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"), Width = 40 },
				new GridViewDecimalColumn("UnitPrice") { Name="UnitPrice", Minimum = 0, DecimalPlaces = 2, FormatString = "{0:C}",HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("UnitPrice"), Width = 90,ShowUpDownButtons = false},
				new GridViewDecimalColumn("VatRate") { Name="VatRate", DataType = typeof(int), DecimalPlaces = 0, FormatString = "{0:0}", HeaderText = typeof(StockTransaction.StockTransactionMetadata).GetDisplayName("VatRate"), Width = 40,ShowUpDownButtons = false},
				new GridViewDecimalColumn("UnitPriceWithVat") { Name="UnitPriceWithVat", Minimum = 0, DecimalPlaces = 2, FormatString = "{0:C}",HeaderText = typeof(StockTransaction).GetDisplayName("UnitPriceWithVat"), Width = 80,ShowUpDownButtons = false},
				new GridViewDecimalColumn("TotalPrice") { Name="TotalPrice", DataType = typeof(decimal), DecimalPlaces = 2, FormatString = "{0:C}",ReadOnly = true,HeaderText = typeof(StockTransaction).GetDisplayName("TotalPrice"), Width = 80,ShowUpDownButtons = false},
				new GridViewDecimalColumn("TotalPriceWithVat") { Name="TotalPriceWithVat", DataType = typeof(decimal), DecimalPlaces = 2, FormatString = "{0:C}",ReadOnly = true,HeaderText = typeof(StockTransaction).GetDisplayName("TotalPriceWithVat"), Width = 80,ShowUpDownButtons = false}

			});

			grdItems.EnableFiltering = false;
			grdItems.CellValidating += grdItems_CellValidating;
		}

		/// <summary>
		/// Only the first column, the item number, is checked. It is looked up within the order's
		/// stock, and cancelling on a missing item or a NoInventory product keeps the cell in edit.
		/// </summary>
		void grdItems_CellValidating(object sender, CellValidatingEventArgs e) {
			if (e.ColumnIndex == 0 && e.Value != null) {
				_currentStockItem = _stockService.GetStockItemByItemNo(_order.Stock_FK, e.Value.ToString());
				if (_currentStockItem == null)
				{
					MessageBox.Show(Localization.StockDocumentModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
				    return;
				}

			    if (_currentStockItem.IsProduct && _currentStockItem.NoInventory)
			    {
			        MessageBox.Show(Localization.StockDocumentModule.ProductReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			        e.Cancel = true;
                    return;
			    }

			    var orderItem = (OrderItem)e.Row.DataBoundItem;
				// The bound item is null on the new row, so only the Name cell is filled there and
				// AddingNew builds the object later; on an existing row a different item also
				// updates the foreign key.
				if (orderItem == null || (orderItem != null && orderItem.StockItem_FK != _currentStockItem.pkID)) {
					if (orderItem != null)
						orderItem.StockItem_FK = _currentStockItem.pkID;
					e.Row.Cells["Name"].Value = _currentStockItem.Name;
				}
			}
		}

		private void SetValidators() {
			stockorderValidationProvider.SetPerformValidation(txtDocNo, true);
			stockorderValidationProvider.SetSourcePropertyName(txtDocNo, "CustomOrderNo");
			stockorderValidationProvider.SetPerformValidation(txtNote, true);
			stockorderValidationProvider.SetSourcePropertyName(txtNote, "Note");

		}


		//================================================================ FORM EVENTS ============================================================
		#region events

		private void cmdOK_Click(object sender, EventArgs e) {
			// cmdOK carries DialogResult.OK from the designer, so setting None on a failure path
			// keeps the dialog open.
			try {
				// Pushes pending control edits into _order before validation and saving.
				srcOrder.EndEdit();
                Validate();

				if (!stockorderValidationProvider.IsValid) {
					DialogResult = DialogResult.None;
					return;
				}

				// An unchecked box clears any department picked earlier in the combo.
				if (!chkDepartmentReceipt.Checked)
				    _order.DestinationDepartment_FK = null;

			    // The saved order replaces _order, so the Order property returns what SaveOrder
			    // returned.
			    _order = _orderService.SaveOrder(_order);
			
			}
			catch (ValidationException ex) {
				MessageBox.Show(ex.Message, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
			}
		}

		private void cmdCancel_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// The search form is created once and reused; stock and date are reassigned on each open
		/// because the user may have changed them since.
		/// </summary>
		private void cmdBrowseStock_Click(object sender, EventArgs e) {
			srcOrder.EndEdit();

			if (_searchForm == null) {
				_searchForm = new StockItemSearchForm(_order.Stock_FK, StockDocumentType.StockSaleOrder, _order.OrderDate, null);
                _searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;
			}

			_searchForm.StockID = _order.Stock_FK;
			_searchForm.UpperBoundDate = _order.OrderDate;
			_searchForm.ShowDialog(this);
		}

		/// <summary>
		/// Rows are only flagged, so the items stay in _order.OrderItem and every summary and
		/// export filters them out.
		/// </summary>
		private void grdItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e) {
			foreach (GridViewRowInfo gr in e.Rows) {
				((OrderItem)gr.DataBoundItem).Deleted = true;
			}
		}

		/// <summary>
		/// New grid rows exist only in _srcOrderItems until added to the order here.
		/// </summary>
		private void grdItems_UserAddedRow(object sender, GridViewRowEventArgs e) {
			foreach (GridViewRowInfo gr in e.Rows) {
				_order.OrderItem.Add((OrderItem)gr.DataBoundItem);
			}

			RefreshSummary();
		}
        #endregion

        private void RefreshSummary()  {
			// The VAT base for each item prefers the confirmed quantity; for example quantity 3 at
			// price 10 gives 30, but a confirmed quantity of 2 gives 20.
			vatSummary1.SetData<OrderItem>(_order.OrderItem.Where(p => !p.Deleted), p => (p.ConfirmedQuantity ?? p.Quantity) * p.UnitPrice, p => p.VatRate);
        }

		private void chkDepartmentReceipt_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args) {
			cboDestDepartment.Enabled = chkDepartmentReceipt.Checked;
		}
        #region Export

		private void CmdExportCSV_Click(object sender, EventArgs e) {
			SaveFileDialog dialog = new SaveFileDialog {
				Filter = "CSV Soubory (*.csv)|*.csv|Textové soubory (*.txt)|*.txt|Všechny soubory (*.*)|*.*",
				RestoreDirectory = true
			};
			if (dialog.ShowDialog() == DialogResult.OK) {
				_progressFrm = new ProgressInfoForm();
				// DoExportCSV reports through _progressFrm, so the field is set before DoProcess
				// and cleared only after it returns.
				_progressFrm.DoProcess(this, "Export položek CSV", DoExportCSV, dialog.FileName);
				_progressFrm.Dispose();
				_progressFrm = null;
				// After an export the stock combo and the department checkbox are locked and the
				// summary is recomputed.
				cboStock.Enabled = false;
				chkDepartmentReceipt.Enabled = false;
				RefreshSummary();
			}
		}


		/// <summary>
		/// Builds a nine-column table from the non-deleted items, repeating the order's custom
		/// number on each row, and saves it with CSVHelper.
		/// </summary>
		private void DoExportCSV(object argument) {
			int i;
			int progress;
			string fileName = argument as string;
			var items = _order.OrderItem.Where(p => !p.Deleted).ToList();
			int total = items.Count;

			DataTable table = new DataTable("CSVExport");
			table.Columns.AddRange(new[]{
				new DataColumn("OrderNo", typeof(string)),
				new DataColumn("ItemNo", typeof(string)),
				new DataColumn("EAN1", typeof(string)),
				new DataColumn("EAN2", typeof(string)),
				new DataColumn("Name", typeof(string)),				
				new DataColumn("Quantity", typeof(decimal)),
				new DataColumn("Unit", typeof(string)),
				new DataColumn("UnitPrice", typeof(decimal)),
				new DataColumn("VatRate", typeof(decimal))
            });
			i = 1;
			foreach (var order in items) {
				// Percent done after each item; with 4 items, i runs 1 to 4 and gives 25, 50, 75,
				// 100. With no items the loop never runs.
				progress = (int)(100 / (double)total * i++);
				_progressFrm.SetProgessValue(progress, order.StockItem.ItemNo);

				// Cancellation is checked after reporting; rows added before the break are still
				// written by the Save call below.
				if (_progressFrm.CancellationPending) {
					_progressFrm.Cancel();
					break;
				}

				var row = table.NewRow();
				row[0] = _order.CustomOrderNo;
				row[1] = order.StockItem.ItemNo;
				row[2] = order.StockItem.Ean1;
				row[3] = order.StockItem.Ean2;
				row[4] = order.StockItem.Name;
				// Exports the ordered quantity, not ConfirmedQuantity, which the VAT summary uses.
				row[5] = order.Quantity;
				row[6] = order.StockItem.StockUnit.Name;
				row[7] = order.UnitPrice;
				row[8] = order.VatRate;
				table.Rows.Add(row);
			}
			CSVHelper.Save(table, fileName, null);

		}
        #endregion

    }
}
