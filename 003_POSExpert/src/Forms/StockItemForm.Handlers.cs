/*
 * Event handlers for a stock item editing form: saving the item, choosing a default sale price,
 * setting the photo, building the list of component items and releasing resources. Saving pushes
 * pending binding edits into _item, runs validation and case checks, then writes through
 * _stockService. A new item is saved first so its generated pkID can be copied onto the default
 * price link, the step values and the visibility rows. _item, _defaultPrice, _stepValues and the
 * binding sources are shared by all the handlers, and DisposeObjects tears them down when the form
 * is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POS.DataService;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Services;
using POS.Expert.Code;
using POS.Expert.Controls;
using POS.Expert.Localization;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms {
	public partial class StockItemForm : POSBaseForm {
		#region Private Methods

		/// <summary>
		/// Each failure path sets DialogResult to None so the dialog stays open for correction.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e) {
			try {
				// Commits pending control edits into _item before any check reads it.
				srcStockItem.EndEdit();
				_item.Modified = DateTime.Now;
				Validate();
				stockItemValidationProvider.PerformValidation(stockCategories1);

				// With HasCase set, both the case price and the case VAT are required, and each
				// missing one gets its own error marker before the save stops.
				if (_item.HasCase && (!_item.CasePrice.HasValue || !_item.CaseVat_FK.HasValue)) {
					if (!_item.CasePrice.HasValue) {
						errorProvider1.SetError(txtCasePrice, "Cena obalu není zadaná");
					}
					if (!_item.CaseVat_FK.HasValue) {
						errorProvider1.SetError(cboCaseVat, "Sazba DPH obalu není zadaná");
					}
					DialogResult = DialogResult.None;
					return;
				}

				// The item number is checked again here, so a duplicate blocks saving even if the
				// text box was never validated.
				if (!stockItemValidationProvider.IsValid || !IsItemNoValid()) {
					DialogResult = DialogResult.None;
					return;
				}
				
				// For an existing item the default price link is taken from _defaultPrice before
				// the single save, and a null default clears the foreign key.
				if (_item.pkID != 0) {
					_item.DefaultPrice = _defaultPrice;
					_item.DefaultPrice_FK = _defaultPrice != null ? _defaultPrice.pkID : (int?)null;
					
					_item = _stockService.SaveStockItem(_item);

					if (pgvSteps.Enabled) {
						_stockService.SaveStepValues(_stepValues.ToList());
					}


				} else {
					// This save assigns the generated pkID, and the returned entity replaces
					// _item.
					_item = _stockService.SaveStockItem(_item);

					// The saved prices are matched by PriceLevel, not by reference, because the
					// returned entity carries the stored ids; the first match is linked and a
					// second save stores it.
					if (_defaultPrice != null) {
						foreach (var item in _item.StockItemPrices) {
							if (item.PriceLevel == _defaultPrice.PriceLevel) {
								_item.DefaultPrice_FK = item.pkID;
								_item.DefaultPrice = item;
								_item = _stockService.SaveStockItem(_item);
								break;
							}
						}
					}

					if (pgvSteps.Enabled) {
						
						// Step values built before the first save still need the new item's id.
						foreach (var item in _stepValues) {
							item.StockItem_FK = _item.pkID;
						}
						_stockService.SaveStepValues(_stepValues.ToList());
					}

					// Visibility rows get the new id here and are saved after the branch together
					// with the existing-item path.
					foreach (var item in (IList<StockItemDepartmentVisibilityView>)_srcVisiblities.DataSource) {
						item.StockItemID = _item.pkID;
					}
				}
				
				_srcVisiblities.EndEdit();
				_stockService.SaveStockItemVisiblities((IList<StockItemDepartmentVisibilityView>)_srcVisiblities.DataSource);

			} catch (ValidationException ex) {
				MessageBox.Show(ex.Message);
				DialogResult = DialogResult.None;
			} catch (MaxRecordsException ex) {
				MessageBox.Show(ex.Message, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				DialogResult = DialogResult.None;
			}
		}

		private void cmdLoadPhoto_Click(object sender, EventArgs e) {
			Image avatarImage = ImageHelper.BrowseImage(this);
			if (avatarImage != null) {
				avatarImage = ImageHelper.ResizeImage(avatarImage, new Size(300, 300), true);
				_item.StockItemImage.Photo = ImageHelper.ImageToByteArray(avatarImage);
			}
		}

		private void cmdRemovePhoto_Click(object sender, EventArgs e) {
			_item.StockItemImage.Photo = null;
		}

		/// <summary>
		/// A row gets the accept icon when it equals _defaultPrice or shares its non-zero pkID;
		/// with no default the id is compared to -1, so no saved row matches, and unsaved rows
		/// (pkID 0) match only through Equals.
		/// </summary>
		private void MarkDefaultPrice() {
			foreach (GridViewRowInfo rowInfo in grdSalePrices.Rows) {
				StockItemPrice data = (StockItemPrice)rowInfo.DataBoundItem;
				GridViewCellInfo cell = rowInfo.Cells["StateImage"];

				if (data.Equals(_defaultPrice) || data.pkID != 0 && data.pkID == (_defaultPrice != null ? _defaultPrice.pkID : -1)) {
					cell.Value = Resources.accept;
				} else {
					cell.Value = null;
				}
			}
		}

		private void cmdSetDefaultPrice_Click(object sender, EventArgs e) {
			_defaultPrice = (StockItemPrice)srcPrice.Current;
			MarkDefaultPrice();
		}

		private void txtItemNo_Validating(object sender, CancelEventArgs e) {
			if (!IsItemNoValid()) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// A match is a conflict only when it is a different item (another pkID), so the item's own
		/// number passes.
		/// </summary>
		private bool IsItemNoValid() {
			StockItem item = _stockService.GetStockItemByItemNo(_item.Stock_FK, txtItemNo.Text, false);
			if (item != null) {
				if (item.pkID != _item.pkID) {
					errorProvider1.SetError(txtItemNo, StockContentModule.ItemoNoAlreadyExists);
					return false;
				}
			}

			return true;
		}

		private void cmdBrowse_Click(object sender, EventArgs e) {
			_srcProductItems.EndEdit();
			
			// The search form is created once and reused, so the handler is attached only once; it
			// is disposed in DisposeObjects.
			if (_searchForm == null) {
				_searchForm = new StockItemSearchForm(_item.Stock_FK, StockDocumentType.IssueReceipt, DateTime.Now, null, null);
				_searchForm.StockComboVisible = true;
				_searchForm.AllowChangeUnit = true;
				_searchForm.OnStockItemInserting += _searchForm_OnStockItemInserting;
			}

			_searchForm.ShowDialog(this);
		}

		/// <summary>
		/// Adds the picked item as a component of _item, but refuses the item itself.
		/// </summary>
		private void _searchForm_OnStockItemInserting(StockItem item, decimal? oldQuantity, decimal quantity, decimal? price, decimal vatRate, StockUnit selectedUnit) {
			if (item.pkID != _item.pkID) {
				var newItem = new StockProductItem {
					Quantity = quantity,
					StockItem_FK = item.pkID,
					StockUnit_FK = selectedUnit.pkID
				};

				// For a detached item the referenced item and unit objects are set as well as the
				// foreign keys.
				if (_item.EntityState == EntityState.Detached) {
					newItem.RefStockItem = item;
					newItem.StockUnit = item.StockUnit;
				}
				_item.StockProductItems.Add(newItem);
				// The list is rebuilt so the grid shows the new row and still hides deleted
				// components.
				_srcProductItems.DataSource = _item.StockProductItems.Where(p => !p.Deleted).ToList();
			} else {
				MessageBox.Show(StockContentModule.MyselfReferenceError, null, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cboDefaultVat_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {
			// Only for an unsaved item: price rows whose SalePrice is 0 take the newly chosen
			// default VAT.
			if (_item != null && _item.pkID == 0) {
				foreach (StockItemPrice priceItem in _item.StockItemPrices) {
					if (this.cboDefaultVat.SelectedItem != null) {
						if (priceItem.SalePrice == 0) {
							priceItem.SaleVat_FK = (int)this.cboDefaultVat.SelectedItem.Value;
						}
					}
				}
			}
		
		}

		private void StockItemForm_Load(object sender, EventArgs e) {
			MarkDefaultPrice();
		}

		private void cmdBrowseProduct_Click(object sender, EventArgs e) {
			// Copies the non-deleted components of a chosen product as new rows with the same
			// quantity, item and unit, instead of sharing the source objects.
			StockItemSearchForm2 searchForm = new StockItemSearchForm2(_item.Stock_FK, p => p.IsProduct);
			if (searchForm.ShowDialog(this) == DialogResult.OK && searchForm.SelectedStockItem != null) {
				foreach (StockProductItem stockProduct in searchForm.SelectedStockItem.StockProductItems.Where(p => !p.Deleted)) {
					var newItem = new StockProductItem {
						Quantity = stockProduct.Quantity,
						StockItem_FK = stockProduct.StockItem_FK,
						StockUnit_FK = stockProduct.StockUnit_FK
					};

					if (_item.EntityState == EntityState.Detached) {
						newItem.RefStockItem = stockProduct.RefStockItem;
						newItem.StockUnit = stockProduct.StockUnit;
					}
					_item.StockProductItems.Add(newItem);
					_srcProductItems.DataSource = _item.StockProductItems.Where(p => !p.Deleted).ToList();
				}
			}
			// This dialog is created per click, so it is disposed each time.
			searchForm.Dispose();
		}

		#region Dispose

		private void DisposeObjects() {
			if (_searchForm != null) { _searchForm.Dispose(); }
			srcPhoto.DataSource = null;
			srcPrice.DataSource = null;
			_srcProductItems.DataSource = null;
			_srcVolumes.DataSource = null;
			srcStockItem.DataSource = null;
			grdSalePrices.DataSource = srcPrice;
			grdProductItems.DataSource = _srcProductItems;
			cboCountry.DataSource = null;
			cboCaseVat.DataSource = null;
			cboTakeOutVatRate.DataSource = null;
			cboDefaultVat.DataSource = null;
			cboUnit.DataSource = null;
			cboPubProduction.DataSource = null;

			srcPhoto.Dispose();
			srcPrice.Dispose();
			_srcProductItems.Dispose();
			_srcVolumes.Dispose();
			srcStockItem.Dispose();

			_stockService.Dispose();
			_sysService.Dispose();
			_pubService.Dispose();
			_taxes.Clear();
			stockItemValidationProvider.Dispose();
		}

		#endregion Dispose

		#region Protected Methods

		/// <summary>
		/// Extra cleanup in DisposeObjects runs only when disposing and components is not null.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
				DisposeObjects();
			}
			base.Dispose(disposing);
		}
		#endregion Protected Methods

		#endregion Private Methods
		/// <summary>
		/// Shows the unit name in the batch quantity label; the unit details panel is visible only
		/// for UnitGroup 1 and is hidden when nothing is selected.
		/// </summary>
		private void cboUnit_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {
			if (cboUnit.SelectedItem != null) {
				var unit = (StockUnit)cboUnit.SelectedItem.DataBoundItem;
				if (unit != null) {
					lblBatchQuantity.Text = string.Format(_batchQtyLabel, unit.Name.Trim());
					pnlUnitDetails.Visible = unit.UnitGroup == 1;
				}
			} else {
				pnlUnitDetails.Visible = false;
			}
		}

		private void chkHideNonselected_ToggleStateChanged(object sender, StateChangedEventArgs args) {
			// BeginUpdate and EndUpdate batch the grid refresh while the data source is swapped
			// between the filtered and the full step list.
			grdStepValues.BeginUpdate();
			if (chkHideNonselected.Checked) {
				grdStepValues.DataSource = _stepValues.Where(p => p.Selected);
			} else {
				grdStepValues.DataSource = _stepValues;
			}
			grdStepValues.EndUpdate();
		}

		private void cmdCancelProductionLink_Click(object sender, EventArgs e) {
			// Pending edits are committed before the production link is cleared.
			srcStockItem.EndEdit();
			_item.PubProduction_FK = null;
		}
	}
}
