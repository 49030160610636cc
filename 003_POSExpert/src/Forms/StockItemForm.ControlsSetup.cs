/*
 * Sets up the stock item editor: combo boxes bound to tax, unit and production lists, grids for
 * sale prices, product components, volumes and step values, and context menus that fill the EAN
 * and item number fields. InitControls builds the columns and subscribes the handlers that follow
 * it. Component and volume deletions are soft: rows are flagged Deleted, the grid's own removal is
 * cancelled, and the binding source is refilled with the rows not yet flagged. Item number
 * validation on a component row resolves the referenced stock item into _productRefItem, which
 * srcProductItems_AddingNew then reads to fill a new row. SetValidators links text boxes to
 * StockItem properties, and the menu handlers rely on that link when they re-run validation after
 * writing into _item.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using POS.DataService.Code;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Code;
using POS.Expert.Localization;
using POS.Security;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace POS.Expert.Forms
{
    public partial class StockItemForm : POSBaseForm
    {
        /// <summary>
        /// Needs _stockService, _pubService and _taxes to be set before it runs. Each call appends
        /// grid columns and subscribes the handlers again, so a second call would duplicate both.
        /// </summary>
        private void InitControls()
        {
            // Backup components text
            _batchQtyLabel = lblBatchQuantity.Text;

            IList<StockUnit> units = _stockService.GetUnitList();
            IList<StockUnit> contentUnits = _stockService.GetUnitList();
            // Stored in a field because it becomes the data source of the product unit column
            // built further down.
            _productUnit = _stockService.GetUnitList();
            IList<POS.DataService.Model.PubProduction> pubs = _pubService.GetPUBProductions();

            // Each of the three VAT combos gets its own BindingList over the same _taxes, so they
            // show the same tax entries but keep separate selections.
            cboCaseVat.DataSource = new BindingList<Tax>(_taxes);
            cboCaseVat.DisplayMember = "Value";
            cboCaseVat.ValueMember = "pkID";

            cboTakeOutVatRate.DataSource = new BindingList<Tax>(_taxes);
            cboTakeOutVatRate.DisplayMember = "Value";
            cboTakeOutVatRate.ValueMember = "pkID";

            cboDefaultVat.DataSource = new BindingList<Tax>(_taxes);
            cboDefaultVat.DisplayMember = "Value";
            cboDefaultVat.ValueMember = "pkID";
            // Subscribed only after the data source and members are set, so the binding steps
            // above are done before this handler is attached.
            cboDefaultVat.SelectedIndexChanged += new PositionChangedEventHandler(cboDefaultVat_SelectedIndexChanged);

            cboUnit.DataSource = units;
            cboUnit.DisplayMember = "Name";
            cboUnit.ValueMember = "pkID";

            cboContentUnit.DataSource = contentUnits;
            cboContentUnit.DisplayMember = "Name";
            cboContentUnit.ValueMember = "pkID";

            cboPubProduction.DataSource = new BindingList<PubProduction>(pubs);
            cboPubProduction.DisplayMember = "Name";
            cboPubProduction.ValueMember = "pkID";

            // Prices
            grdSalePrices.Visible = true;
            // Column widths are fixed pixel values, and header texts come from the display names
            // on the metadata classes. The image column is unbound; its Name "StateImage" must
            // match the check in grdSalePrices_CellClick.
            grdSalePrices.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn()
                {
                    FieldName = "PriceLevel",
                    FormatString = "{0:N0}",
                    DataType = typeof(int),
                    HeaderText = typeof(StockItemPrice.StockItemPriceMetadata).GetDisplayName("PriceLevel"),
                    Width = 30,
                },
                new GridViewTextBoxColumn()
                {
                    FieldName = "SalePrice",
                    FormatString = "{0:C}",
                    DataType = typeof(decimal),
                    HeaderText = typeof(StockItemPrice.StockItemPriceMetadata).GetDisplayName("SalePrice"),
                    Width = 70,
                },
                new GridViewComboBoxColumn()
                {
                    FieldName = "SaleVat_FK",
                    DataSource = _taxes,
                    DisplayMember="Value",
                    ValueMember="pkID",
                    HeaderText = typeof(Tax.TaxMetadata).GetDisplayName("Name"),
                    Width = 50
                },
                new GridViewTextBoxColumn()
                {
                    FieldName = "SalePriceWithVAT",
                    FormatString = "{0:C}",
                    DataType = typeof(decimal),
                    HeaderText = typeof(StockItemPrice.StockItemPriceMetadata).GetDisplayName("SalePriceWithVAT"),
                    Width = 70,
                },
                new GridViewTextBoxColumn()
                {
                    FieldName = "Margin",
                    FormatString = "{0:N0}",
                    DataType = typeof(decimal),
                    HeaderText = typeof(StockItemPrice.StockItemPriceMetadata).GetDisplayName("Margin"),
                    Width = 50,
                },
                new GridViewImageColumn
                {
                    Width = 30,
                    HeaderText = "",
                    Name="StateImage",
                }
            });

            // Clicking the state image of a row makes that row's price the default price.
            grdSalePrices.CellClick += new GridViewCellEventHandler(grdSalePrices_CellClick);

            // Kept in a field so grdProductItems_CellEditorInitialized can recognise the unit
            // column by reference. It shows the unit Name but stores pkID in StockUnit_FK.
            _cboProductUnit = new GridViewComboBoxColumn()
            {
                Name = "ProdItemUnits",
                DataSource = _productUnit,
                FieldName = "StockUnit_FK",
                DisplayMember="Name",
                ValueMember="pkID",
                HeaderText = typeof(StockUnit.StockUnitMetadata).GetDisplayName("Name"),
                Width = 55
            };

            // ProductItems
            grdProductItems.AutoGenerateColumns = false;
            // AutoGenerateColumns is off, so only these columns appear, and dotted field names
            // read through the RefStockItem navigation property. Order matters:
            // grdProductItems_CellValidating treats index 0 as the item number and writes the name
            // into index 1.
            grdProductItems.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("RefStockItem.ItemNo")
                {
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),
                    Width = 70,
                },
                new GridViewTextBoxColumn("RefStockItem.Name")
                {
                    ReadOnly = true,
                    HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),
                    Width = 350,
                },
                new GridViewTextBoxColumn("RefStockItem.Stock.Name")
                {
                    ReadOnly = true,
                    HeaderText = typeof(Stock.StockMetadata).GetDisplayName("Name"),
                    Width = 200,
                },
                new GridViewTextBoxColumn("Quantity")
                {
                    DataType = typeof(decimal),
                    HeaderText = typeof(StockProductItem.StockProductItemMetadata).GetDisplayName("Quantity"),
                    Width = 60,
                },
                new GridViewTextBoxColumn("LossInPercent")
                {
                    DataType = typeof(decimal?),
                    HeaderText = typeof(StockProductItem.StockProductItemMetadata).GetDisplayName("LossInPercent"),
                    Width = 60,
                },
                _cboProductUnit
            });

            // Pre-fills the unit editor, checks an entered item number, and turns row deletion
            // into a Deleted flag.
            grdProductItems.CellEditorInitialized += new GridViewCellEventHandler(grdProductItems_CellEditorInitialized);
            grdProductItems.CellValidating += new CellValidatingEventHandler(grdProductItems_CellValidating);
            grdProductItems.UserDeletingRow += new GridViewRowCancelEventHandler(grdProductItems_UserDeletingRow);

            // Volumes
            grdVolumes.AutoGenerateColumns = false;
            grdVolumes.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("Name")
                {
                    // All four volume columns are editable text columns bound by property name.
                    HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("Name"),
                    Width = 200,
                },
                new GridViewTextBoxColumn("EmptyWeight")
                {
                    HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("EmptyWeight"),
                    Width = 100,
                },
                new GridViewTextBoxColumn("FullWeight")
                {
                    HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("FullWeight"),
                    Width = 100,
                },
                new GridViewTextBoxColumn("Volume")
                {
                    HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("Volume"),
                    Width = 100,
                }
            });

            // Deleting volume rows is handled as a soft delete, like product items.
            grdVolumes.UserDeletingRow += new GridViewRowCancelEventHandler(GrdVolumes_UserDeletingRow);

            // Step values
            grdStepValues.AllowAddNewRow = false;
            // Rows cannot be added or removed, and the two name columns are read-only, so only the
            // Selected check box can be edited.
            grdStepValues.AllowDeleteRow = false;
            grdStepValues.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("StepName") { 
                    ReadOnly = true,
                    HeaderText = typeof(Step.StepMetadata).GetDisplayName("StepName"),
                    Width = 200,
                },
                new GridViewTextBoxColumn("StepValueName") { 
                    ReadOnly = true,
                    HeaderText = typeof(Step.StepMetadata).GetDisplayName("StepName"),
                    Width = 200,
                },
                new GridViewCheckBoxColumn("Selected") { 
                      Width = 30,
                }
            });

            // Grouping by StepName in ascending order with groups expanded and the group panel
            // hidden lists every value under its step without the user having to regroup.
            grdStepValues.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            GroupDescriptor stepGroup = new GroupDescriptor();
            stepGroup.GroupNames.Add("StepName", System.ComponentModel.ListSortDirection.Ascending);
            grdStepValues.GroupDescriptors.Add(stepGroup);
            grdStepValues.ShowGroupPanel = false;
            grdStepValues.AutoExpandGroups = true;

            // Register click events on context menu;
            mnuEan1.Items[0].Click += new EventHandler(Ean1a_StockItemForm_Click);
            // Each menu depends on having at least three items in this order: EAN128 generation,
            // EAN13 generation, then adding the check digit.
            mnuEan1.Items[1].Click += new EventHandler(Ean1b_StockItemForm_Click);
            mnuEan1.Items[2].Click += new EventHandler(Ean1CRC_StockItemForm_Click);
            mnuEan2.Items[0].Click += new EventHandler(Ean2a_StockItemForm_Click);
            mnuEan2.Items[1].Click += new EventHandler(Ean2b_StockItemForm_Click);
            mnuEan2.Items[2].Click += new EventHandler(Ean2CRC_StockItemForm_Click);
            mnuItemNo.Items[0].Click += new EventHandler(ItemNoA_StockItemForm_Click);
            mnuItemNo.Items[1].Click += new EventHandler(ItemNoB_StockItemForm_Click);
            mnuItemNo.Items[2].Click += new EventHandler(ItemNoCRC_StockItemForm_Click);

        }

        /// <summary>
        /// Flags the removed volumes as Deleted instead of letting the grid drop them, so they stay
        /// in _item.StockItemVolume and in the context.
        /// </summary>
        private void GrdVolumes_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // obligatory method because, we need to set a deleted flag on deleted child rows (and they'll stay in context).
            foreach (GridViewRowInfo row in e.Rows)
            {
                ((StockItemVolume)row.DataBoundItem).Deleted = true;
            }
            // Cancelling stops the grid from removing the rows itself. The rebinding below then
            // hides them: with three volumes and one deleted, the collection still holds three but
            // the source shows two.
            e.Cancel = true;

            _srcVolumes.DataSource = _item.StockItemVolume.Where(p => !p.Deleted).ToList();
        }

        private void grdSalePrices_CellClick(object sender, GridViewCellEventArgs e)
        {            
            // Acts only on the image column and only for rows bound to a price. Rows with a null
            // DataBoundItem are ignored.
            if (e.Column.Name == "StateImage" && e.Row.DataBoundItem != null)
            {
                // Remembers the clicked price as the default, then lets MarkDefaultPrice show the
                // new state.
                _defaultPrice = (StockItemPrice)e.Row.DataBoundItem;
                MarkDefaultPrice();
            }            
        }

        /// <summary>
        /// Soft delete for components: the same flag-cancel-rebind pattern used for volumes,
        /// applied to _item.StockProductItems.
        /// </summary>
        private void grdProductItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            // obligatory method because, we need to set a deleted flag on deleted child rows (and they'll stay in context).
            foreach (GridViewRowInfo row in e.Rows)
            {
                ((StockProductItem)row.DataBoundItem).Deleted = true;
            }
            e.Cancel = true;

            _srcProductItems.DataSource = _item.StockProductItems.Where(p => !p.Deleted).ToList();
        }

        private void Ean1CRC_StockItemForm_Click(object sender, EventArgs e)
        {
            // Adds a check digit to the EAN already entered, then re-validates txtEAN1 against the
            // Ean1 rules registered in SetValidators.
            this._item.Ean1 = this._stockService.AddEanCrc(this._item.Ean1);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN1);
        }       

        private void Ean1a_StockItemForm_Click(object sender, EventArgs e)
        {
            // Replaces any existing Ean1 with a newly generated EAN128 code for the item's stock.
            this._item.Ean1 = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN128);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN1);
        }

        private void Ean1b_StockItemForm_Click(object sender, EventArgs e)
        {
            // Same as above but generates an EAN13 code.
            this._item.Ean1 = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN13);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN1);
        }

        private void Ean2CRC_StockItemForm_Click(object sender, EventArgs e)
        {
            // Adds a check digit to Ean2 and re-validates its text box.
            this._item.Ean2 = this._stockService.AddEanCrc(this._item.Ean2);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN2);
        }

        private void Ean2a_StockItemForm_Click(object sender, EventArgs e)
        {
            // Generates an EAN128 code for Ean2 from the item's stock.
            this._item.Ean2 = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN128);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN2);
        }

        private void Ean2b_StockItemForm_Click(object sender, EventArgs e)
        {
            // Generates an EAN13 code for Ean2 from the item's stock.
            this._item.Ean2 = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN13);
            this.stockItemValidationProvider.PerformValidation(this.txtEAN2);
        }

        private void ItemNoCRC_StockItemForm_Click(object sender, EventArgs e)
        {
            // Item numbers use the same check-digit routine as EAN codes.
            this._item.ItemNo = this._stockService.AddEanCrc(this._item.ItemNo);
            this.stockItemValidationProvider.PerformValidation(this.txtItemNo);
        }

        private void ItemNoA_StockItemForm_Click(object sender, EventArgs e)
        {
            // Fills the item number with a generated EAN128 code.
            this._item.ItemNo = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN128);
            this.stockItemValidationProvider.PerformValidation(this.txtItemNo);
        }

        private void ItemNoB_StockItemForm_Click(object sender, EventArgs e)
        {
            // Fills the item number with a generated EAN13 code.
            this._item.ItemNo = this._stockService.GenerateEAN(this._item.Stock_FK, EANCodes.EAN13);
            this.stockItemValidationProvider.PerformValidation(this.txtItemNo);
        }

        /// <summary>
        /// Editor jednotky polozky bez jednotky nabidne jednotku odkazovane skladove polozky.
        /// </summary>
        private void grdProductItems_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Rows with no bound StockProductItem, such as the new row, yield null and skip the
            // pre-fill.
            var item = e.Row == null ? null : e.Row.DataBoundItem as StockProductItem;
            // A StockUnit_FK of 0 means no unit has been chosen yet. The value goes into the
            // editor only, so it reaches the entity when the edit is committed.
            if (e.Column == _cboProductUnit && item != null && item.StockUnit_FK == 0 && item.RefStockItem != null)
                grdProductItems.ActiveEditor.Value = item.RefStockItem.StockUnit_FK;
        }

        /// <summary>
        /// Only the item number column, index 0, is checked. Other columns pass without checks.
        /// </summary>
        private void grdProductItems_CellValidating(object sender, CellValidatingEventArgs e)
        {
            // A - ProductItems item no changed
            if (e.ColumnIndex == 0)
            {
                // Return when changed value is empty or not changed at all
                if (e.Value == null || (e.Value != null && e.Value.Equals(e.OldValue)))
                {
                    // A null or unchanged value skips the lookup and keeps the current reference.
                    return;
                }

                // Get stock item by ItemNo
                _productRefItem = _stockService.GetStockItemByItemNo(_item.Stock_FK, e.Value.ToString(), false);
                // Not found in the item's own stock, so the lookup is repeated with a null stock
                // argument.
                if (_productRefItem == null)
                {
                    this._productRefItem = this._stockService.GetStockItemByItemNo(null, e.Value.ToString(), false);
                }

                // Cancelling keeps the editor open on the unknown number until the user corrects
                // it or leaves the edit.
                if (_productRefItem == null)
                {
                    MessageBox.Show(StockContentModule.StockItemNotExists, null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }

                // A stock item cannot list itself as one of its own components.
                if (_productRefItem.pkID == _item.pkID)
                {
                    MessageBox.Show(StockContentModule.MyselfReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                // For a bound row, the reference key and the referenced item's unit are copied
                // over, replacing any unit chosen before.
                StockProductItem spi = (StockProductItem)e.Row.DataBoundItem;
                if (spi != null)
                {
                    spi.StockItem_FK = _productRefItem.pkID;
                    spi.StockUnit_FK = _productRefItem.StockUnit_FK;
                    // The RefStockItem navigation is only set while _item is detached. An attached
                    // item gets the foreign key alone.
                    if (_item.EntityState == System.Data.EntityState.Detached)
                    {
                        spi.RefStockItem = _productRefItem;
                    }
                }
                else
                {
                    // With no bound item, as on the new row, only the name cell is filled.
                    // _productRefItem keeps the looked-up item for srcProductItems_AddingNew.
                    e.Row.Cells[1].Value = _productRefItem.Name;
                }                
            }
        }

        /// <summary>
        /// Builds the new component row from _productRefItem, which grdProductItems_CellValidating
        /// set when the item number was entered, so it depends on that lookup having succeeded
        /// first.
        /// </summary>
        private void srcProductItems_AddingNew(object sender, AddingNewEventArgs e)
        {
            StockProductItem item = new StockProductItem();
            item.ParentStockItem = _item;
            item.ParentStockItem_FK = _item.pkID;
            item.StockItem_FK = _productRefItem.pkID;
            item.StockUnit_FK = _productRefItem.StockUnit_FK;
            // For a detached item, the navigation properties are also set so the RefStockItem
            // columns and the unit have data to show.
            if (_item.EntityState == System.Data.EntityState.Detached)
            {
                item.RefStockItem = _productRefItem;
                item.StockUnit = _productRefItem.StockUnit;
            }
            e.NewObject = item;
        }

        /// <summary>
        /// Links each new volume to _item through both the navigation property and the foreign key.
        /// </summary>
        private void srcVolumes_AddingNew(object sender, AddingNewEventArgs e)
        {
            StockItemVolume v = new StockItemVolume();
            v.StockItem = _item;
            v.StockItem_FK = _item.pkID;
            e.NewObject = v;
        }

        /// <summary>
        /// Exposes the edited stock item that the rest of the form reads and writes.
        /// </summary>
        public StockItem StockItem
        {
            get { return _item; }
            set
            {
                _item = value;
            }
        }

        /// <summary>
        /// Pairs each text box with the StockItem property whose validation rules apply to it. The
        /// PerformValidation calls in the menu handlers depend on this pairing for txtEAN1 and
        /// txtEAN2.
        /// </summary>
        private void SetValidators()
        {
            this.stockItemValidationProvider.SetPerformValidation(this.txtEAN1, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtEAN1, "Ean1");
            this.stockItemValidationProvider.SetPerformValidation(this.txtEAN2, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtEAN2, "Ean2");
            this.stockItemValidationProvider.SetPerformValidation(this.txtName, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtName, "Name");
            this.stockItemValidationProvider.SetPerformValidation(this.txtShortName, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtShortName, "ShortName");          
            this.stockItemValidationProvider.SetPerformValidation(this.txtNote, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtNote, "Note");
            this.stockItemValidationProvider.SetPerformValidation(this.txtLimit, true);
            this.stockItemValidationProvider.SetSourcePropertyName(this.txtLimit, "Limit");            
        }
    }
}
