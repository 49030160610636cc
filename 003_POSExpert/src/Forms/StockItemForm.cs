/*
 * Opens a single stock item for editing, either loaded from the stock service (optionally as a
 * clone) or newly created with defaults. Both constructors follow the same order: Initialize
 * builds the controls, resolves the services and loads the tax list; then _item is assigned; then
 * DataBind attaches every binding source and grid to _item and its child collections. DataBind
 * dereferences _item throughout, so it must come after the assignment. The new-item constructor
 * reads cboUnit and cboDefaultVat, so it also depends on Initialize having run first. Adding or
 * editing a row in the product component grid recalculates the purchase price shown on the form.
 */
using System;
using System.Windows.Forms;
using POS.DataService.Model;
using POS.DataService.Services;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using POS.Print;
using CommonServiceLocator;
using Telerik.WinControls.UI;
using System.Linq;
using System.Collections.Generic;
using POS.DataService.ModelView;
using POS.DataService;
using System.Data.Entity;
using Telerik.WinControls.Scheduler;
using POS.Expert.Controls;
using Telerik.WinControls.Data;
using System.ComponentModel;
using Telerik.WinControls.Primitives;
using POS.Security;

namespace POS.Expert.Forms
{
    [AuthorizationAttribute("34BFC7ED-DBEE-4E78-8D1B-9208FAAC1835")]
    public partial class StockItemForm : POSBaseForm
    {
        /// <summary>
        /// The entity being edited. The constructors set it, and every binding source, grid and
        /// lookup in DataBind reads it.
        /// </summary>
        private StockItem _item;
        private IStockService _stockService;
        private ISystemService _sysService;
        private IPUBService _pubService;
        /// <summary>
        /// Lookup used by _srcProductItems_ListChanged to resolve a component's StockUnit from its
        /// StockUnit_FK. First throws if no unit has that pkID.
        /// </summary>
        private IList<StockUnit> _productUnit;
        /// <summary>
        /// Unboxed from the VatBasedPriceLevel config value with an (int) cast, which throws if the
        /// stored value is not a boxed int.
        /// </summary>
        private int _priceLevel;
        private IList<Tax> _taxes;
        /// <summary>
        /// The item's DefaultPrice, or else its first price row. It stays null when the item has no
        /// prices at all.
        /// </summary>
        private StockItemPrice _defaultPrice;
        private StockItem _productRefItem;
        private Telerik.WinControls.UI.GridViewComboBoxColumn _cboProductUnit;

