/*
 * Shows the items of one chosen stock in a read-only, virtual-mode grid and runs item maintenance
 * from toolbar buttons. InitToolbar builds the stock drop-down, plus a department drop-down that
 * narrows it when the Department config value is true. It then restores the earlier choice from
 * _selectedStockID and _selectedDepartment, wires the handlers and calls RefreshModule, which
 * passes the selected stock ID to the grid. RefreshModule and the button handlers read _cboStock,
 * so they depend on InitToolbar having run first. The handlers open item dialogs, delete items
 * whose quantity is zero, import items from a CSV file, and then refresh the grid.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Linq;
using System;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using POS.Security;
using POS.DataService;
using POS.DataService.Services;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.Expert.Forms;
using POS.Expert.Localization;
using POS.Expert.Controls;
using POS.Expert.Modules;
using CommonServiceLocator;

namespace POS.Expert.Modules
{ 
    [AuthorizationAttribute("F21D50FF-E15A-4EBF-849A-97096C9A4ACE")]
    public partial class StockContentModule2 : ModuleBase
    {
        /// <summary>
        /// Resolved once in the constructor and used for every stock, department, unit and item
        /// call in this module.
        /// </summary>
        IStockService _stockService;
        /// <summary>
        /// Used only by the CSV import, to read the tax list.
        /// </summary>
        ISystemService _sysService;

        /// <summary>
        /// Created anew on every InitToolbar call. Its value is a stock pkID, which the grid, the
        /// new-item dialogs and the import all read.
        /// </summary>
        CommandBarDropDownList _cboStock;
        /// <summary>
        /// Stays null when departments are switched off in config, and the later department steps
        /// test for that null.
        /// </summary>
        CommandBarDropDownList _cboDepartment;
        

        /// <summary>
        /// Keep the last stock and department choice across InitToolbar calls, so a rebuilt toolbar
        /// comes back with the same selection. Null means nothing is chosen.
        /// </summary>
        int? _selectedStockID = null;
        int? _selectedDepartment = null;

        #region Constructors and initialization

        public StockContentModule2()
        {

            // The grid object is created in InitializeComponent, so this call has to come before
            // grdStockContent.InitializeGrid.
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            // Gives the grid the stock service it loads its rows through. The stock to show is set
            // later by RefreshModule.
            grdStockContent.InitializeGrid(_stockService);
        }

        public override void RefreshModule()
        {
            // A null or zero selection leaves the grid on the stock it already had. For example,
            // an empty stock list changes nothing.
            if (_cboStock.SelectedValue != null && (int)_cboStock.SelectedValue != 0)
            {
                grdStockContent.StockID = (int)_cboStock.SelectedValue;
                // Makes the grid repaint so that it reloads its rows for the new StockID.
                grdStockContent.Invalidate();
            }
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);
            IList<Stock> stockList;
            IList<Department> departmentList;

            

            // Taken before the drop-downs are rebuilt, so a stock chosen in an earlier toolbar
            // build is selected again.
            int? selStock = _selectedStockID;
            
                _cboStock = new CommandBarDropDownList() { DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList, DisplayMember = "Name", ValueMember = "pkID" };
            

            //Department
            if ((bool)(_stockService.GetConfigValue(ConfigKey.Department)))
            {
               
                // With departments on, the stock list is filled only later by SelectDepartment,
                // once a department is known.
                departmentList = _stockService.GetDepartmentList(false);

                _cboDepartment = new CommandBarDropDownList() { DropDownStyle = RadDropDownStyle.DropDownList, DataSource = departmentList, DisplayMember = "Name", ValueMember = "pkID" };
                // With departments enabled, the first department is the default; with no
                // department there is none.
                if (_selectedDepartment == null) _selectedDepartment = departmentList.Select(d => (int?)d.pkID).FirstOrDefault();




            }
            else
            {
                // Without departments, every stock is listed at once.
                stockList = _stockService.GetStockList(false, null);
                _cboStock.DataSource = stockList;
            }

            

            RadCommandBarBaseItemCollection toolbarItems = toolBar.Items;
            // These buttons are found again below by their Name, so each Name must match the
            // lookup that attaches its Click handler.
            toolbarItems.AddRange(new RadCommandBarBaseItem[]
            {
                
                new CommandBarButton()
                {
                    Name = "NewStockItem",
                    Text = Localization.StockContentModule.NewStockItem,
                    ToolTipText = Localization.StockContentModule.NewStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_NewRecord,
                },

               

                new CommandBarButton()
                {
                    Name = "NewProduct",
                    Text = Localization.StockContentModule.NewStockItemProduct,
                    ToolTipText = Localization.StockContentModule.NewStockItemProductToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_NewProduct
                },

                new CommandBarButton()
                {
                    Name = "CloneItem",
                    Text = Localization.StockContentModule.CloneStockItem,
                    ToolTipText = Localization.StockContentModule.CloneStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_NewProduct,
                },

                new CommandBarButton()
                {
                    Name = "Edit",
                    Text = Localization.StockContentModule.EditStockItem,
                    ToolTipText = Localization.StockContentModule.EditStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_EditRecord
                },
                new CommandBarButton()
                {
                    Name = "Transaction",
                    Text = Localization.StockContentModule.ShowTransaction,
                    ToolTipText = Localization.StockContentModule.ShowTransactionToolTip,
                    Image = global::POS.Expert.Properties.Resources.Stock_ShowTransaction
                },
                new CommandBarButton()
                {
                    Name = "Delete",
                    Text = Localization.StockContentModule.DeleteStockItem,
                    ToolTipText = Localization.StockContentModule.DeleteStockItemToolTip,
                    Image = global::POS.Expert.Properties.Resources.General_DeleteRecord
                },
                 new CommandBarButton()
                {
                    Name = "ImportStockItems",
                    Text = Localization.StockContentModule.ImportStockItems,
                    ToolTipText = Localization.StockContentModule.ImportStockItemsToolTip,
                    Image = global::POS.Expert.Properties.Resources.Down
                }
            });


            // Adds the department list only when departments are enabled, and fills the stock list
            // from it. With no department at all, an empty list is used, so the cast to
            // IList<Stock> further down still finds a list.
            if (_cboDepartment != null)
            {
                toolBar.Items.Add(_cboDepartment);
                _cboDepartment.SelectedValue = _selectedDepartment;
                if (_selectedDepartment.HasValue)
                    SelectDepartment((int)_selectedDepartment);
                else
                    _cboStock.DataSource = new List<Stock>();
            }

                 // Added after the department list, so the stock list follows it on the toolbar.
                 toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            { _cboStock});
               

            // Handlers are attached through the Name given to each button above. A missing or
            // misspelled name would make the lookup fail.
            toolBar.Items["NewStockItem"].Click += new EventHandler(NewItem_Click);
            toolBar.Items["NewProduct"].Click += new EventHandler(NewItemProduct_Click);
            toolBar.Items["CloneItem"].Click += new EventHandler(CloneItem_Click);
            toolBar.Items["Edit"].Click += new EventHandler(OpenItem_Click);
            toolBar.Items["Transaction"].Click += new EventHandler(ShowTransaction_Click);
            toolBar.Items["Delete"].Click += new EventHandler(DeleteItem_Click);
            toolBar.Items["ImportStockItems"].Click += new EventHandler(ImportStockItems_Click);

            

            // With no earlier choice, the first stock in the list is used. An empty list leaves
            // the selection null, and RefreshModule then leaves the grid as it is.
            if (!selStock.HasValue)
            {
                Stock firstStock = ((IList<Stock>)_cboStock.DataSource).FirstOrDefault();
                if (firstStock != null)
                {
                    selStock = firstStock.pkID;
                }
            }

            _cboStock.SelectedValue = selStock;
            // Keeps the field in step with the selection set here, so the next toolbar rebuild
            // restores the same stock.
            _selectedStockID = selStock;

            // The change handlers are attached only after the initial selection has been set, so
            // setting SelectedValue in code above does not run them during setup.
            if (_cboDepartment != null)
            {
                _cboDepartment.ListElement.SelectedIndexChanged += Department_SelectedIndexChanged;
            }
            _cboStock.ListElement.SelectedIndexChanged += Stock_SelectedIndexChanged;
            // Loads the grid for the stock selected above.
            RefreshModule();
        


        }



        #endregion

        #region Events
        /// <summary>
        /// Loads the stocks of the department held in _selectedDepartment; both callers set that
        /// field first. The stock selection and _selectedStockID are cleared before the new list is
        /// bound, so no stock from the previous department stays selected.
        /// </summary>
        private void SelectDepartment(int departmentID)
        {
            IList<Stock> stockList = _stockService.GetStockList(false, _selectedDepartment);
            _cboStock.SelectedValue = null;
            _selectedStockID = null;

            _cboStock.DataSource = stockList;

        }


        /// <summary>
        /// Records the chosen stock so that a toolbar rebuild restores it, then reloads the grid. A
        /// null selection clears the field, and RefreshModule then keeps the grid on its previous
        /// stock.
        /// </summary>
        private void Stock_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                if (_selectedStockID != (int)((RadListElement)sender).SelectedValue)
                {
                    _selectedStockID = (int)((RadListElement)sender).SelectedValue;
                }
            }
            else
                _selectedStockID = null;
           
            RefreshModule();
        }

        /// <summary>
        /// Reloads the stock list only when the department really changes. A null selection clears
        /// the field and leaves the stock list as it is.
        /// </summary>
        private void Department_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (((RadListElement)sender).SelectedValue != null)
            {
                if (_selectedDepartment != (int)((RadListElement)sender).SelectedValue)
                {
                    _selectedDepartment = (int)((RadListElement)sender).SelectedValue;
                    SelectDepartment((int)_selectedDepartment);
                }
            }
            else
                _selectedDepartment = null;
            
        }

        /// <summary>
        /// Reloads the grid for the stock that is currently selected.
        /// </summary>
        private void Stock_Click(object sender, EventArgs e)
        {
            RefreshModule();
        }

        /// <summary>
        /// Needs the Remove right. The item under the grid cursor is deleted only after
        /// DeleteStockItemConfirmation agrees, and the grid is then refreshed.
        /// </summary>
        private void DeleteItem_Click(object sender, EventArgs e)
        {

            if (CheckPermission(POS.Security.AccessRight.Remove))
            {
                StockItem current = grdStockContent.CurrentStockItem;
                if (current != null && DeleteStockItemConfirmation(current))
                {

                    _stockService.DeleteStockItem(current);
                    RefreshModule();
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            
        }

        /// <summary>
        /// Returns true only for an item with zero quantity whose deletion the user confirms with
        /// Yes. An item with any other quantity gets an error box and false, so it is never
        /// deleted.
        /// </summary>
        private bool DeleteStockItemConfirmation(StockItem current)
        {
            bool result = false;

            if (current.Quantity == 0)
            {
                if (MessageBox.Show(Properties.Resources.DeleteItemConfirmation, Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    result = true;
            }
            else
            {
                MessageBox.Show(Localization.StockContentModule.StockItemHasValue, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        private void OpenItem_Click(object sender, EventArgs e)
        {
          

            // Opens the current item in its dialog. After OK only the current grid row is redrawn,
            // not the whole grid.
            StockItem current = grdStockContent.CurrentStockItem;
            if(current != null)
                if (new StockItemForm(current.pkID, false).ShowDialog() == DialogResult.OK)
                {
                    grdStockContent.CurrentRow.InvalidateRow();
                }
        }


        /// <summary>
        /// Opens an empty item dialog for the selected stock, with false as the last argument. The
        /// grid content is reloaded after OK.
        /// </summary>
        private void NewItem_Click(object sender, EventArgs e)
        {
            // Nothing is opened when no stock is selected.
            if (_cboStock.SelectedValue == null) return;
            StockItemForm frm = new StockItemForm((int)_cboStock.SelectedValue, "", false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                grdStockContent.RefreshContent();
            }
        }

        /// <summary>
        /// Same as NewItem_Click, except that the last dialog argument is true.
        /// </summary>
        private void NewItemProduct_Click(object sender, EventArgs e)
        {
            if (_cboStock.SelectedValue == null) return;
            StockItemForm frm = new StockItemForm((int)_cboStock.SelectedValue, "", true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                grdStockContent.RefreshContent();
            }
        }

        /// <summary>
        /// Needs the Write right. Opens the dialog for the current item with true as the second
        /// argument, refreshes the grid after OK, and disposes the modal form afterwards.
        /// </summary>
        private void CloneItem_Click(object sender, EventArgs e)
        {
            if (CheckPermission(POS.Security.AccessRight.Write))
            {
                StockItem current = grdStockContent.CurrentStockItem;
                if (current != null)
                {
                    StockItemForm frm = new StockItemForm(current.pkID, true);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        RefreshModule();
                    }
                    frm.Dispose();
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.AccessDenied, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Shows the transactions of the current item in a modal form, which is disposed when it
        /// closes. Nothing happens when no row is current.
        /// </summary>
        private void ShowTransaction_Click(object sender, EventArgs e)
        {
            StockItem current = grdStockContent.CurrentStockItem;
            if (current != null)
            {
                StockItemTransactionForm frm = new StockItemTransactionForm(current.pkID);
                frm.ShowDialog();
                frm.Dispose();

            }
        }

        /// <summary>
        /// Imports or updates items of the selected stock from a CSV file with a header row.
        /// ItemNo, Name, SalePrice and Unit are required. Ean1, ShortName, Note, OriginCountry,
        /// Visible, Weighted, Category and Vat are optional. The file is read with code page 1250.
        /// </summary>
        private void ImportStockItems_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "CSV Soubory (*.csv)|*.csv|Textové soubory (*.txt)|*.txt|Všechny soubory (*.*)|*.*";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {

                DataTable data = CSVHelper.Load(ofd.FileName, true, Encoding.GetEncoding(1250));
                if (data.Columns.Contains("ItemNo") && data.Columns.Contains("Name") && data.Columns.Contains("SalePrice") && data.Columns.Contains("Unit"))
                {
                    // The units, taxes, categories and price count are loaded once before the
                    // loop, and every row is matched against these lists.
                    IList<StockUnit> unitList = _stockService.GetUnitList(null);
                    IList<Tax> taxes = _sysService.GetTaxes();

                    // The tax with ListOrder 1 is used whenever a row has no Vat column, an
                    // unparsable Vat value, or a rate that matches no tax.
                    Tax defaultTax = taxes.Where(p => p.ListOrder == 1).FirstOrDefault();
                    Tax itemTax;

                    // rootCategory is the first category the service returns for the selected
                    // stock. It is the fallback when a row names no known category.
                    IList<StockCategory> categories = _stockService.GetStockCategories((int)_cboStock.SelectedValue);
                    StockCategory rootCategory = categories.FirstOrDefault();
                    StockCategory finalCategory;

                    StockItemPrice price;

                    StockItem sItem;
                    int itemCount = 0;

                    // The number of price levels a new item gets. For example, 3 creates prices
                    // for levels 1, 2 and 3.
                    int priceCount = (int)_stockService.GetConfigValue(ConfigKey.NumberOfPrices);

                    string unitName;
                    decimal taxValue;
                    string categoryFullName;

                    foreach (DataRow row in data.Rows)
                    {
                        // Looks up an existing item by its trimmed ItemNo within the selected
                        // stock. A null result means the row creates a new item.
                        sItem = _stockService.GetStockItemByItemNo((int)_cboStock.SelectedValue, (row["ItemNo"] as string).Trim(), false);
                        

                        unitName = row["Unit"] as string;
                        StockUnit unit = unitList.Where(p => p.Name.Trim() == unitName.Trim()).FirstOrDefault();
                        // A row whose Unit name, trimmed, matches no unit is skipped without a
                        // message and is not counted in itemCount.
                        if (unit != null)
                        {
                            if (data.Columns.Contains("Vat") && decimal.TryParse((row["Vat"] as string).Trim(), out taxValue))
                            {
                                // The tax is matched by exact rate value. For example, "21"
                                // matches a tax whose Value is 21.
                                itemTax = taxes.Where(p => p.Value == taxValue).FirstOrDefault();
                            }
                            else
                            {
                                itemTax = defaultTax;
                            }
                            if (itemTax == null)
                            {
                                itemTax = defaultTax;
                            }

                            decimal importPrice;
                            if (decimal.TryParse((row["SalePrice"] as string).Trim(), out importPrice))
                            {
                                // Turns a gross sale price into a net one. For example, 121 at a
                                // tax of 21 gives 121 / 121 * 100 = 100. An unparsable price
                                // becomes 0.
                                importPrice =  importPrice / (100 + itemTax.Value) * 100;
                            }
                            else
                            {
                                importPrice = 0;
                            }

                            if (sItem == null)
                            {
                                sItem = new StockItem();

                                sItem.ItemNo = (row["ItemNo"] as string).Trim();
                                sItem.Stock_FK = (int)_cboStock.SelectedValue;
                            }

                            sItem.StockUnit_FK = unit.pkID;
                            sItem.VatRate_FK = itemTax.pkID;

                            sItem.Name = (row["Name"] as string).Trim();

                            if (data.Columns.Contains("ean1"))
                            {
                                // An EAN already stored on the item is kept. The file fills it in
                                // only when the item has none.
                                if (sItem.Ean1 == null || sItem.Ean1.Trim().Length == 0)
                                {

                                    sItem.Ean1 = (row["ean1"] as string).Trim();
                                }
                            }

                            if (data.Columns.Contains("ShortName"))
                            {
                                sItem.ShortName = (row["ShortName"] as string).Trim();
                                // Cut to its first 40 characters, so a 45-character name keeps
                                // characters 1 to 40.
                                if (sItem.ShortName.Length > 40)
                                    sItem.ShortName = sItem.ShortName.Substring(0, 40);
                            }
                            if (data.Columns.Contains("Note"))
                                sItem.Note = (row["Note"] as string).Trim();
                            if (data.Columns.Contains("OriginCountry"))
                                sItem.OriginCountry = (row["OriginCountry"] as string).Trim();

                            bool boolResult;
                            if (data.Columns.Contains("Visible"))
                            {
                                // bool.TryParse accepts only "true" or "false", in any letter
                                // case, so a value such as "1" or "yes" sets false.
                                if (bool.TryParse(row["Visible"] as string, out boolResult))
                                    sItem.Visible = boolResult;
                                else
                                    sItem.Visible = false;
                            }
                            else
                                // pokud není column Visible nastavim default value
                                sItem.Visible = false;

                            if (data.Columns.Contains("Weighted"))
                            {
                                if (bool.TryParse(row["Weighted"] as string, out boolResult))
                                    sItem.Weighted = boolResult;
                                else
                                    sItem.Weighted = false;
                            }
                            else 
                                // pokud není column Weighted nastavim default value
                                sItem.Weighted = false;


                            if (data.Columns.Contains("Category"))
                            {
                                categoryFullName = (row["Category"] as string).Trim();
                                // Spaces are removed from both sides before comparing, so "A / B"
                                // matches "A/B". An unmatched path falls back to the first
                                // category returned; in a stock without categories the item's
                                // category is left as it is.
                                finalCategory = categories.Where(p => p.FullName.Replace(" ", "") == categoryFullName.Replace(" ", "")).FirstOrDefault();
                                if (finalCategory != null)
                                    sItem.StockCategory_FK = finalCategory.pkID;
                                else if (rootCategory != null)
                                    sItem.StockCategory_FK = rootCategory.pkID;
                            }
                            else if (rootCategory != null)
                                sItem.StockCategory_FK = rootCategory.pkID;

                         

                            // A new item, with pkID 0, gets one price per level, each with the
                            // same net price and tax. It is saved first so the prices receive
                            // their keys, and then the level 1 price becomes its default price.
                            if (sItem.pkID == 0)
                            {
                                // Je přidávána nová položka zkladních vlastností
                                for (int level = 1; level <= priceCount; level++)
                                {
                                    price = new StockItemPrice() { PriceLevel = level, SalePrice = importPrice, SaleVat_FK = itemTax.pkID };
                                    sItem.StockItemPrices.Add(price);
                                }
                                sItem = _stockService.SaveStockItem(sItem);
                               price = sItem.StockItemPrices.Where(p => p.PriceLevel == 1).First();
                               
                               sItem.DefaultPrice_FK = price.pkID;
                            }
                            else
                            {
                                // For an existing item, only the price at the level of its current
                                // default price is updated. Prices at other levels keep their
                                // values.
                                price = sItem.StockItemPrices.Where(p=> p.PriceLevel == sItem.DefaultPrice.PriceLevel).FirstOrDefault();

                                price.SalePrice = importPrice;
                            }




                            
                            // Saves every row. For a new item this is the second save, which
                            // stores the default-price link set above.
                            _stockService.SaveStockItem(sItem);

                            itemCount++;
                        }
                    }

                    // Reloads the grid once after the whole file has been processed, and then
                    // reports how many rows were saved.
                    RefreshModule();

                    MessageBox.Show(string.Format("Počet naimportovaných položek: {0}", itemCount), Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    MessageBox.Show("CSV soubor musí obsahovat sloupce ItemNo, Name, SalePrice a Unit!", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }       

      #endregion

        #region Module interface
        /// <summary>
        /// The module never blocks closing.
        /// </summary>
        public override bool CanClose()
        {
            return true;
        }



       
        #endregion

    }
}
