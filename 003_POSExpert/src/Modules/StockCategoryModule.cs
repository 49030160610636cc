/*
 * Builds an editor with a grid of stocks on one side and a checkbox tree of the selected stock's
 * categories on the other, reading and writing everything through an IStockService. The
 * constructor sets up grid columns, the category context menu and department settings. InitToolbar
 * adds the toolbar buttons and the optional department filter and hooks current-row changes, so it
 * must run before a row is selected, because that handler uses the stored toolbar. RefreshModule
 * loads the stocks and wires grid row changes to the service. Selecting a stock rebuilds the
 * category tree; creating, moving, dragging and checking nodes save categories back, and
 * ResetOrder renumbers siblings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.Expert.Properties;
using POS.Expert.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Localization;
using POS.Expert.Localization;



namespace POS.Expert.Modules
{
	/// <summary>
	/// This UserControl implements a StocCategory editor.
	/// </summary>
	[POS.Security.Authorization("411189B7-EECE-492C-A687-BE27DBDC02E8")]
	public partial class StockCategoryModule: ModuleBase
	{
		#region Construction
		/// <summary>
		/// Standard constructor for the class.
		/// </summary>
		public StockCategoryModule() : base()
		{
			// Required for supporting the Windows Forms Designer
			InitializeComponent();

			// The service is resolved once from the global locator and kept for the module's
			// lifetime; every load and save below goes through it.
			_stockService = ServiceLocator.Current.GetInstance<IStockService>();

			// InitGridColumns also subscribes the grid's delete-confirmation handler.
			InitGridColumns();
			InitCategoriesMenu();
			_currentStock = null;
			// These casts assume the stored config values are a bool and an int; any other stored
			// type throws InvalidCastException here.
			_useDepartments = (bool)_stockService.GetConfigValue(ConfigKey.UseDepartments);
			_distinguishDepartment = (bool)_stockService.GetConfigValue(ConfigKey.DistinguishDepartments);
			_currentDepartment = (int)_stockService.GetConfigValue(ConfigKey.CurrentDepartment);

			// Dropping a category in the tree is persisted by the handler below.
			trvStockCategories.DragEnded += new RadTreeView.DragEndedHandler(TrvStockCategories_DragEnded);

		           
		}

        /// <summary>
        /// Only the new parent's children are renumbered after the drop, using their on-screen
        /// order.
        /// </summary>
        private void TrvStockCategories_DragEnded(object sender, RadTreeViewDragEventArgs e)
        {
            // The parent key follows the node's new parent for every drop position.
            if (e.Node != null)
            {
                var category = e.Node.Tag as StockCategory;
                var targetCategory = e.Node.Parent?.Tag as StockCategory;

                // A new parent that is the root node, whose Tag is null, clears the parent key so
                // the category becomes top level.
                category.StockCategory_FK = targetCategory?.pkID;
                _stockService.SaveStockCategory(category);
            }
            
            if (e.Node != null)
            {
                ResetOrder(e.Node.Parent);
            }
        }
        #endregion

        #region ModuleBase implementation

        /// <summary>
        /// The base class exports the stock grid when an Excel export is requested.
        /// </summary>
        public override RadGridView ExcelExportGrid => grdStock;

        /// <summary>
        /// Departments used but not distinguished passes null as the department filter; otherwise
        /// the selected department is passed, which stays null while the dropdown has not chosen
        /// one. For example, _useDepartments true and _distinguishDepartment false gives null,
        /// while _useDepartments false passes _selectedDepartment.
        /// </summary>
        public void RefreshData()
		{
			// A fresh BindingList replaces the grid's source, so NewStock_Click must add to this
			// current instance for the new row to appear.
			_stockList = new BindingList<Stock>(
				_stockService.GetStockList(false,  _useDepartments && !_distinguishDepartment ? null : _selectedDepartment));
			grdStock.DataSource = _stockList;
		}    

		public override void RefreshModule()
		{
			RefreshData();
			
			// Users without full access get a read-only grid; otherwise grid row changes are
			// handled by grdStock_RowsChanged, subscribed once however often the module is refreshed.
			if (!CheckPermission(POS.Security.AccessRight.FullAccess))
			{
				this.grdStock.ReadOnly = true;
			} 
			else
			{
				this.grdStock.RowsChanged -= grdStock_RowsChanged;
				this.grdStock.RowsChanged += grdStock_RowsChanged;
			}
		}

		/// <summary>
		/// No service call is made here; the new stock reaches the service through
		/// grdStock_RowsChanged when the grid reports the added row.
		/// </summary>
		void NewStock_Click(object sender, EventArgs e)
		{
			if( !CheckPermission( POS.Security.AccessRight.FullAccess))
			{
				//no permission 
				MessageBox.Show(Resources.AccessDenied, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			InputForm frm = new InputForm();
			frm.Caption = Localization.StockCategoryModule.NewStock;
			frm.Caption = Localization.StockCategoryModule.NewStock;

			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				var stock = new Stock { Name = frm.Value.ToString() };
				_stockList.Add(stock);
			}
			frm.Dispose();
		}
		/// <summary>
		/// The department dropdown exists only when departments are distinguished; otherwise the
		/// filter is fixed to the configured current department.
		/// </summary>
		public override void InitToolbar(CommandBarStripElement toolBar)
		{
			base.InitToolbar(toolBar);

			_toolBar = toolBar;

		    CommandBarDropDownList cbDepartment = null;
		    if (_distinguishDepartment)
		    {
		        var depList = _stockService.GetDepartmentList(false);
		        cbDepartment = new CommandBarDropDownList
		        {
		            DropDownStyle = RadDropDownStyle.DropDownList,
		            DataSource = depList,
		            DisplayMember = "Name",
		            ValueMember = "pkID"
		        };
		        cbDepartment.ListElement.SelectedIndexChanged += Department_SelectedIndexChanged;
            }
		    else
		    {
		        // Without a dropdown, RefreshData always lists the stocks of the configured
		        // current department.
		        _selectedDepartment = _currentDepartment;
		    }


		    if (cbDepartment != null)
		    {
		        toolBar.Items.Add(cbDepartment);
		    }
		    toolBar.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
						new Telerik.WinControls.UI.CommandBarButton() { Name="NewStock", Text = Localization.StockCategoryModule.NewStock, ToolTipText = Localization.StockCategoryModule.NewStock, Image = Resources.General_NewRecord4 },
						new Telerik.WinControls.UI.CommandBarButton() { Name="DeleteStock", Text = Localization.StockCategoryModule.DeleteStock, ToolTipText = Localization.StockCategoryModule.DeleteStock, Image = Resources.General_DeleteRecord3 },
						new Telerik.WinControls.UI.CommandBarSeparator(),
						new Telerik.WinControls.UI.CommandBarButton() { Name="CopyStockItems", Text = Localization.StockCategoryModule.CopyStockItems, ToolTipText = Localization.StockCategoryModule.CopyStockItems, Image = Resources.General_CopyRecord },
						new Telerik.WinControls.UI.CommandBarSeparator(),
						new Telerik.WinControls.UI.CommandBarButton() { Name="NewCategory", Text=Localization.StockCategoryModule.NewCategory, ToolTipText=Localization.StockCategoryModule.NewCategory, Image=Resources.General_NewRecord3},
						new Telerik.WinControls.UI.CommandBarButton() { Name="EditCategory", Text=Localization.StockCategoryModule.EditCategory, ToolTipText=Localization.StockCategoryModule.EditCategory, Image= Resources.General_EditRecord },
						new Telerik.WinControls.UI.CommandBarButton() { Name="DeleteCategory", Text=Localization.StockCategoryModule.DeleteCategory, ToolTipText=Localization.StockCategoryModule.DeleteCategory, Image=Resources.General_DeleteRecord2}
					});

			// Click handlers are found by item Name, so these strings must match the Name values
			// in the array above.
			toolBar.Items["NewStock"].Click += NewStock_Click;
			toolBar.Items["DeleteStock"].Click += DeleteStock_Click;
			toolBar.Items["NewCategory"].Click += NewCategory;
			toolBar.Items["EditCategory"].Click += EditCategory;
			toolBar.Items["DeleteCategory"].Click += DeleteCategory;
			toolBar.Items["CopyStockItems"].Click += CopyStockItems;


			// Subscribed here rather than in the constructor because the handler enables and
			// disables items of _toolBar.
			this.grdStock.CurrentRowChanged += grdStock_CurrentRowChanged;
		}
		#endregion

		#region Department

		/// <summary>
		/// The cast assumes the dropdown's pkID values are ints; selecting the same department
		/// again does not reload the grid.
		/// </summary>
		private void Department_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			if (((RadListElement)sender).SelectedValue != null)
			{
				//no change → no action

				if (_selectedDepartment != (int)((RadListElement)sender).SelectedValue)
				{
					_selectedDepartment = (int)((RadListElement)sender).SelectedValue;
					RefreshData();
				}
			}
		}

		#endregion

		#region Stock

		#region Helpers

        /// <summary>
        /// Returns true only when a row is current, the service reports no stock items for its
        /// stock, and the user answers Yes; every other path returns false.
        /// </summary>
        private bool DeleteStockConfirmation()
        {
            var res = false;

            // The delete button and the grid's delete both reach this through the selected row;
            // without a current row nothing is deleted.
            var stock = (Stock)grdStock.CurrentRow?.DataBoundItem;
            if (stock != null)
            {
                //check if stock contains stockitems - if yes, do not delete the stock
                if (!_stockService.ContainsStockItems(stock.pkID))
                {
                    //delete?
                    if (MessageBox.Show(Resources.DeleteItemConfirmation,
                            Resources.Confirmation, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        res = true;
                    }
                }
                else
                {
                    // A stock that still holds items is refused with this message and the method
                    // returns false.
                    MessageBox.Show(Localization.StockCategoryModule.StockContainsStockItems,
                        Resources.Information, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            return res;
        }
		#endregion

		#region Toolbuttonklicks

		/// <summary>
		/// Novy nebo zmeneny sklad se ulozi, odebrany smaze.
		/// </summary>
		private void grdStock_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
		{
			// Remove entries are read from NewItems too; Remove deletes the stock, Add and
			// ItemChanged save it, and every other action is ignored.
			foreach (var row in e.NewItems)
			{
				var stock = (Stock)row.DataBoundItem;
				if (e.Action == NotifyCollectionChangedAction.Remove)
					_stockService.DeleteStock(stock);
				else if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.ItemChanged)
					_stockService.SaveStock(stock);
			}
		}

		/// <summary>
		/// The row is removed only after confirmation; persisting the removal is left to
		/// grdStock_RowsChanged.
		/// </summary>
		private void DeleteStock_Click(object sender, EventArgs e)
		{
			if (DeleteStockConfirmation())
			{
				grdStock.CurrentRow.Delete();
			}
		}
		#endregion

		#region Gridhandling
		/// <summary>
		/// Columns bind by property name and AutoGenerateColumns is off, so only these six Stock
		/// properties are shown; ID is read-only and headers come from the metadata display names.
		/// </summary>
		private void InitGridColumns()
		{
			this.grdStock.Columns.AddRange(new GridViewDataColumn[] {
				new Telerik.WinControls.UI.GridViewTextBoxColumn("pkID") { HeaderText = "ID", ReadOnly = true },
				new Telerik.WinControls.UI.GridViewTextBoxColumn("Name") { HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata),"Name") },
				new Telerik.WinControls.UI.GridViewTextBoxColumn("Seq_Receipt") { HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata),"Seq_Receipt") },
				new Telerik.WinControls.UI.GridViewTextBoxColumn("Seq_Transfer") { HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata),"Seq_Transfer") },
				new Telerik.WinControls.UI.GridViewTextBoxColumn("Seq_Release") { HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "Seq_Release") },
				new Telerik.WinControls.UI.GridViewTextBoxColumn("Seq_InventoryCheck") { HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(Stock.StockMetadata), "Seq_InventoryCheck") }
				});
			grdStock.AutoGenerateColumns = false;

			// Deleting a row from inside the grid goes through the same confirmation as the
			// toolbar button.
			grdStock.UserDeletingRow += new GridViewRowCancelEventHandler(grdStock_UserDeletingRow);
		}

		void grdStock_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
		{
			if (!DeleteStockConfirmation())
			{
				// Cancelling keeps the row, so nothing is deleted in the service.
				e.Cancel = true;
			}
		}

		#endregion

		# endregion

		#region Stock Categories

		//initialization of the Categories part

		private void InitCategoriesMenu()
		{
			// New, edit and delete share their handlers with the toolbar buttons; moving up and
			// down is offered only in this context menu.
			RadMenuItem newCategory = new RadMenuItem(Localization.StockCategoryModule.NewCategory);
			newCategory.Click += NewCategory;
			newCategory.Image = Resources.General_NewRecord;

			RadMenuItem editCategory = new RadMenuItem(Localization.StockCategoryModule.EditCategory);
			editCategory.Click += EditCategory;
			editCategory.Image = Resources.General_EditRecord;

			RadMenuItem deleteCategory = new RadMenuItem(Localization.StockCategoryModule.DeleteCategory);
			deleteCategory.Click += DeleteCategory;
			deleteCategory.Image = Resources.General_DeleteRecord;

			RadMenuItem moveUpCategory = new RadMenuItem(Localization.StockCategoryModule.MoveUpCategory);
			moveUpCategory.Click += MoveUpCategory;
			moveUpCategory.Image = Resources.Up;

			RadMenuItem moveDownCategory = new RadMenuItem(Localization.StockCategoryModule.MoveDownCategory);
			moveDownCategory.Click += MoveDownCategory;
			moveDownCategory.Image = Resources.Down;

			//create context menu for categories
            ctxMenu.Items.AddRange(newCategory, editCategory, deleteCategory, moveUpCategory, moveDownCategory);
		}

		#region Eventhandling

		/// <summary>
		/// The selected node becomes the parent; choosing the root, whose Tag is null, creates a
		/// top-level category with no parent key.
		/// </summary>
		private void NewCategory(object sender, EventArgs e)
		{
			if (_currentStock != null && trvStockCategories.SelectedNode != null)
			{
				var node = trvStockCategories.SelectedNode;
				var parentCategory = (StockCategory)node.Tag;
				InputForm frm = new InputForm();
				frm.Caption = Localization.StockCategoryModule.NewCategory;
				frm.Caption = Localization.StockCategoryModule.NewCategory;

				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					StockCategory category = new StockCategory
					{
						Name = frm.Value as string,
						Visible = true
					};
					if (parentCategory != null)
					{
                        category.StockCategory_FK = parentCategory.pkID;
					}
					category.Stock_FK = _currentStock.pkID;
					// The category is saved first and the returned instance is kept, so the node's
					// Tag holds the stored entity.
					category = _stockService.SaveStockCategory(category);

					var subNode = new RadTreeNode(category.Name, true);
					subNode.PropertyChanged += node_PropertyChanged;
					subNode.Tag = category;

					subNode.Checked = true;
					node.Nodes.Add(subNode);
					node.Expand();
					// Renumbering the parent's children gives the new category the last print
					// order, for example 4 when it joins three siblings.
					ResetOrder(subNode.Parent);
				}
				frm.Dispose();
			}
		}

		/// <summary>
		/// The root node has a null Tag and is skipped; on OK the node takes the category returned
		/// by the form and its name.
		/// </summary>
		private void EditCategory(object sender, EventArgs e)
		{
			if (_currentStock != null)
			{
				RadTreeNode trvNode = trvStockCategories.SelectedNode;
				if (trvNode != null)
				{
					StockCategory category = trvNode.Tag as StockCategory;
					if (category != null)
					{
						StockCategoryForm frm = new StockCategoryForm(category.pkID);
						if (frm.ShowDialog() == DialogResult.OK)
						{
							category = frm.StockCategory;
							trvNode.Tag = category;
							trvNode.Text = category.Name;
						}
						frm.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Example: siblings A, B, C with C selected; prevId is 1, C is removed and reinserted at 1
		/// giving A, C, B, and ResetOrder stores 1, 2, 3 in that order. A first child has no
		/// PrevNode and is left alone.
		/// </summary>
		private void MoveUpCategory(object sender, EventArgs e)
		{
			if (_currentStock != null)
			{
				RadTreeNode trvNode = trvStockCategories.SelectedNode;
				if (trvNode != null && trvNode.PrevNode != null)
				{
					RadTreeNode parentNode = trvNode.Parent;
					int prevId = trvNode.PrevNode.Index;
					trvNode.Remove();
					parentNode.Nodes.Insert(prevId, trvNode);
					trvStockCategories.SelectedNode = trvNode;
					ResetOrder(parentNode);
				}
			}
		}

		/// <summary>
		/// nextId is read before removal, which is what lets the insert land one place further
		/// down. Example: A, B, C with A selected; nextId is 1, removal leaves B, C, inserting at 1
		/// gives B, A, C.
		/// </summary>
		private void MoveDownCategory(object sender, EventArgs e)
		{
			if (_currentStock != null)
			{
				RadTreeNode trvNode = trvStockCategories.SelectedNode;
				if (trvNode != null && trvNode.NextNode != null)
				{
					RadTreeNode parentNode = trvNode.Parent;
					int nextId = trvNode.NextNode.Index;
					trvNode.Remove();
					parentNode.Nodes.Insert(nextId, trvNode);
					trvStockCategories.SelectedNode = trvNode;
					ResetOrder(parentNode);
				}
			}
		}

        // after a category is added or the order was changed we have 
        // to reorder the category list
        private void ResetOrder(RadTreeNode parentNode)
        {
            StockCategory category;
            int id = 1;
            foreach (RadTreeNode node in parentNode.Nodes)
            {
                category = node.Tag as StockCategory;
                category.printOrder = id++;
                _stockService.SaveStockCategory(category);
            }
        }

		/// <summary>
		/// A category the service reports as referenced is refused; otherwise, after confirmation,
		/// it is deleted in the service and its node, with any child nodes, leaves the tree.
		/// </summary>
		private void DeleteCategory(object sender, System.EventArgs e)
		{
			if (_currentStock != null)
			{
				RadTreeNode trvNode = trvStockCategories.SelectedNode;
				if (trvNode != null)
				{
					StockCategory category = trvNode.Tag as StockCategory;
					if (category != null)
					{
						if (!_stockService.ExistReferenceToCategory(category))
						{
							if (MessageBox.Show(Resources.DeleteItemConfirmation,
													Resources.Confirmation, MessageBoxButtons.YesNo,
													MessageBoxIcon.Question) == DialogResult.Yes)
							{
								_stockService.DeleteStockCategory(category);
								trvNode.Remove();
							}
						}
						else // Exist reference to StockCategory
						{
							MessageBox.Show(Localization.StockCategoryModule.CategoryReferenceExists,
												Resources.Error,
												MessageBoxButtons.OK,
												MessageBoxIcon.Error);

							return;    // StockCategory wurde nicht gelöscht!
						}
					}
				}

			}
		}
		#endregion

		#region Auswahl der Stock

		/// <summary>
		/// Rebuilds the tree for the newly selected stock under a root node whose Tag is null and
		/// whose check state is indeterminate, then selects that root. Category editing and the
		/// tree are enabled only when the stock's Department_FK equals the configured current
		/// department.
		/// </summary>
		private void grdStock_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
		{
			bool bCurrentDepartment = false;
			if (this.grdStock.CurrentRow != null)
			{
				_currentStock = grdStock.CurrentRow.DataBoundItem as Stock;
				trvStockCategories.Nodes.Clear();
				if (_currentStock != null)
				{
					RadTreeNode node = new RadTreeNode();
					node.Text = string.Format(Localization.StockCategoryModule.CategoryRootItem, _currentStock.Name);
					node.Tag = null;
					node.CheckState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
					trvStockCategories.Nodes.Add(node);
					// Top-level order in the tree follows printOrder as stored, the same order
					// ResetOrder writes.
					var categories =
						_stockService.GetStockCategories(_currentStock.pkID, null, true)
							.OrderBy(p => p.printOrder)
							.ToList();
					PopulateCategoriesTree(node.Nodes, categories);
					trvStockCategories.ExpandAll();
					trvStockCategories.SelectedNode = node;
					if (_currentStock.Department_FK == _currentDepartment)
					{
						bCurrentDepartment = true;
					}
				}
			    // A current row not bound to a Stock leaves bCurrentDepartment false, so these
			    // items are disabled.
			    _toolBar.Items["NewCategory"].Enabled = bCurrentDepartment;
			    _toolBar.Items["EditCategory"].Enabled = bCurrentDepartment;
			    _toolBar.Items["DeleteCategory"].Enabled = bCurrentDepartment;
			    trvStockCategories.Enabled = bCurrentDepartment;
			}
			else
			{
				// With no current row, the tree and toolbar states keep their previous contents;
				// only _currentStock is cleared.
				_currentStock = null;
			}
		}
		#endregion

		#region Helper Methods

		/// <summary>
		/// Recursively adds one node per category and its StockCategory1 children, sorted by
		/// printOrder; a category marked Deleted is skipped together with its whole subtree.
		/// </summary>
		protected void PopulateCategoriesTree(RadTreeNodeCollection collection, IEnumerable<StockCategory> categories)
		{
			foreach (StockCategory category in categories)
			{
				if (!category.Deleted)
				{
					RadTreeNode newNode = new RadTreeNode();
					newNode.Text = category.Name;
					newNode.Tag = category;
					// Checked is set before PropertyChanged is subscribed, so filling the tree
					// does not save every category again.
					newNode.Checked = category.Visible;
					newNode.PropertyChanged += node_PropertyChanged;
					collection.Add(newNode);
					PopulateCategoriesTree(newNode.Nodes, category.StockCategory1.OrderBy(p => p.printOrder));
				}
			}
			return;
		}

		/// <summary>
		/// Copies a category node's checkbox into Visible and saves it; the root node has no
		/// category Tag and is ignored, and the exact type check excludes subclasses of
		/// RadTreeNode.
		/// </summary>
		void node_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CheckState" && sender.GetType() == typeof(RadTreeNode))
			{
				var categoryNode = ((RadTreeNode) sender).Tag as StockCategory;
				if (categoryNode != null)
				{
					categoryNode.Visible = ((RadTreeNode)sender).Checked;
					_stockService.SaveStockCategory(categoryNode);
				}
			}
		}

		/// <summary>
		/// The grid's built-in clear-value menu item is found by its localized text from the
		/// current provider, and only the first match is disabled.
		/// </summary>
		private void grdStock_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
		{
			string clearValueMenuText = LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString("ClearValueMenuItem");

			foreach (RadMenuItemBase item in e.ContextMenu.Items)
			{
				if (item.Text == clearValueMenuText)
				{
					item.Enabled = false;
					break;
				}
			}
		}

		/// <summary>
		/// Does nothing until a stock is selected; the form receives the current stock's key.
		/// </summary>
		private void CopyStockItems(object sender, EventArgs e)
		{
			if (_currentStock != null)
			{
				CopyStockItemsForm frm = new CopyStockItemsForm(_currentStock.pkID);
				frm.ShowDialog();
			}
		}


		/// <summary>
		/// The designer container, which owns the context menu, is disposed before the base class.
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
		/// Lays out a split container with the stock grid on the left and the category tree on the
		/// right; the tree has checkboxes, drag and drop, and ctxMenu attached.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.grdStock = new Telerik.WinControls.UI.RadGridView();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.trvStockCategories = new Telerik.WinControls.UI.RadTreeView();
            this.ctxMenu = new Telerik.WinControls.UI.RadContextMenu(this.components);
            this.ctxMenuManager = new Telerik.WinControls.UI.RadContextMenuManager();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(669, 318);
            this.radSplitContainer1.SplitterWidth = 5;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.grdStock);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(328, 318);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.006024092F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-4, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // grdStock
            // 
            this.grdStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStock.Location = new System.Drawing.Point(0, 0);
            this.grdStock.MasterTemplate.AutoGenerateColumns = false;
            this.grdStock.MasterTemplate.ShowFilteringRow = false;
            this.grdStock.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdStock.Name = "grdStock";
            this.grdStock.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.grdStock.ShowGroupPanel = false;
            this.grdStock.Size = new System.Drawing.Size(328, 318);
            this.grdStock.TabIndex = 0;
            this.grdStock.Text = "radGridView1";
            this.grdStock.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.grdStock_ContextMenuOpening);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.trvStockCategories);
            this.splitPanel2.Location = new System.Drawing.Point(333, 0);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(336, 318);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.006024122F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(4, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // trvStockCategories
            // 
            this.trvStockCategories.AllowDragDrop = true;
            this.trvStockCategories.CheckBoxes = true;
            this.trvStockCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvStockCategories.Location = new System.Drawing.Point(0, 0);
            this.trvStockCategories.Name = "trvStockCategories";
            this.trvStockCategories.RadContextMenu = this.ctxMenu;
            this.trvStockCategories.ShowLines = true;
            this.trvStockCategories.Size = new System.Drawing.Size(336, 318);
            this.trvStockCategories.SpacingBetweenNodes = -1;
            this.trvStockCategories.TabIndex = 0;
            this.trvStockCategories.Text = "radTreeView1";
            // 
            // StockCategoryModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.radSplitContainer1);
            this.Name = "StockCategoryModule";
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStock.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		#endregion

		#region Variablen

		private IStockService _stockService = null;
		private bool _useDepartments;
		private bool _distinguishDepartment;
		private int _currentDepartment;
		/// <summary>
		/// Null until a department is picked in the dropdown when departments are distinguished;
		/// otherwise InitToolbar sets it to _currentDepartment.
		/// </summary>
		private int? _selectedDepartment;

		private CommandBarStripElement _toolBar;

		/// <summary>
		/// The list bound to grdStock; RefreshData replaces it on every reload.
		/// </summary>
		BindingList<Stock> _stockList;
		/// <summary>
		/// The stock whose categories the tree shows; the category handlers do nothing while it is
		/// null.
		/// </summary>
		Stock _currentStock;
		ReaderWriterLockSlim _rws = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

		private IContainer components;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel1;
        private RadGridView grdStock;
        private SplitPanel splitPanel2;
        private RadTreeView trvStockCategories;
        private RadContextMenu ctxMenu;
        private RadContextMenuManager ctxMenuManager;

        #endregion
    }
}