        private BindingSource _srcProductItems;
        private BindingSource _srcVolumes;
        private BindingSource _srcVisiblities;
        private string _batchQtyLabel;
        /// <summary>
        /// Assigned only when the UseSteps config value is true. Otherwise it stays null and the
        /// steps page is disabled.
        /// </summary>
        private IQueryable<StockItemStepView> _stepValues;
        private StockItemSearchForm _searchForm;

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadCheckBox chkIsVisible;
        private Telerik.WinControls.UI.RadTextBox txtEAN2;
        private Telerik.WinControls.UI.RadTextBox txtShortName;
        private Telerik.WinControls.UI.RadTextBox txtName;
        private Telerik.WinControls.UI.RadTextBox txtEAN1;
        private Telerik.WinControls.UI.RadTextBox txtItemNo;
        private Telerik.WinControls.UI.RadDropDownList cboUnit;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private System.Windows.Forms.BindingSource srcStockItem;
        private Microsoft.Practices.EnterpriseLibrary.Validation.Integration.WinForms.ValidationProvider stockItemValidationProvider;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private POS.Expert.Controls.StockCategories stockCategories1;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadGridView grdSalePrices;
        private System.Windows.Forms.BindingSource srcPrice;
        private Telerik.WinControls.UI.RadButton cmdSetDefaultPrice;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage pgvGeneral;
        private Telerik.WinControls.UI.RadButton cmdRemovePhoto;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadCheckBox chkIsCase;
        private Telerik.WinControls.UI.RadCheckBox chkReturnable;
        private Telerik.WinControls.UI.RadCheckBox chkWeighted;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadDropDownList cboCaseVat;
        private Telerik.WinControls.UI.RadTextBox txtNote;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox txtLimit;
        private Telerik.WinControls.UI.RadPageViewPage pgvItems;
        private Telerik.WinControls.UI.RadGridView grdProductItems;
        private System.Windows.Forms.Panel pnlSpecificItems;
        private Telerik.WinControls.UI.RadDropDownList cboDefaultVat;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownButton mnuEan2;
        private Telerik.WinControls.UI.RadDropDownButton mnuEan1;
        private Telerik.WinControls.UI.RadDropDownMenu radMenuHeaderItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadDropDownButton mnuItemNo;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadButton cmdBrowse;
        private System.Windows.Forms.BindingSource srcPhoto;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadDropDownList cboTakeOutVatRate;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadTextBox radTextBox1;
        private Telerik.WinControls.UI.RadButton cmdBrowseProduct;
        private Telerik.WinControls.UI.RadCheckBox chkNoInventory;
        private Telerik.WinControls.UI.RadDropDownList cboPubProduction;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadTextBox radTextBox4;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadTextBox txtBatchQuantity;
        private Telerik.WinControls.UI.RadLabel lblBatchQuantity;
        private Telerik.WinControls.UI.RadTextBox radTextBox2;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private POS.Expert.Controls.ContactBrowser2 contactBrowser21;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadCheckBox chkUnspecifiedItem;
        private Telerik.WinControls.UI.RadPageViewPage pgvOther;
        private Telerik.WinControls.UI.RadButton cmdLoadPhoto;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadDropDownList cboCountry;
        private Telerik.WinControls.UI.RadTextBox txtCasePrice;
        private Telerik.WinControls.UI.RadPageViewPage pgvSteps;
        private Telerik.WinControls.UI.RadGridView grdStepValues;
        private Telerik.WinControls.UI.RadCheckBox chkHideNonselected;
        private Telerik.WinControls.UI.RadTextBox txtPackQuantity;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private System.Windows.Forms.Panel pnlUnitDetails;
        private Telerik.WinControls.UI.RadDropDownList cboContentUnit;
        private Telerik.WinControls.UI.RadTextBox radTextBox3;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadPageViewPage pgvAllergens;
        private POS.Expert.Controls.EnumList enmPayment;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem7;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem9;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem8;
        private Telerik.WinControls.UI.RadCheckBox chkTopMenu;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private POS.Expert.Controls.ColorPicker radColorBox1;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadTextBox radTextBox6;
        private POS.Expert.Controls.EnumList enmExpirationType;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadDateTimePicker dtpCustomDate;
        private POS.Expert.Controls.EnumList enumList1;
        private Telerik.WinControls.UI.RadTextBox radTextBox7;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadTextBox radTextBox8;
        private Telerik.WinControls.UI.RadPageViewPage pgvDepartments;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadCheckedListBox lstDepartmentVisibility;
        private Telerik.WinControls.UI.RadPageViewPage pgvVolumes;
        private Telerik.WinControls.UI.RadGridView grdVolumes;
        private Telerik.WinControls.UI.RadCheckBox chkInInventoryCheck;
        private Telerik.WinControls.UI.RadButton cmdCancelProductionLink;
        private Telerik.WinControls.UI.RadTextBox txtPurchasePrice;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadTextBox txtProductQty;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;

        /// <summary>
        /// Service resolution and config reads happen here, before any item exists. Both
        /// constructors call this first so the combo boxes and _taxes are ready when _item is
        /// built.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
            _pubService = ServiceLocator.Current.GetInstance<IPUBService>();
            _priceLevel = (int)_sysService.GetConfigValue(ConfigKey.VatBasedPriceLevel);

            // The new-item constructor takes _taxes[0], so creating a new item requires at least
            // one tax.
            _taxes = _sysService.GetTaxes();
            InitControls();
            SetValidators();
            // Without the Update right the form can still be opened and viewed, but its changes
            // cannot be confirmed.
            cmdOK.Enabled = CheckPermission(AccessRight.Update);

