/*
 * Edits one discount definition, either a new one with defaults or one loaded by id from
 * IPOSService, and saves it with its linked stock items, categories, departments and vouchers when
 * OK is pressed. Both constructors run Initialize, which builds the controls and wires the radio
 * and time-box handlers, and then DataBind, which binds the scalar fields through srcDiscount and
 * fills the grids, trees and combo. Child lists are edited in memory: removed rows are only
 * flagged Deleted and hidden by rebinding to filtered sequences, and tree check boxes write a
 * Selected flag into the category view objects. cmdOK_Click then commits pending edits, derives
 * the discount character from the radio buttons and saves the definition first, so that the child
 * saves can use its key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.ModelView;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using POS.DataService.Model;

using System.Linq.Expressions;
using POS.DataService.Code;
using POS.Expert.Controls;
using POS.Security;
using Telerik.WinControls.Data;

namespace POS.Expert.Forms
{
    [Authorization("889B8C6B-2A1E-4ED0-BAB0-348607F98EBE")]
    public partial class DiscountDefinitionForm : POSBaseForm
    {
        /// <summary>
        /// Service used for every load and save on this form; Initialize takes it from the service
        /// locator before InitControls and DataBind use it.
        /// </summary>
        private IPOSService _posService;
        /// <summary>
        /// The definition being edited; srcDiscount binds to it, and cmdOK_Click replaces it with
        /// the object returned by the save.
        /// </summary>
        private DiscountDefinition _discount;

        /// <summary>
        /// One search dialog is shared by both browse buttons; _searchForm_OnStockItemInserting
        /// decides from the selected page which list receives the picked item.
        /// </summary>
        private StockItemSearchForm _searchForm;

        /// <summary>
        /// Binding sources for the stock-item, condition-item and voucher grids; they are created
        /// in DataBind and rebound to a filtered view of the entity collections after each add or
        /// delete.
        /// </summary>
        private BindingSource srcStockItems, srcStockItemConditions, srcVouchers;

        /// <summary>
        /// Department and category view lists loaded in DataBind; the grid and tree check boxes
        /// edit their Selected flags, and cmdOK_Click passes the lists to the service after the
        /// definition is saved.
        /// </summary>
        private IList<DiscountDepartmentView> _discountDepartments;
        private IList<DiscountStockCategoryView> _discountStockCategories;
        private IList<DiscountStockCategoryConditionView> _discountStockCategoryCondition;

        /// <summary>
        /// Control creation must come before InitControls, which adds columns and attaches Parse
        /// and Format handlers to bindings that InitializeComponent creates.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();

            _posService = ServiceLocator.Current.GetInstance<IPOSService>();

            InitControls();
        }


        /// <summary>
        /// Read-only access to the edited definition; after a successful OK it is the instance
        /// returned by SaveDiscountDefinition.
        /// </summary>
        public DiscountDefinition DiscountDefinition
        {
            get { return _discount; }
        }

        /// <summary>
        /// Recomputes which pages, groups and fields are usable for the chosen discount character;
        /// it handles every radio's ToggleStateChanged, so it runs for both the unchecked and the
        /// checked button. Example: with optVoucherGenerator checked, the voucher validity box and
        /// the discount combo are enabled, while the discount value box, the manual type list and
        /// the stock item group are disabled.
        /// </summary>
        void DiscountTypeChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Category selection is open for automatic and combination discounts, and for manual
            // ones only when the manual type is Bottle, LoadQuantity or MixAndMatch;
            // GrpManualDiscount_OnSelectedValueChanged repeats this rule when the manual type
            // changes.
            grpConditionStockCategories.Enabled =
                optDiscountAuto.IsChecked || optCombination.IsChecked
                ||
                (optDiscountManual.IsChecked &&
                    (grpManualDiscount.SelectedValue == (int)ManualDiscountType.Bottle ||
                     grpManualDiscount.SelectedValue == (int)ManualDiscountType.LoadQuantity ||
                     grpManualDiscount.SelectedValue == (int)ManualDiscountType.MixAndMatch));
            
            grpConditionStockItem.Enabled = optDiscountAuto.IsChecked ||
                                            optCombination.IsChecked;
            rpvVoucher.Enabled = optDiscountVoucher.IsChecked;
            rpvConditions.Enabled = optCombination.IsChecked;

            // The manual type list stays enabled for manual and voucher discounts, because only
            // automatic, generator and combination are excluded.
            grpManualDiscount.Enabled = !optDiscountAuto.IsChecked
                                        && !optVoucherGenerator.IsChecked
                                        && !optCombination.IsChecked;
                
            grpDaysDefinition.Enabled = optDiscountAuto.IsChecked || optVoucherGenerator.IsChecked || optCombination.IsChecked;


            txtGeneratedVoucherValidity.Enabled = lblGeneratedVoucherValidity.Enabled = optVoucherGenerator.IsChecked;
            cboDiscount.Enabled = lblDiscount.Enabled = optVoucherGenerator.IsChecked;

            // The discount value is disabled only for the voucher generator, which takes its
            // discount from cboDiscount instead.
            txtDiscountValue.Enabled =
                lblDiscountValue.Enabled =  
                !optVoucherGenerator.IsChecked;
            txtMinimumQuantity.Enabled =
                lblMinimumQuantity.Enabled =
                optDiscountAuto.IsChecked || optCombination.IsChecked;
        }

        /// <summary>
        /// Vytvori novou definici
        /// </summary>
        public DiscountDefinitionForm()
        {
            Initialize();

            // New definitions start as automatic discounts that apply on all seven days, so every
            // day's time boxes begin enabled.
            _discount = new DiscountDefinition()
            {
                DiscountCharacter = Convert.ToInt32(DiscountCharacter.Automatic), //Automatic slevy
                ManualDiscountType = 2,
                Day1 = true,
                Day2 = true,
                Day3 = true,
                Day4 = true,
                Day5 = true,
                Day6 = true,
                Day7 = true,
            };

            // DataBind runs only after _discount is set, because it binds to it and loads child
            // data by its key.
            DataBind();
           
        }

        /// <summary>
        /// Editace slevy
        /// </summary>
        /// <param name="discountID"></param>
        public DiscountDefinitionForm(int discountID)
        {
            Initialize();

            // Edit mode loads the stored definition before binding; the loaded entity is later
            // checked for EntityState.Detached when stock items are added.
            _discount = _posService.GetDiscountDefinition(discountID);

            DataBind();
        }

        /// <summary>
        /// Enables the from and to time boxes of the day whose check box raised the event; the
        /// three arrays share one index order, day 1 to day 7. Example: toggling chkDay3 finds
        /// index 2 and sets txtDay3From and txtDay3To to its Checked state.
        /// </summary>
        private void chkDay_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            int pos;
            RadCheckBox[] checkBoxes = {chkDay1, chkDay2, chkDay3,chkDay4, chkDay5, chkDay6,chkDay7};
            TextBox[] txtFrom = { txtDay1From, txtDay2From, txtDay3From, txtDay4From, txtDay5From, txtDay6From, txtDay7From };
            TextBox[] txtTo = { txtDay1To, txtDay2To, txtDay3To, txtDay4To, txtDay5To, txtDay6To, txtDay7To };

            // The loop stops at the index of the sender; the arrays must keep the same order for
            // the matching boxes to be changed.
            for (pos = 0; pos < checkBoxes.Length; pos++ )
                if (sender.Equals(checkBoxes[pos])) break;

            txtFrom[pos].Enabled = txtTo[pos].Enabled = ((RadCheckBox)checkBoxes[pos]).Checked;
        }

        /// <summary>
        /// Builds the grid columns and hooks the handlers; it runs before DataBind, so the radio
        /// handlers already fire when DataBind sets the initial discount character.
        /// </summary>
        private void InitControls()
        {
            #region Priprava controls
            // All five radios share one handler, so the enabling rules live only in
            // DiscountTypeChanged.
            optDiscountAuto.ToggleStateChanged += DiscountTypeChanged;
            optDiscountManual.ToggleStateChanged += DiscountTypeChanged;
            optVoucherGenerator.ToggleStateChanged += DiscountTypeChanged;
            optDiscountVoucher.ToggleStateChanged += DiscountTypeChanged;
            optCombination.ToggleStateChanged += DiscountTypeChanged;

            // Columns bind through StockItem navigation paths, so a DiscountStockItem shows text
            // only when its StockItem reference is set; only the unit price column can be edited.
            grdStockItems.Columns.AddRange(
                new GridViewDataColumn[]
                {
                    new GridViewTextBoxColumn("StockItem.ItemNo") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),Width=70, ReadOnly = true},
                    new GridViewTextBoxColumn("StockItem.Name") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), Width=150, ReadOnly = true},
                    new GridViewTextBoxColumn("StockItem.StockCategory.FullName") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),Width=150, ReadOnly = true},
                    new GridViewDecimalColumn("UnitPrice") {HeaderText= typeof(StockItemPrice.StockItemPriceMetadata).GetDisplayName("SalePriceWithVAT"),DataType = typeof(decimal), DecimalPlaces=2,  FormatString = "{0:N2}",Width=70, ShowUpDownButtons = false}
                });
            // Row deletion is handled by soft-delete handlers, and AllowAddNewRow is off because
            // items arrive only through the search dialog or the CSV import.
            grdStockItems.UserDeletingRow += grdStockItems_UserDeletingRow;
            grdStockItems.AllowAddNewRow = false;
            grdStockItems.AutoGenerateColumns = false;
            grdStockItems.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            grdStockItemCondition.Columns.AddRange(
                new GridViewDataColumn[]
                {
                    new GridViewTextBoxColumn("StockItem.ItemNo") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("ItemNo"),Width=70, ReadOnly = true},
                    new GridViewTextBoxColumn("StockItem.Name") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("Name"), Width=150, ReadOnly = true},
                    new GridViewTextBoxColumn("StockItem.StockCategory.FullName") {HeaderText= typeof(StockItem.StockItemMetadata).GetDisplayName("Name"),Width=150, ReadOnly = true},
                });
            grdStockItemCondition.UserDeletingRow += grdStockItemCondition_UserDeletingRow;
            grdStockItemCondition.AllowAddNewRow = false;
            grdStockItemCondition.AutoGenerateColumns = false;
            grdStockItemCondition.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;


            grdVouchers.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("VoucherCode") {HeaderText=typeof(DiscountVoucher.DiscountVoucherMetadata).GetDisplayName("VoucherCode")},
                    new GridViewDateTimeColumn("ValidFrom") {HeaderText=typeof(DiscountVoucher.DiscountVoucherMetadata).GetDisplayName("ValidFrom")},
                    new GridViewDateTimeColumn("ValidTo") {HeaderText=typeof(DiscountVoucher.DiscountVoucherMetadata).GetDisplayName("ValidTo")},
                    new GridViewCheckBoxColumn("MultipleUse") {HeaderText=typeof(DiscountVoucher.DiscountVoucherMetadata).GetDisplayName("MultipleUse")},
                });
            grdVouchers.UserDeletingRow += grdVouchers_UserDeletingRow;
            // Only the voucher grid allows a new row; srcVouchers_AddingNew supplies the new
            // DiscountVoucher.
            grdVouchers.AllowAddNewRow = true;
            grdVouchers.AutoGenerateColumns = false;
            grdVouchers.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            // The departments page is set up only when the department config flag is true;
            // otherwise the page is disabled and its grid gets no columns, though DataBind still
            // gives it a data source.
            if ((bool)_posService.GetConfigValue(ConfigKey.Department_IsOptimalizationTurn))
            {
                grdDepartments.Columns.AddRange(
                    new GridViewDataColumn[]
                    {
                        new GridViewCheckBoxColumn("Selected") { Width = 50, MaxWidth = 50, HeaderText          = ""},
                        new GridViewDateTimeColumn("DepartmentName") {HeaderText=typeof(Department.DepartmentMetadata).GetDisplayName("Name"),ReadOnly = true},
                    });
                grdDepartments.AllowAddNewRow = false;
                grdDepartments.AutoGenerateColumns = false;
                grdDepartments.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            }
            else
            {
                rpvDepartments.Enabled = false;
            }

            // Pickers start at today and one week ahead; DataBind then sets each picker's Checked
            // from whether the bound date has a value.
            dtpValidFrom.Value = System.DateTime.Today;
            dtpValidTo.Value = System.DateTime.Today.AddDays(7);

            // All fourteen day time boxes share one Parse and one Format handler, so the stored
            // TimeSpan values and the "hh:mm" text convert the same way for every day.
            txtDay1From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay2From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay3From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay4From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay5From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay6From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay7From.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;

            txtDay1From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay2From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay3From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay4From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay5From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay6From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay7From.DataBindings["Text"].Format += DiscountDefinitionForm_Format;


            txtDay1To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay2To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay3To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay4To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay5To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay6To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            txtDay7To.DataBindings["Text"].Parse += DiscountDefinitionForm_Parse;
            
            txtDay1To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay2To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay3To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay4To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay5To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay6To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;
            txtDay7To.DataBindings["Text"].Format += DiscountDefinitionForm_Format;

            // Category availability also depends on the manual discount type, so a change of that
            // list must refresh it as well as the radios.
            grpManualDiscount.OnSelectedValueChanged += GrpManualDiscount_OnSelectedValueChanged;
            #endregion
        }

        /// <summary>
        /// Same rule as the category part of DiscountTypeChanged; keep both in step if the set of
        /// manual types changes.
        /// </summary>
        void GrpManualDiscount_OnSelectedValueChanged(object sender, EventArgs e)
        {
            grpConditionStockCategories.Enabled =
                optDiscountAuto.IsChecked || optCombination.IsChecked
                ||
                (optDiscountManual.IsChecked &&
                    (grpManualDiscount.SelectedValue == (int)ManualDiscountType.Bottle ||
                     grpManualDiscount.SelectedValue == (int)ManualDiscountType.LoadQuantity ||
                     grpManualDiscount.SelectedValue == (int)ManualDiscountType.MixAndMatch));
        }

        /// <summary>
        /// Turns a stored TimeSpan into text for a day box: null becomes empty and a value shows
        /// two-digit hours and minutes. Example: 8 hours 5 minutes is shown as "08:05"; any whole
        /// days in the TimeSpan are not part of the text.
        /// </summary>
        void DiscountDefinitionForm_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value == null)
            {
                e.Value = "";
            }
            else
            {
                e.Value = string.Format("{0:00}:{1:00}", ((TimeSpan)e.Value).Hours, ((TimeSpan)e.Value).Minutes);
            }
        }

        /// <summary>
        /// Turns the typed text back into a TimeSpan, accepting ':' or '.' as separator and
        /// treating a missing minute part as zero. Examples: "8.30" gives 08:30, "14" gives 14:00,
        /// and empty text or text of only separators gives null. Int32.Parse throws a
        /// FormatException on non-numeric parts.
        /// </summary>
        void DiscountDefinitionForm_Parse(object sender, ConvertEventArgs e)
        {
            string[] textSplit = ((string)e.Value).Split(new char[] { ':', '.' },StringSplitOptions.RemoveEmptyEntries);

            if (textSplit.Length >= 1)
            {
                int hour;
                int minute;

                hour = Int32.Parse(textSplit[0]);
                if (textSplit.Length >= 2)
                {
                    minute = Int32.Parse(textSplit[1]);
                }
                else
                {
                    minute = 0;
                }

                // The TimeSpan constructor carries overflow into larger units, so 25 hours becomes
                // 1 day 1 hour, which Format then shows as "01:00".
                e.Value = new TimeSpan(hour, minute, 0);
            }
            else
            {
                e.Value = null;
            }
        }
       
        /// <summary>
        /// Cancelling the grid's delete and flagging the voucher Deleted keeps the entity in the
        /// collection, so the flag is still there when cmdOK_Click saves every voucher; rebinding
        /// to the non-deleted items hides it.
        /// </summary>
        void grdVouchers_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows) ((DiscountVoucher)row.DataBoundItem).Deleted = true;
            e.Cancel = true;
            srcVouchers.DataSource = _discount.DiscountVoucher.Where(p => !p.Deleted);
        }

        /// <summary>
        /// Same soft delete for linked stock items; the flagged item stays in
        /// _discount.DiscountStockItem and only the filtered grid view drops it.
        /// </summary>
        void grdStockItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows) ((DiscountStockItem)row.DataBoundItem).Deleted = true;
            e.Cancel=true;
            srcStockItems.DataSource = _discount.DiscountStockItem.Where(p => !p.Deleted);
        }

        void grdStockItemCondition_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            foreach (GridViewRowInfo row in e.Rows) ((DiscountStockItemCondition)row.DataBoundItem).Deleted = true;
            e.Cancel = true;
            srcStockItemConditions.DataSource = _discount.DiscountStockItemCondition.Where(p => !p.Deleted);
        }

        private void DataBind()
        {
            // Binding the definition first makes every designer binding read its values, so the
            // later DataBind steps, such as the day check boxes, see the loaded data.
            srcDiscount.DataSource = _discount;

            SetDataEntity(_discount);

            // OK is enabled only when the user has the Insert right, in both new and edit mode.
            cmdOK.Enabled = (CheckPermission(AccessRight.Insert));
            int stockCategoryOptimalizationTaskId = (int)_posService.GetConfigValue(ConfigKey.StockCategoryOptimalizationTask);

            // Setting each radio fires DiscountTypeChanged, which sets the enabled state of the
            // dependent controls for the loaded character.
            optDiscountAuto.IsChecked = _discount.DiscountCharacter == (int)DiscountCharacter.Automatic;
            optDiscountManual.IsChecked = _discount.DiscountCharacter == (int)DiscountCharacter.Manual;
            optDiscountVoucher.IsChecked = _discount.DiscountCharacter == (int)DiscountCharacter.Voucher;
            optVoucherGenerator.IsChecked = _discount.DiscountCharacter == (int)DiscountCharacter.VoucherGenerator;
            optCombination.IsChecked = _discount.DiscountCharacter == (int)DiscountCharacter.Combination;

            dtpValidFrom.Checked = _discount.ValidFrom.HasValue;
            dtpValidTo.Checked = _discount.ValidTo.HasValue;

            // Search dialog set up for simple selection with the stock combo shown; each selected
            // item raises OnStockItemInserting.
            _searchForm = new StockItemSearchForm(
                null,
                StockDocumentType.Receipt,
                DateTime.Now,
                null,
                null);
            _searchForm.StockComboVisible = true;
            _searchForm.SimpleSelect = true;
            _searchForm.OnStockItemInserting += new StockItemSearchForm.StockItemInserting(_searchForm_OnStockItemInserting);

            srcStockItems = new BindingSource();
            // Grids show only items not flagged Deleted; the ToList copy is replaced by a live
            // filter on the first add or delete.
            srcStockItems.DataSource = _discount.DiscountStockItem.Where(p => !p.Deleted).ToList();
            srcStockItems.AllowNew = false;

            grdStockItems.DataSource = srcStockItems;


            srcStockItemConditions = new BindingSource();
            srcStockItemConditions.DataSource = _discount.DiscountStockItemCondition.Where(p => !p.Deleted).ToList();
            srcStockItemConditions.AllowNew = false;

            grdStockItemCondition.DataSource = srcStockItemConditions;



            srcVouchers = new BindingSource();
            srcVouchers.DataSource = _discount.DiscountVoucher.Where(p => !p.Deleted).ToList(); ;
            srcVouchers.AllowNew = true;
            // New voucher rows from the grid are created by srcVouchers_AddingNew so they are
            // linked to this definition.
            srcVouchers.AddingNew += srcVouchers_AddingNew;

            grdVouchers.DataSource = srcVouchers;

            _discountDepartments = _posService.GetDiscountDepartments(_discount);

            grdDepartments.DataSource = _discountDepartments;

            // Each tree gets an unbound root whose Tag is null, so the node handlers skip it; the
            // categories hang below it by parent id.
            RadTreeNode rootNode = new RadTreeNode();
            rootNode.Text = "Kategorie";
            rootNode.Tag = null;
            rootNode.CheckState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            trvStockCategories.Nodes.Add(rootNode);

            // The category lists are loaded by the definition key and the optimization task id
            // read from config, and the same list objects are saved later in cmdOK_Click.
            _discountStockCategories=_posService.GetDiscountStockCategories(_discount.pkID, stockCategoryOptimalizationTaskId);
            PopulateCategoriesTree(rootNode.Nodes,_discountStockCategories.AsQueryable(), null );
            trvStockCategories.ExpandAll();
            trvStockCategories.SelectedNode = rootNode;


            rootNode = new RadTreeNode();
            rootNode.Text = "Kategorie";
            rootNode.Tag = null;
            rootNode.CheckState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            trvStockCategoryCondition.Nodes.Add(rootNode);

            _discountStockCategoryCondition = _posService.GetDiscountStockCategoryConditions(_discount.pkID, stockCategoryOptimalizationTaskId);
            PopulateCategoryConditionsTree(rootNode.Nodes, _discountStockCategoryCondition.AsQueryable(), null);
            trvStockCategoryCondition.ExpandAll();
            trvStockCategoryCondition.SelectedNode = rootNode;

            // Each day check box is first run through the handler once to match the bound state,
            // and only then subscribed, so later toggles keep its time boxes in step.
            RadCheckBox[] checkBoxes = { chkDay1, chkDay2, chkDay3, chkDay4, chkDay5, chkDay6, chkDay7 };


            foreach (RadCheckBox checkBox in checkBoxes)
            {
                chkDay_ToggleStateChanged(checkBox, new StateChangedEventArgs(checkBox.ToggleState));
                checkBox.ToggleStateChanged += chkDay_ToggleStateChanged;
            }

            // The combo lists voucher definitions as key and value pairs; its SelectedValue binds
            // to Discount_FK, which cmdOK_Click clears for every character except
            // VoucherGenerator.
            cboDiscount.DataSource = _posService.GetDiscountDefinitionList(DiscountCharacter.Voucher);
            cboDiscount.DisplayMember = "Value";
            cboDiscount.ValueMember = "Key";

            // The combination radio cannot be chosen by the user, but a definition stored as
            // Combination still shows it checked.
            optCombination.Enabled = false;

        }

        /// <summary>
        /// Links each grid-created voucher to the edited definition by both reference and key; for
        /// a new definition the key is set again in cmdOK_Click after the save assigns it.
        /// </summary>
        void srcVouchers_AddingNew(object sender, AddingNewEventArgs e)
        {
            DiscountVoucher voucher = new DiscountVoucher();

            voucher.DiscountDefinition = _discount;
            voucher.DiscountDefinition_FK = _discount.pkID;

            e.NewObject = voucher;
        }

        /// <summary>
        /// Adds the picked stock item to the condition list when the conditions page is open, else
        /// to the discount's stock item list; the quantity, price, VAT and unit arguments are not
        /// used.
        /// </summary>
        private void _searchForm_OnStockItemInserting(POS.DataService.Model.StockItem item, decimal? oldQantity, decimal quantity, decimal? price, decimal vatRate, POS.DataService.Model.StockUnit selectedUnit)
        {
            if (radPageView1.SelectedPage.Equals(rpvConditions))
            {
                DiscountStockItemCondition discountStockItemCondition = new DiscountStockItemCondition();

                discountStockItemCondition.StockItem_FK = item.pkID;
                // For a detached definition the StockItem reference is attached too, so the grid's
                // StockItem columns have data; an attached definition gets only the foreign key.
                if (_discount.EntityState == EntityState.Detached)
                {
                    discountStockItemCondition.StockItem = item;
                }
                _discount.DiscountStockItemCondition.Add(discountStockItemCondition);

                srcStockItemConditions.DataSource = _discount.DiscountStockItemCondition.Where(p => !p.Deleted);
            }
            else
            {
                DiscountStockItem discountStockItem = new DiscountStockItem();

                discountStockItem.StockItem_FK = item.pkID;
                if (_discount.EntityState == EntityState.Detached)
                {
                    discountStockItem.StockItem = item;
                }
                _discount.DiscountStockItem.Add(discountStockItem);

                srcStockItems.DataSource = _discount.DiscountStockItem.Where(p => !p.Deleted);
            }                
        }

        /// <summary>
        /// Commits pending control edits into _discount, normalizes the fields set from the
        /// controls, saves the definition and then its child data.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {            
            try
            {
                 srcDiscount.EndEdit();
                 _discount.Modified = System.DateTime.Now;

                 // The radio checks run in order and Combination is the fallback, so with no radio
                 // checked the discount is saved as Combination.
                 _discount.DiscountCharacter = optDiscountAuto.IsChecked ? (int)DiscountCharacter.Automatic    :
                                               optDiscountManual.IsChecked ? (int)DiscountCharacter.Manual     :
                                               optDiscountVoucher.IsChecked ? (int)DiscountCharacter.Voucher    :
                                               optVoucherGenerator.IsChecked ? (int)DiscountCharacter.VoucherGenerator:
                                                                                (int)DiscountCharacter.Combination;

                 // An unchecked date picker means no limit, so the date is cleared even if the
                 // bound picker holds a value.
                 if (!dtpValidFrom.Checked) _discount.ValidFrom = null;

                 if (!dtpValidTo.Checked) _discount.ValidTo = null;

                 if (_discount.DiscountCharacter != (int)DiscountCharacter.VoucherGenerator && _discount.Discount_FK.HasValue)
                     _discount.Discount_FK = null;

                 // Vouchers are copied before the save, because _discount is replaced by the
                 // returned object and their FK must be set to its key.
                 var vouchers = _discount.DiscountVoucher.ToList();



                 _discount = _posService.SaveDiscountDefinition(_discount);

                 // Category, condition and department selections are saved with the key of the
                 // saved definition, which is new for a first save.
                 _posService.SaveDiscountStockCategories(_discount.pkID, _discountStockCategories);

                 _posService.SaveDiscountStockCategoryConditions(_discount.pkID, _discountStockCategoryCondition);

                 _posService.SaveDiscountDepartment(_discount.pkID, _discountDepartments);


                 // Every voucher in the copy is saved, including those flagged Deleted, each with
                 // the definition key set first.
                 foreach (var discountVoucher in vouchers)
                 {
                     discountVoucher.DiscountDefinition_FK = _discount.pkID;
                     _posService.SaveDiscountVoucher(discountVoucher);
                 }
             }
             catch (ApplicationException ex)
             {
                 // On an ApplicationException the message is shown and DialogResult is reset to
                 // None, so the dialog stays open although cmdOK carries DialogResult.OK; other
                 // exceptions are not caught here.
                 MessageBox.Show(ex.Message);
                 this.DialogResult = DialogResult.None;
             }
        }


        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // Pending grid edits, such as a typed unit price, are committed before the modal
            // search adds new rows.
            srcStockItems.EndEdit();
            _searchForm.ShowDialog(this);
        }

        private void cmdBrowseStockItemCondition_Click(object sender, EventArgs e)
        {
            srcStockItemConditions.EndEdit();
            _searchForm.ShowDialog(this);
        }

        /// <summary>
        /// Builds the tree recursively: each call adds the categories whose parent id equals
        /// parentCategory, starting with null for the top level, and recurses with each child's own
        /// id. Example: A (parent null) and B (parent A) give A at the top with B below it. The
        /// whole list is filtered again at every node.
        /// </summary>
        private void PopulateCategoriesTree(RadTreeNodeCollection collection,IQueryable<DiscountStockCategoryView> categories, int? parentCategory)
        {
            foreach (DiscountStockCategoryView category in categories.Where(xx => xx.ParentStockCategoryID == parentCategory))
            {
                RadTreeNode node = new RadTreeNode();
                node.Text = string.Format("{0} ({1})", category.StockCategoryName, category.StockName);
                node.Tag = category;
                // A category starts checked when it has a stored link that is not flagged Deleted;
                // the handler is attached after this, so the initial check does not change
                // Selected.
                node.Checked = category.DiscountStockCat != null && !category.DiscountStockCat.Deleted;
                node.PropertyChanged += new PropertyChangedEventHandler(StockCategoryNode_PropertyChanged);
                collection.Add(node);

                PopulateCategoriesTree(node.Nodes, categories, category.StockCategoryID);
            }
        }

        /// <summary>
        /// Copies a node's check state into the Selected flag of its category view; the root node
        /// has a null Tag and is skipped.
        /// </summary>
        void StockCategoryNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName=="CheckState" && sender.GetType() == typeof(RadTreeNode))
            {
                DiscountStockCategoryView discountStockCategory = (DiscountStockCategoryView)((RadTreeNode)sender).Tag;
                if (discountStockCategory != null)
                {
                    discountStockCategory.Selected = ((RadTreeNode)sender).Checked;
                }
            }
        }

        /// <summary>
        /// Same recursive build as PopulateCategoriesTree, for the condition categories and their
        /// stored condition links.
        /// </summary>
        private void PopulateCategoryConditionsTree(RadTreeNodeCollection collection, IQueryable<DiscountStockCategoryConditionView> categories, int? parentCategory)
        {
            foreach (DiscountStockCategoryConditionView category in categories.Where(xx => xx.ParentStockCategoryID == parentCategory))
            {
                RadTreeNode node = new RadTreeNode();
                node.Text = string.Format("{0} ({1})", category.StockCategoryName, category.StockName);
                node.Tag = category;
                node.Checked = category.DiscountStockCatCondition != null && !category.DiscountStockCatCondition.Deleted;
                node.PropertyChanged += new PropertyChangedEventHandler(StockCategoryConditionNode_PropertyChanged);
                collection.Add(node);

                PopulateCategoryConditionsTree(node.Nodes, categories, category.StockCategoryID);
            }
        }

        void StockCategoryConditionNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CheckState" && sender.GetType() == typeof(RadTreeNode))
            {
                DiscountStockCategoryConditionView discountStockCategory = (DiscountStockCategoryConditionView)((RadTreeNode)sender).Tag;
                if (discountStockCategory != null)
                {
                    discountStockCategory.Selected = ((RadTreeNode)sender).Checked;
                }
            }
        }

        /// <summary>
        /// Asks for a count and appends that many vouchers with generated codes, each copying the
        /// definition's current validity dates; a count of zero adds none.
        /// </summary>
        private void cmdGenVoucher_Click(object sender, EventArgs e)
        {
            InputForm countInput = new InputForm();
            countInput.Title = "Počet nových kuponů:";
            countInput.Value = 0;

            // EndEdit runs before the copy, so the new vouchers take the dates now shown in the
            // pickers.
            srcDiscount.EndEdit();

            if (countInput.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < (int)countInput.Value; i++)
                {
                    _discount.DiscountVoucher.Add(
                        new DiscountVoucher()
                        {
                            VoucherCode = _posService.GenerateVoucher(12),
                            ValidFrom = _discount.ValidFrom,
                            ValidTo = _discount.ValidTo
                        });
                }

                srcVouchers.DataSource = _discount.DiscountVoucher.Where(p => !p.Deleted);
            }
        }

        /// <summary>
        /// Imports stock items from a CSV file: column one holds the item number and an optional
        /// column two the unit price, which defaults to zero. Rows whose trimmed item number finds
        /// no stock item are skipped, while a price that cannot be converted to decimal stops the
        /// import with an exception.
        /// </summary>
        private void cmdImportCSV_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "CSV Soubory (*.csv)|*.csv|Textové soubory (*.txt)|*.txt|Všechny soubory (*.*)|*.*";
            openFileDialog.RestoreDirectory = true;

            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataTable table = CSVHelper.Load(openFileDialog.FileName);

                    // The stock service is created only for this import and disposed by the using
                    // block.
                    using (var s = ServiceLocator.Current.GetInstance<IStockService>())
                    {
                        StockItem item;
                        string itemNo;
                        decimal unitPrice;
                        DiscountStockItem discountStockItem;

                        foreach (DataRow row in table.Rows)
                        {
                            itemNo = (string)row[0];
                            if (table.Columns.Count > 1)
                            {
                                unitPrice = Convert.ToDecimal(row[1]);
                            }
                            else
                            {
                                unitPrice = 0;
                            }

                            item = s.GetStockItemByItemNo(null, itemNo.Trim());
                            if (item != null)
                            {
                                discountStockItem = new DiscountStockItem();
                                discountStockItem.StockItem_FK = item.pkID;
                                discountStockItem.UnitPrice = unitPrice;
                                if (_discount.EntityState == EntityState.Detached)
                                {
                                    discountStockItem.StockItem = item;
                                }
                                _discount.DiscountStockItem.Add(discountStockItem);
                            }
                        }
                    }

                    // The grid is rebound once after all rows, so every imported item appears
                    // together.
                    srcStockItems.DataSource = _discount.DiscountStockItem.Where(p => !p.Deleted);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // The dialog is disposed on both success and failure.
                openFileDialog.Dispose();
            }
        }
    }
}
