/*
 * Edits one stored inventory check: a header (stock, date, document number, note) bound through
 * srcInventoryCheck, and a grid of counted lines bound through srcItems to the check's
 * InventoryCheckItem collection. Lines come from typing a code in the grid, the stock item search
 * form, a serial scale, a CSV file or a CipherLab terminal. Each path adds to a non-deleted line
 * for the same stock item or appends a new one. Deleted lines stay in the collection, flagged
 * Deleted and hidden by a grid filter. Saving goes through IStockService; creating the transaction
 * refreshes book quantities to the check date and turns the check into a stock document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using static POS.Expert.Code.CipherLabHelper;
using POS.Expert.Localization;
using POS.Expert.Properties;
using POS.Hardware;
using CommonServiceLocator;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class InventoryCheckForm : POSBaseForm
    {
        private IStockService _stockService;
        private ISystemService _sysService;
        /// <summary>
        /// Set by ItemNo validation and read by srcItems_AddingNew; it holds the item of the last
        /// code that passed validation, which need not be the selected row's item.
        /// </summary>
        private StockItem _currentStockItem;
        private StockItemSearchForm _searchForm;
        private InventoryCheck _inventoryCheck;
        /// <summary>
        /// Stored lines deleted in the grid. The list is created on the first such deletion and
        /// passed to DeleteInventoryCheckItems on every save or conversion.
        /// </summary>
        private List<InventoryCheckItem> _removedItems;
        private bool _stockInSalePrices;
        /// <summary>
        /// Read in InitGridColumns; when true the counter sees no book quantity, price or
        /// difference, only the counted amount.
        /// </summary>
        private bool _blindInventory;
        /// <summary>
        /// When true, amounts can also be entered as ContentQuantity, which is converted into
        /// NewQuantity before saving.
        /// </summary>
        private bool _useContentQuantity;

        //Scale
        private bool _useScale;
        /// <summary>
        /// Created only when the POS configuration enables a scale.
        /// </summary>
        private Scale _scale;

        //CipherLab
        private CipherLabProcessForm _cipherProcessfrm;
        /// <summary>
        /// Filled by the process form during a download and read by CipherLabImportFinished; each
        /// import starts with a fresh list.
        /// </summary>
        private IList<CipherLabItem> _cipherLabData;

        /// <summary>
        /// Order matters: Initialize obtains _stockService, which loads the check, and DataBind
        /// needs the loaded check to build the columns and bindings.
        /// </summary>
        public InventoryCheckForm(int inventoryCheckID)
        {
            InitializeComponent();
            Initialize();
            _inventoryCheck = _stockService.GetInventoryCheck(inventoryCheckID);
            
            DataBind();
        }

        /// <summary>
        /// Resolves the services, reads the sale-price setting, builds the scale from the POS
        /// configuration with the lowest pkID, fills the stock list and wires the two import menu
        /// items.
        /// </summary>
        private void Initialize()
        {
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            // When true, the price column shows the stock item's sale price read-only instead of
            // the line's editable UnitPrice.
            _stockInSalePrices = (bool)_stockService.GetConfigValue(ConfigKey.StockInSalePrices);

            
            // The POS service is needed only here, so it is disposed as soon as the scale settings
            // are read.
            using (var _posService = ServiceLocator.Current.GetInstance<IPOSService>())
            {
                // First throws on an empty list, so at least one POS configuration must exist for
                // the form to open.
                var posConfig = _posService.GetPOSConfigList().OrderBy(p => p.pkID).First();
                if (posConfig != null)
                {
                    _useScale = posConfig.UseScale;
                    if (_useScale)
                    {
                        // _scale exists only when UseScale is set; its sole caller,
                        // GetScaleWeight, is reached only through the weight column, which is
                        // added only in that case.
                        _scale = new Scale((Scale.ScaleType)posConfig.ScaleType, posConfig.ScalePort, posConfig.ScaleBaudRate, (System.IO.Ports.Parity)posConfig.ScaleParity, posConfig.ScaleDataBits, (System.IO.Ports.StopBits)posConfig.ScaleStopbits);
                    }
                }
            }

            // The stock is shown but cannot be changed here; item lookups, the search form and
            // both imports all use _inventoryCheck.Stock_FK.
            cboStock.Enabled = false;
            FillComboBoxes();
            cmdImportCSVx.Click += CmdImportCSVx_Click;
            cmdImportCipherLab.Click += CmdImportCipherLab_Click;
        }

        /// <summary>
        /// Lists stocks by Name with pkID as value, which the designer's SelectedValue binding
        /// matches against the check's Stock_FK.
        /// </summary>
        private void FillComboBoxes()
        {
            var list = _stockService.GetStockList(false);
            cboStock.DataSource = list;
            cboStock.DisplayMember = "Name";
            cboStock.ValueMember = "pkID";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Builds columns by hand because the designer turns AutoGenerateColumns off, and it must
        /// run before the grid is bound. Every mode shows a hidden Deleted column, category,
        /// editable ItemNo, name and unit. Blind mode then shows only NewQuantity (plus
        /// ContentQuantity); otherwise price, book Quantity, optional ContentQuantity, NewQuantity
        /// and DiffQuantity follow.
        /// </summary>
        private void InitGridColumns()
        {
            var stockCategoryDisplayFullName = (bool)_sysService.GetConfigValue(ConfigKey.StockCategoryDisplayFullName);
            _blindInventory = (bool)_sysService.GetConfigValue(ConfigKey.InventoryCheckBlind);
            _useContentQuantity = (bool)_sysService.GetConfigValue(ConfigKey.InventoryCheckContentQuantity);
            grdItems.Columns.AddRange(new GridViewDataColumn[] {
                new GridViewTextBoxColumn("Deleted") {
                    // Deleted has to exist as a column so the filter added in DataBind can hide
                    // rows marked by grdItems_UserDeletingRow.
                    IsVisible = false,
                    Name = "Deleted"
                },new GridViewTextBoxColumn(!stockCategoryDisplayFullName
                                            ? "StockItem.StockCategory.Name"
                                            : "StockItem.StockCategory.FullName") { 
                    ReadOnly = true, 
                    Name = "StockCategory",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockCategory.StockCategoryMetadata), "Name"),
                    Width = 70
                },new GridViewTextBoxColumn("StockItem.ItemNo") {
                    Name = "ItemNo",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "ItemNo"),
                    Width = 70
                },new GridViewTextBoxColumn("StockItem.Name") {
                    Name = "Name",
                    ReadOnly = true,
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockItem.StockItemMetadata), "Name"),
                    Width = 200
                },new GridViewTextBoxColumn("StockItem.StockUnit.Name") { 
                    ReadOnly = true, 
                    Name = "StockUnit",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(StockUnit.StockUnitMetadata), "Name"),
                    Width = 40
                }
            });

            // Cell code that writes Quantity or UnitPrice checks _blindInventory first, since
            // those columns do not exist in this branch.
            if (_blindInventory)
            {
                grdItems.Columns.Add(new GridViewDecimalColumn("NewQuantity")
                {
                    Name = "NewQuantity",
                    DecimalPlaces = 4,
                    FormatString = "{0:0.####}",
                    HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem.InventoryCheckItemMetadata), "NewQuantity"),
                    Width = 75
                });

                if (_useContentQuantity)
                {
                    grdItems.Columns.Add(new GridViewDecimalColumn("ContentQuantity")
                    {
                        Name = "ContentQuantity",
                        DecimalPlaces = 2,
                        FormatString = "{0:0.##}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem), "ContentQuantity"),
                        Width = 75
                    });
                }
            }
            else
            {
                // With sale prices the column binds to StockItem.SalePrice and is read-only, so
                // the count cannot change an item's sale price; otherwise it edits the line's own
                // UnitPrice.
                grdItems.Columns.AddRange(new GridViewDataColumn[] {
                    new GridViewDecimalColumn(_stockInSalePrices ? "StockItem.SalePrice" : "UnitPrice") {
                        ReadOnly = _stockInSalePrices, 
                        Name = "UnitPrice",
                        DecimalPlaces = 2,
                        FormatString = "{0:C}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem.InventoryCheckItemMetadata), "UnitPrice"),
                        Width = 75
                    },new GridViewDecimalColumn("Quantity") {
                        ReadOnly = true,
                        Name = "Quantity",
                        DecimalPlaces = 4,
                        FormatString = "{0:0.####}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem.InventoryCheckItemMetadata), "Quantity"),
                        Width = 75
                    }
                });

                if (_useContentQuantity)
                {
                    grdItems.Columns.Add(new GridViewDecimalColumn("ContentQuantity")
                    {
                        Name = "ContentQuantity",
                        DecimalPlaces = 2,
                        FormatString = "{0:0.##}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem), "ContentQuantity"),
                        Width = 75
                    });
                }
                
                grdItems.Columns.AddRange(new GridViewDataColumn[] {
                    new GridViewDecimalColumn("NewQuantity") {
                        Name = "NewQuantity",
                        DecimalPlaces = 4,
                        FormatString = "{0:0.####}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem.InventoryCheckItemMetadata), "NewQuantity"),
                        Width = 75
                    },new GridViewDecimalColumn("DiffQuantity") {
                        ReadOnly = true,
                        Name = "DiffQuantity",
                        DecimalPlaces = 4,
                        FormatString = "{0:0.####}",
                        HeaderText = LocalizationExtensions.GetDisplayName(typeof(InventoryCheckItem), "DiffQuantity"),
                        Width = 50
                    }
                });

            }

            //Adding Weight SCale  column
            if (_useScale)
            {
                // The command column shows (T) in every row; clicks are routed to
                // GrdItems_CommandCellClick.
                GridViewCommandColumn cmdWeight = new GridViewCommandColumn();
                cmdWeight.Name = "CmdWeight";
                cmdWeight.DefaultText = "(T)";
                cmdWeight.HeaderText = "";
                cmdWeight.Width = 30;
                cmdWeight.UseDefaultText = true;
                GridViewCommandColumn d = cmdWeight;
                grdItems.Columns.Add(d);
                grdItems.CommandCellClick += GrdItems_CommandCellClick;
            }

            // Filtering must be enabled for the Deleted filter descriptor to take effect.
            grdItems.EnableFiltering = true;
            // These handlers are attached after the columns exist because they address cells by
            // the column names set above.
            grdItems.CellValidating += grdItems_CellValidating;
            grdItems.UserDeletingRow += grdItems_UserDeletingRow;
        }

        /// <summary>
        /// Smazany radek zustane v inventure oznaceny Deleted (filtr ho skryje); ulozene polozky se smazou pri ulozeni.
        /// </summary>
        private void grdItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // Cancelling keeps the grid from removing the object from the collection; the row
            // vanishes only through the Deleted filter once RefreshView runs.
            e.Cancel = true;
            foreach (var row in e.Rows)
            {
                var item = (InventoryCheckItem)row.DataBoundItem;
                item.Deleted = true;
                // Only lines already stored (pkID above zero) need an explicit delete on save; new
                // lines simply stay in the collection flagged Deleted.
                if (item.pkID > 0)
                {
                    if (_removedItems == null)
                        _removedItems = new List<InventoryCheckItem>();
                    _removedItems.Add(item);
                }
            }
            grdItems.RefreshView();
        }

        /// <summary>
        /// Sets the counted amount of the clicked line from the scale. Without a packaging volume
        /// the reading is converted, reduced by a tare the user enters, and added to NewQuantity;
        /// with volumes the amount is derived from the container's empty and full weights and
        /// replaces NewQuantity.
        /// </summary>
        private void GrdItems_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "CmdWeight")
            {
                // Commits any pending cell edit before the line is changed in code, then moves the
                // binding position to the clicked line.
                srcItems.EndEdit();
                var detail = e.Row.DataBoundItem as InventoryCheckItem;
                if (detail != null)
                {
                    var position = srcItems.IndexOf(detail);
                    srcItems.Position = position;
                    StockItem item = detail.StockItem;
                    if (item != null)
                    {
                        float scaleWeight = GetScaleWeight();
                        // Zero covers both a failed reading, already reported by GetScaleWeight,
                        // and an empty scale; in either case the line is left as it is.
                        if (scaleWeight == 0.0f)
                        {
                            return;
                        }

                        var volumes = item.StockItemVolume.Where(p => !p.Deleted);
                        if (volumes.Count() == 0)
                        {
                            //Bez obalu jen zpvim hmotnost
                            decimal weight = Convert.ToDecimal(scaleWeight * 1000) / Convert.ToDecimal(item.StockUnit.Ratio);
                            InputForm f = new InputForm();
                            f.Title = String.Format("Zvážená hmotnost je {0} {1}, zadejte hmotnost obalu pro odečtení:", weight, item.StockUnit.Name);
                            f.Caption = "Hmotnost obalu";
                            f.Value = 0M;
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // Adds rather than replaces, so repeated weighings of partial
                                // amounts accumulate on the line.
                                detail.NewQuantity += weight - (decimal)f.Value;
                                detail.IsChanged = true;
                            }
                        }
                        else
                        {
                            StockItemVolume v;
                            // Only non-deleted volumes count; with several the user picks one,
                            // with exactly one it is used without asking.
                            if (volumes.Count() > 1)
                            {
                                var selectFrm = new StockItemVolumeSelectForm();
                                selectFrm.Volumes = volumes;
                                if (selectFrm.ShowDialog() == DialogResult.OK)
                                {
                                    v = selectFrm.SelectedItem;
                                }
                                else
                                {
                                    return; //Vyber obalu zrusen nebudu menit mnozstvi.
                                }
                            }
                            else
                            {
                                v = volumes.First();
                            }
                            scaleWeight = scaleWeight * 1000;
                            // Linear interpolation between empty and full container weight:
                            // reading 0.9 becomes 900, and with EmptyWeight 400, FullWeight 1400
                            // and Volume 700 gives (900 - 400) * 700 / 1000 = 350, then divided by
                            // the unit ratio. FullWeight must differ from EmptyWeight, or the
                            // decimal division throws.
                            decimal weight =
                                Convert.ToDecimal(((decimal)scaleWeight - v.EmptyWeight)*((decimal)v.Volume/(v.FullWeight - v.EmptyWeight))) / Convert.ToDecimal(item.StockUnit.Ratio);
                            // Unlike the case without volumes this overwrites NewQuantity, since
                            // one weighing measures the whole container.
                            detail.NewQuantity = weight;
                            detail.IsChanged = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Polls the scale once: status 0 returns its Weight, codes -1 to -4 show a localized
        /// message, and every non-zero status returns 0, which the caller treats as no reading.
        /// </summary>
        private float GetScaleWeight()
        {
            float weight = 0.0f;
            switch (_scale.getData())
            {
                case 0:
                    weight = _scale.Weight;
                    break;

                case -1:
                    MessageBox.Show(InventoryCheckModule.ScaleNoResponse);
                    break;
                case -2:
                    MessageBox.Show(InventoryCheckModule.ScaleBadProtocol);
                    break;
                case -3:
                    MessageBox.Show(InventoryCheckModule.ScaleIsNotStable);
                    break;
                case -4:
                    MessageBox.Show(InventoryCheckModule.ScaleIsOverweight);
                    break;
            }
            return weight;
        }

        /// <summary>
        /// Validates a typed item code and fills the rest of its row, and flags lines whose
        /// quantity or price is edited. Setting Cancel keeps the editor open on the rejected value.
        /// </summary>
        private void grdItems_CellValidating(object sender, CellValidatingEventArgs e)
        {
            // The filter row also raises validation but has no bound item, so it is skipped.
            if (e.Row == null || (e.Row != null && e.Row.GetType() == typeof(GridViewFilteringRowInfo)))
            {
                return;
            }
            if (e.Column != null)
            {
                InventoryCheckItem item;
                if (e.Column.Name == "ItemNo")
                {
                    if (e.Value != null)
                    {
                        string code = e.Value.ToString();
                        // The code is matched against ItemNo, Ean1 and Ean2 within the check's
                        // stock; the match is kept in _currentStockItem because srcItems_AddingNew
                        // needs it when a new row is committed.
                        _currentStockItem = _stockService.GetStockItemList(_inventoryCheck.Stock_FK, p => p.ItemNo == code || p.Ean1 == code || p.Ean2 == code).FirstOrDefault();
                        if (_currentStockItem == null)
                        {
                            MessageBox.Show(StockDocumentModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                        // Products flagged NoInventory are refused, matching the predicate given
                        // to the search form in DataBind.
                        if (_currentStockItem.IsProduct && _currentStockItem.NoInventory)
                        {
                            MessageBox.Show(StockDocumentModule.ProductReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                        // For a new row there is no bound item, so currID stays null and every
                        // existing line takes part in the duplicate check; for an existing row its
                        // own pkID is excluded.
                        int? currID = null;
                        if (e.Row.DataBoundItem != null)
                        {
                            currID = ((InventoryCheckItem)e.Row.DataBoundItem).pkID;
                        }
                        item = _inventoryCheck.InventoryCheckItem.Where(x => !x.Deleted && x.StockItem_FK == _currentStockItem.pkID && x.pkID != currID).FirstOrDefault();
                        if (item != null)
                        {
                            MessageBox.Show(StockDocumentModule.StockItemAlreadyExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                        item = (InventoryCheckItem)e.Row.DataBoundItem;
                        // Row data is reloaded only for a new row or when the code now points to a
                        // different stock item; retyping the same code leaves quantity and price
                        // alone.
                        if (item == null || (item != null && item.StockItem_FK != _currentStockItem.pkID))
                        {
                            // Stock state is taken as of the check date, so the book quantity is
                            // the one the count is compared with.
                            var stockItemView = _stockService.GetStockOnTheDate(p => p.pkID == _currentStockItem.pkID, _inventoryCheck.CheckDate).FirstOrDefault();
                            if (stockItemView == null)
                            {
                                MessageBox.Show(StockDocumentModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                return;
                            }
                            var price = _stockService.GetAveragePurchasePriceOnTheDate(stockItemView.pkID, _inventoryCheck.CheckDate);
                            if (item != null)
                            {
                                item.StockItem_FK = _currentStockItem.pkID;
                            }

                            e.Row.Cells["Name"].Value = _currentStockItem.Name;
                            if (!_blindInventory)
                            {
                                e.Row.Cells["Quantity"].Value = _stockService.GetQuantityOnTheDate(stockItemView.pkID, _inventoryCheck.CheckDate);
                                // A missing DefaultPrice yields 0; otherwise the sale price or the
                                // average purchase price on the check date is shown.
                                e.Row.Cells["UnitPrice"].Value = _stockInSalePrices ? (stockItemView.DefaultPrice == null ? 0 : stockItemView.DefaultPrice.SalePrice) : price;
                            }
                            e.Row.Cells["StockUnit"].Value = stockItemView.StockUnitName;
                        }
                    }
                }
                else if ((e.Column.Name == "NewQuantity") || (e.Column.Name == "ContentQuantity") || (e.Column.Name == "UnitPrice"))
                {
                    // Only the flag is set here; the edited value itself reaches the item through
                    // the binding.
                    item = (InventoryCheckItem)e.Row.DataBoundItem;
                    if (item != null)
                    {
                        item.IsChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Binds header and lines, hides Deleted lines, prepares the search form for the check's
        /// stock and date, and disables editing once the check has a StockDocument_FK. Column setup
        /// comes first because columns are not generated.
        /// </summary>
        private void DataBind()
        {
            InitGridColumns();
            srcInventoryCheck.DataSource = _inventoryCheck;
            srcItems.DataSource = _inventoryCheck.InventoryCheckItem;
            grdItems.DataSource = srcItems;
            grdItems.FilterDescriptors.Add("Deleted", Telerik.WinControls.Data.FilterOperator.IsEqualTo, false);
            // The search form is created once and reused; cmdBrowseStock_Click refreshes its stock
            // and date before each use, and NoInventory products are excluded as in cell
            // validation.
            _searchForm = new StockItemSearchForm(_inventoryCheck.Stock_FK, StockDocumentType.InventoryCheck, _inventoryCheck.CheckDate, pred: p => !(p.IsProduct && p.NoInventory));
            _searchForm.SimpleSelect = false;
            _searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;
            // A check that already has a stock document can no longer be saved, converted,
            // extended by browsing or imported into.
            cmdSaveDetail.Enabled = cmdCreateTransaction.Enabled = cmdBrowseStock.Enabled = cmdImportCSV.Enabled = !_inventoryCheck.StockDocument_FK.HasValue;
            SetDataEntity(_inventoryCheck);
        }

        /// <summary>
        /// Converts amounts entered in content units into stock units, adds them to NewQuantity,
        /// then clears ContentQuantity so a later save does not add them again. Example:
        /// ContentQuantity 250 on an item whose StockItem.ContentQuantity is 500 adds 0.5. If the
        /// stock item has no content size or it is 0, nothing is added but the entry is still
        /// cleared. Lines flagged Deleted are processed too.
        /// </summary>
        private void UpdateQuantityFromContentQuantity()
        {
            foreach (InventoryCheckItem item in _inventoryCheck.InventoryCheckItem)
            {
                decimal quantity = (item.StockItem.ContentQuantity.HasValue && item.StockItem.ContentQuantity.Value != 0
                                        ? (item.ContentQuantity/item.StockItem.ContentQuantity.Value)
                                        : 0);
                item.NewQuantity += quantity;
                item.ContentQuantity = 0;
                item.IsChanged = true;
            }
        }
        
        /// <summary>
        /// Used to update quantity to the inventory check date
        /// </summary>
        public void UpdateQuantityOnTheDate()
        {
            // For each line the book quantity on the check date is read; when it differs from the
            // stored Quantity, both Quantity and UnitPrice are replaced, the price being the
            // average purchase price or, if that is 0, the last purchase price. Lines whose
            // quantity already matches keep their price.
            foreach (InventoryCheckItem item in _inventoryCheck.InventoryCheckItem)
            {
                StockItemView stockItemView =
                    _stockService.GetStockOnTheDate(p => p.pkID == item.StockItem_FK, _inventoryCheck.CheckDate)
                        .FirstOrDefault();
                if (stockItemView != null)
                {
                    var purchasePrice = _stockService.GetAveragePurchasePriceOnTheDate(stockItemView.pkID, _inventoryCheck.CheckDate);
                    if (purchasePrice == 0)
                    {
                        purchasePrice = _stockService.GetLastPurchasePriceOnTheDate(stockItemView.pkID, _inventoryCheck.CheckDate);
                    }
                    // A null stock quantity counts as 0, both for the comparison and for the
                    // stored value.
                    if (item.Quantity != (stockItemView.Quantity.HasValue ? (decimal)stockItemView.Quantity.Value : 0.0M))
                    {
                        item.IsChanged = true;
                        item.Quantity = (stockItemView.Quantity.HasValue
                                            ? (decimal)stockItemView.Quantity.Value
                                            : 0.0M);
                        item.UnitPrice = purchasePrice;
                    }
                }
                else
                {
                    // Reported once per affected line; that line keeps its old values.
                    MessageBox.Show(string.Format("Položka {0} byla odstraněna a není možné aktualizovat její stav!",item.StockItem.Name), Resources.Error, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Saves header and lines without closing the form. Nothing happens for a check already
        /// turned into a stock document. The items binding is detached for the save and bound again
        /// at the end to the returned check's collection.
        /// </summary>
        private void SaveDetail()
        {
            // Commits the grid's pending edit into its bound item so the value typed last is
            // included in the save.
            srcItems.EndEdit();
            if (_inventoryCheck.StockDocument_FK.HasValue)
            {
                return;
            }
            srcItems.DataSource = null;
            if (_useContentQuantity)
            {
                // Runs before saving so the stored NewQuantity already includes the content-unit
                // amounts.
                UpdateQuantityFromContentQuantity();
            }
            // The service returns the stored check, which replaces the form's instance; later
            // steps and the rebinding use the returned object.
            _inventoryCheck = _stockService.SaveInventoryCheck(_inventoryCheck);
            if (_removedItems != null)
            {
                // Stored lines removed in the grid are deleted only now, after the check itself
                // has been saved.
                _stockService.DeleteInventoryCheckItems(_removedItems);
            }
            if (_inventoryCheck.StockDocument_FK.HasValue)
            {
                // The stock document is built from the stored check by its pkID, and the result
                // becomes the form's check.
                _inventoryCheck = _stockService.CreateStockDocumentFromInventoryCheck(_inventoryCheck.pkID);
            }
            srcItems.DataSource = _inventoryCheck.InventoryCheckItem;
        }

        /// <summary>
        /// Setting DialogResult to OK closes the form when it is shown modally. On an
        /// ApplicationException the message is shown and the lines are bound again, because
        /// SaveDetail leaves srcItems detached when a step throws; other exceptions are not caught
        /// here.
        /// </summary>
        private void cmdSaveDetail_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDetail();
                this.DialogResult = DialogResult.OK;
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(ex.Message);
                srcItems.DataSource = _inventoryCheck.InventoryCheckItem;
            }
        }

        /// <summary>
        /// Runs when the grid commits its new row and relies on _currentStockItem from the ItemNo
        /// validation of that row; without a validated code it is null and reading pkID throws.
        /// Here printOrder is the line count plus one, while the other entry paths use the count
        /// itself.
        /// </summary>
        private void srcItems_AddingNew(object sender, AddingNewEventArgs e)
        {
            InventoryCheckItem detail = new InventoryCheckItem();
            detail.printOrder = _inventoryCheck.InventoryCheckItem.Count() + 1;
            detail.StockItem = _currentStockItem;
            detail.StockItem_FK = _currentStockItem.pkID;
            detail.IsChanged = true;
            e.NewObject = detail;
        }

        /// <summary>
        /// Commits header edits so the search form gets the current stock and the check date as its
        /// upper bound; chosen items arrive through _searchForm_OnStockItemInserting.
        /// </summary>
        private void cmdBrowseStock_Click(object sender, EventArgs e)
        {
            srcInventoryCheck.EndEdit();
            _searchForm.StockID = _inventoryCheck.Stock_FK;
            _searchForm.UpperBoundDate = _inventoryCheck.CheckDate;
            _searchForm.ShowDialog(this);
        }

        /// <summary>
        /// Merges one item chosen in the search form. A non-deleted line for the same stock item
        /// gets its book Quantity reset from oldQuantity and the chosen quantity added to
        /// NewQuantity; otherwise a new line is appended with printOrder equal to the current
        /// count. Deleted lines are ignored, so re-adding a deleted item creates a fresh line. A
        /// null oldQuantity or price becomes 0.
        /// </summary>
        private void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit)
        {
            var detail = _inventoryCheck.InventoryCheckItem.Where(x => !x.Deleted && x.StockItem_FK == item.pkID).FirstOrDefault();
            if (detail == null)
            {
                detail = new InventoryCheckItem();
                detail.printOrder = _inventoryCheck.InventoryCheckItem.Count();
                detail.StockItem = item;
                detail.StockItem_FK = item.pkID;
                detail.Quantity = oldQuantity ?? 0.0M;
                detail.NewQuantity = quantity;
                detail.IsChanged = true;
                detail.UnitPrice = price ?? 0.0M;
                _inventoryCheck.InventoryCheckItem.Add(detail);
            }
            else
            {
                detail.Quantity = oldQuantity ?? 0.0M;
                detail.NewQuantity += quantity;
                detail.IsChanged = true;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK; the catch block resets DialogResult to
        /// None so a failed conversion keeps the form open. After confirmation the sequence is:
        /// commit header, detach lines, fold in content quantities, refresh book quantities to the
        /// check date, save, delete removed lines, and build the stock document from the stored
        /// check.
        /// </summary>
        private void cmdCreateTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                if (
                    _inventoryCheck.StockDocument_FK.HasValue ||
                    MessageBox.Show(
                        InventoryCheckModule.CreateTransactionConfirmation,
                        Resources.Confirmation,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                {
                    srcInventoryCheck.EndEdit();
                    srcItems.DataSource = null;
                    if (_useContentQuantity)
                    {
                        UpdateQuantityFromContentQuantity();
                    }
                    // Book quantities and prices are refreshed right before saving, so the
                    // document reflects the state on the check date at the moment of conversion.
                    UpdateQuantityOnTheDate();
                    _inventoryCheck = _stockService.SaveInventoryCheck(_inventoryCheck);
                    if (_removedItems != null)
                    {
                        _stockService.DeleteInventoryCheckItems(_removedItems);
                    }
                    // Unlike in SaveDetail, this step runs unconditionally once the user has
                    // confirmed.
                    _inventoryCheck = _stockService.CreateStockDocumentFromInventoryCheck(_inventoryCheck.pkID);
                }
            }
            catch (ApplicationException ex)
            {
                // The full exception text is shown, and both bindings are restored to whichever
                // check instance the failed step left in _inventoryCheck.
                MessageBox.Show(ex.ToString());
                this.DialogResult = DialogResult.None;
                srcInventoryCheck.DataSource = _inventoryCheck;
                srcItems.DataSource = _inventoryCheck.InventoryCheckItem;
            }
        }

        /// <summary>
        /// Imports counted amounts from a file whose rows hold an item number in the first column
        /// and a quantity in the second. Skipped rows are written to a log named after the input
        /// file with .log appended. A non-deleted line with the same ItemNo gets the quantity
        /// added; otherwise a new line takes its book quantity and price on the check date.
        /// </summary>
        private void CmdImportCSVx_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            {
                openFileDialog1.Filter = "CSV Soubory (*.csv)|*.csv|Textové soubory (*.txt)|*.txt|Všechny soubory (*.*)|*.*";
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // CreateText overwrites any earlier log for the same input file.
                    var w = System.IO.File.CreateText(openFileDialog1.FileName + ".log");
                    var dt = CSVHelper.Load(openFileDialog1.FileName, true);
                    foreach (DataRow line in dt.Rows)
                    {
                        string stockItemNo = (string)line[0];
                        decimal parsedQuantity;
                        // Parsing follows the current culture's number format; a bad quantity is
                        // reported, logged and the row skipped.
                        if (!decimal.TryParse((string)line[1], out parsedQuantity))
                        {
                            MessageBox.Show(
                                String.Format(InventoryCheckModule.ItemHasWrongQuantity, stockItemNo),
                                Resources.Error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            w.WriteLine(String.Format(InventoryCheckModule.ItemHasWrongQuantity, stockItemNo));
                            continue;
                        }
                        //Otestuji zda ve stavovém dokumentu již není
                        InventoryCheckItem myItem = _inventoryCheck.InventoryCheckItem.Where(x => !x.Deleted && x.StockItem.ItemNo == stockItemNo).FirstOrDefault();
                        if (myItem == null)
                        {
                            StockItem item;
                            DialogResult result;
                            // Retry repeats the lookup; the loop ends when the item is found, or
                            // on Abort or Ignore when it is not.
                            do
                            {
                                result = DialogResult.None;
                                item = _stockService.GetStockItemByItemNo(_inventoryCheck.Stock_FK, stockItemNo.Trim());
                                if (item == null)
                                {
                                    result = MessageBox.Show(
                                        string.Format(InventoryCheckModule.StockItemDoesnotFound, stockItemNo),
                                        Resources.Error,
                                        MessageBoxButtons.AbortRetryIgnore,
                                        MessageBoxIcon.Error);
                                }
                            } while (result == DialogResult.Retry);
                            if (item == null)
                            {
                                // Abort ends the whole import, keeping rows already merged and
                                // still closing the log; Ignore logs the item number and moves on
                                // to the next row.
                                if (result == DialogResult.Abort)
                                {
                                    break;
                                }
                                else
                                {
                                    w.WriteLine("Neexistující položka:" + stockItemNo);
                                    continue;
                                }
                            }
                            // Falls back to the last purchase price when the average on the check
                            // date is 0, the same rule as UpdateQuantityOnTheDate.
                            var price = _stockService.GetAveragePurchasePriceOnTheDate(item.pkID, _inventoryCheck.CheckDate);
                            if (price == 0)
                            {
                                price = _stockService.GetLastPurchasePriceOnTheDate(item.pkID, _inventoryCheck.CheckDate);
                            }
                            var stockItemView =
                                _stockService.GetStockOnTheDate(p => p.pkID == item.pkID, _inventoryCheck.CheckDate)
                                    .FirstOrDefault();
                            myItem = new InventoryCheckItem();
                            myItem.printOrder = _inventoryCheck.InventoryCheckItem.Count();
                            myItem.StockItem = item;
                            myItem.StockItem_FK = item.pkID;
                            // Without a stock state on the date the book quantity is 0.
                            myItem.Quantity =
                                (stockItemView != null ? stockItemView.Quantity.GetValueOrDefault() : 0.0M);
                            myItem.NewQuantity = parsedQuantity;
                            myItem.IsChanged = true;
                            myItem.UnitPrice = price;
                            _inventoryCheck.InventoryCheckItem.Add(myItem);
                        }
                        else
                        {
                            // Repeated rows for one item add up: rows of 5 and 3 give NewQuantity
                            // 8 on a line that started at 0.
                            myItem.NewQuantity += parsedQuantity;
                            myItem.IsChanged = true;
                        }
                    }
                    w.Close();
                }
            }
            openFileDialog1.Dispose();
        }

        private void cmdRefreshQty_Click(object sender, EventArgs e)
        {
            UpdateQuantityOnTheDate();
        }

        /// <summary>
        /// Allows one terminal download at a time: while _cipherProcessfrm is set, further clicks
        /// do nothing. The progress form is shown non-modally and handed the COM port and baud rate
        /// from configuration, the list to fill and the callback that merges the records.
        /// </summary>
        private void CmdImportCipherLab_Click(object sender, EventArgs e)
        {
            if (_cipherProcessfrm == null)
            {
                CipherLabRecordType dataType = CipherLabRecordType.InventoryCheck;
                _cipherProcessfrm = new CipherLabProcessForm();
                _cipherLabData = new List<CipherLabItem>();
                int intSBaudRate = (int)_stockService.GetConfigValue(ConfigKey.CipherLab1503BaudRate);
                int intSPort = (int)_stockService.GetConfigValue(ConfigKey.CipherLab1503COMPort);
                _cipherProcessfrm.Show(this);
                _cipherProcessfrm.RecieveRecords(intSPort, intSBaudRate, _cipherLabData, dataType, CipherLabImportFinished);
            }
        }

        /// <summary>
        /// Disposes the progress form and clears the field so another download can start, then
        /// merges each record. Lines are matched by Ean1 against the record's EAN, unknown codes go
        /// through the same Abort/Retry/Ignore loop as the CSV import, and NoInventory products are
        /// skipped without a message.
        /// </summary>
        private void CipherLabImportFinished(object sender, EventArgs e)
        {
            if (_cipherProcessfrm != null)
            {
                _cipherProcessfrm.Dispose();
                _cipherProcessfrm = null;
                if (_cipherLabData != null)
                {
                    foreach (var item in _cipherLabData)
                    {
                        var dItem = _inventoryCheck.InventoryCheckItem.Where(x => !x.Deleted && x.StockItem.Ean1 == item.EAN).FirstOrDefault();
                        if (dItem == null)
                        {
                            DialogResult result = DialogResult.None;
                            StockItem item2;
                            do
                            {
                                result = DialogResult.None;
                                item2 = _stockService.GetStockItemByItemNo(_inventoryCheck.Stock_FK, item.EAN.Trim(), true);
                                if (item2 == null)
                                {
                                    result = MessageBox.Show(
                                        string.Format(InventoryCheckModule.StockItemDoesnotFound, item.EAN),
                                        Resources.Error,
                                        MessageBoxButtons.AbortRetryIgnore,
                                        MessageBoxIcon.Error);
                                }
                            } while (result == DialogResult.Retry);
                            // Ignore skips only this record; Abort drops it and all remaining
                            // records, keeping those already merged.
                            if (result == DialogResult.Ignore)
                            {
                                continue;
                            }
                            if (result == DialogResult.Abort)
                            {
                                return;
                            }
                            if (item2 == null)
                            {
                                continue;
                            }
                            if (item2.IsProduct && item2.NoInventory)
                            {
                                continue;
                            }
                            var price = _stockService.GetAveragePurchasePriceOnTheDate(item2.pkID, _inventoryCheck.CheckDate);
                            if (price == 0)
                            {
                                price = _stockService.GetLastPurchasePriceOnTheDate(item2.pkID, _inventoryCheck.CheckDate);
                            }
                            var stockItemView =
                                _stockService.GetStockOnTheDate(p => p.pkID == item2.pkID, _inventoryCheck.CheckDate)
                                    .FirstOrDefault();
                            dItem = new InventoryCheckItem();
                            dItem.printOrder = _inventoryCheck.InventoryCheckItem.Count();
                            dItem.StockItem = item2;
                            dItem.StockItem_FK = item2.pkID;
                            dItem.Quantity =
                                (stockItemView != null ? stockItemView.Quantity.GetValueOrDefault() : 0.0M);
                            dItem.NewQuantity = item.Quantity;
                            dItem.IsChanged = true;
                            dItem.UnitPrice = price;
                            _inventoryCheck.InventoryCheckItem.Add(dItem);
                        }
                        else
                        {
                            // Scanned amounts accumulate, so several records for one EAN add up on
                            // the same line.
                            dItem.NewQuantity += item.Quantity;
                            dItem.IsChanged = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation the check is saved first, then each stock item the service reports as
        /// not yet in the check is appended with NewQuantity 0, its current quantity as book
        /// Quantity and its average price, numbered on from the current line count. The appended
        /// lines stay in memory until the next save.
        /// </summary>
        private void cmdInsertOthers_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(InventoryCheckModule.InsertOthersConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    SaveDetail();
                    var otherStockItems = _stockService.GetOtherStockItems(_inventoryCheck);
                    var pOrder = _inventoryCheck.InventoryCheckItem.Count();
                    foreach (StockItemView view in otherStockItems)
                    {
                        var detail = new InventoryCheckItem();
                        detail.printOrder = pOrder;
                        detail.StockItem = _stockService.GetStockItem(view.pkID, true);
                        detail.StockItem_FK = view.pkID;
                        detail.Quantity = view.Quantity ?? 0.0M; ;
                        detail.NewQuantity = 0.0M;
                        detail.IsChanged = true;
                        detail.UnitPrice = view.AveragePrice;
                        _inventoryCheck.InventoryCheckItem.Add(detail);
                        pOrder += 1;
                    }
                }
                catch (ApplicationException ex)
                {
                    MessageBox.Show(ex.Message);
                    // Binds the lines again because SaveDetail detaches srcItems before any step
                    // that can throw.
                    srcItems.DataSource = _inventoryCheck.InventoryCheckItem;
                }
            }
        }
    }
}