            // The departments page is enabled only when all three flags (DepartmentData,
            // UseProducts and OutDepartmentData) are true. Any one being false disables it.
            pgvDepartments.Enabled = (bool)_sysService.GetConfigValue(ConfigKey.DepartmentData) && (bool)_sysService.GetConfigValue(ConfigKey.UseProducts) && (bool)_sysService.GetConfigValue(ConfigKey.OutDepartmentData);

        }

        private void DataBind()
        {
            srcStockItem.DataSource = _item;
            srcPhoto.DataSource = _item.StockItemImage;
            srcPrice.DataSource = _item.StockItemPrices;

            SetDataEntity(_item);

            // An explicit default price wins. The first price row is only a fallback when
            // DefaultPrice is null.
            _defaultPrice = _item.DefaultPrice;
            if (_defaultPrice == null)
            {
                _defaultPrice = _item.StockItemPrices.Select(x => x).FirstOrDefault();
            }

            stockCategories1.Populate(_item.Stock_FK);

            // The grid edits a List made by ToList, not the entity collection itself. Rows marked
            // Deleted are hidden, and new rows enter that list through srcProductItems_AddingNew.
            // Existing rows are the same entity objects, so edits to them reach _item.
            _srcProductItems = new BindingSource();
            _srcProductItems.AddingNew += new AddingNewEventHandler(srcProductItems_AddingNew);
            _srcProductItems.DataSource = _item.StockProductItems.Where(p => !p.Deleted).ToList();
            _srcProductItems.AllowNew = true;
            // Subscribed after DataSource is assigned, so the reset raised by that assignment does
            // not reach the handler. The handler ignores reset events anyway.
            _srcProductItems.ListChanged += _srcProductItems_ListChanged;

            // Built the same way as the product items: non-deleted volumes copied into a List,
            // with new rows created by srcVolumes_AddingNew.
            _srcVolumes = new BindingSource();
            _srcVolumes.AddingNew += new AddingNewEventHandler(srcVolumes_AddingNew);
            _srcVolumes.DataSource = _item.StockItemVolume.Where(p => !p.Deleted).ToList();
            _srcVolumes.AllowNew = true;

            grdSalePrices.DataSource = srcPrice;
            grdVolumes.DataSource = _srcVolumes;
            grdProductItems.DataSource = _srcProductItems;

            _srcVisiblities = new BindingSource();
            // Department visibility comes from the service for this pkID rather than from _item.
            // The checked list box shows DepartmentName and toggles IsChecked on each row.
            _srcVisiblities.DataSource = _stockService.GetStockItemVisiblities(_item.pkID);
            lstDepartmentVisibility.DataSource = _srcVisiblities;
            lstDepartmentVisibility.DisplayMember = "DepartmentName";
            lstDepartmentVisibility.CheckedMember = "IsChecked";



            // A product edits its components on the items page, while a plain item instead shows
            // the specific-item panel. Exactly one of the two is active.
            pgvItems.Enabled = _item.IsProduct;
            pnlSpecificItems.Visible = !_item.IsProduct;

            // The unit can change only while nothing refers to the item yet. Any single stock
            // transaction, inventory check row or referencing product locks it.
            cboUnit.Enabled = _item.StockTransaction.Count() == 0 &&
                _item.InventoryCheckItem.Count() == 0 &&
                _item.RefProduct.Count() == 0;

            cboCountry.DataSource = _sysService.GetEnumeration(EnumerationType.Countries);
            cboCountry.DisplayMember = "value";
            cboCountry.ValueMember = "key";

            // These Text bindings must already exist, because the indexer returns null for a
            // missing binding. With the handler attached, clearing a box stores null instead of
            // failing to convert an empty string.
            txtLimit.DataBindings["Text"].Parse += txtParseWithNull;
            txtCasePrice.DataBindings["Text"].Parse += txtParseWithNull;
            txtPackQuantity.DataBindings["Text"].Parse += txtParseWithNull;

            if ((bool)_stockService.GetConfigValue(ConfigKey.UseSteps))
            {
                _stepValues = _stockService.GetStepValuesByStockItem(_item.pkID).AsQueryable();

                // A new item (pkID 0), such as one produced by cloning, already carries
                // StockItemStep rows. Each matching step value is marked selected and linked to
                // its row. First throws if a step's StepValue_FK is not among the returned values.
                if (_item.pkID == 0)
                    foreach (StockItemStep sis in _item.StockItemStep)
                    {
                        _stepValues.Where(p => p.StepValue_FK == sis.StepValue_FK).First().Selected = true;
                        _stepValues.Where(p => p.StepValue_FK == sis.StepValue_FK).First().stockItemStep = sis;
                    }

                grdStepValues.DataSource = _stepValues;
            }
            else
                pgvSteps.Enabled = false;

            // Runs once at bind time so the purchase price is correct before the user edits
            // anything.
            RefreshPurchasePrice();
        }

        /// <summary>
        /// Runs when the grid edits or adds a component row. A unit picked in the grid's combo
        /// changes only StockUnit_FK, so the StockUnit navigation is re-pointed to match before the
        /// price is recomputed from it.
        /// </summary>
        private void _srcProductItems_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemAdded)
            {
                var pItem = (StockProductItem)_srcProductItems[e.NewIndex];

                if (pItem.StockUnit_FK != pItem.StockUnit.pkID)
                {
                    pItem.StockUnit = _productUnit.First(p => p.pkID == pItem.StockUnit_FK);
                }

                RefreshPurchasePrice();
            }
        }

        /// <summary>
        /// Clicking the purchase price label forces a recalculation on demand.
        /// </summary>
        private void radLabel30_Click(object sender, EventArgs e)
        {
            RefreshPurchasePrice();
        }

        /// <summary>
        /// Sums each component's AveragePrice times its quantity, taken from
        /// GetAllProductItemsAndQty with a base quantity of one. For example, components with
        /// average 2.00 × 3 and 0.50 × 4 give 6.00 + 2.00 = 8.00, formatted with the current
        /// culture's currency format.
        /// </summary>
        private void RefreshPurchasePrice()
        {
            var val = _item.GetAllProductItemsAndQty(decimal.One).Sum(p => p.StockItem.AveragePrice * p.Quantity);
            txtPurchasePrice.Text = val.ToString("C");
        }

        /// <summary>
        /// Handles null input as well: Convert.ToString of null returns an empty string, which also
        /// becomes null here.
        /// </summary>
        private void txtParseWithNull(object sender, ConvertEventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                e.Value = null;
            }
        }

        /// <summary>
        /// Opens an existing item by StockItemID. When clone is true, the loaded item is replaced
        /// by the copy from CloneStockItem, and the form edits that copy.
        /// </summary>
        public StockItemForm(int StockItemID, bool clone)
        {
            Initialize();
            _item = _stockService.GetStockItem(StockItemID, true);

            if (clone)
            {
                _item = _stockService.CloneStockItem(_item);
            }
            // srcPhoto binds to StockItemImage, so an item without an image gets an empty one
            // rather than a null data source.
            if (_item.StockItemImage == null)
            {
                _item.StockItemImage = new StockItemImage();
            }
            DataBind();
        }

        /// <summary>
        /// Creates a new item in stock StockID, using the first tax and the units and VAT currently
        /// selected in the combo boxes. itemNo is applied only when it is not null.
        /// </summary>
        public StockItemForm(int StockID, string itemNo, bool isProduct)
        {
            Initialize();
            _item = _stockService.NewStockItem(_taxes[0].pkID);
            _item.StockItemImage = new StockItemImage();
            _item.Visible = true;
            _item.Stock_FK = StockID;
            if (itemNo != null) _item.ItemNo = itemNo;
            _item.IsProduct = isProduct;
            // A product defaults to NoInventory and a product quantity of one. A plain item keeps
            // inventory tracking.
            _item.NoInventory = isProduct;
            if (isProduct) _item.ProductQuantity = decimal.One;
            // Both casts unbox SelectedValue, so each combo box must already hold a selection. A
            // null value throws here.
            _item.StockUnit_FK = (int)cboUnit.SelectedValue;
            _item.VatRate_FK = (int)cboDefaultVat.SelectedValue;
            _item.PubProduction_FK = null;
            _item.UnspecifiedItem = false;
            _item.InInventoryCheck = true;
            _item.NoDiscount = false;
            
            DataBind();
        }
    }
}
