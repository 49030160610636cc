/*
 * Turns the day's production orders into production documents and customer invoices through a
 * four-page wizard. The Next button on the settings page calls RefreshPlan, which loads order
 * lines for the chosen plan number, date and production sites into _data. It then builds two
 * lists: batch totals per category (_categoryPlanData) and one row per stock item (_groupedData),
 * each bound to a grid through a BindingList. Edits on those lists fire ListChanged handlers that
 * call RecalcSuggestion. Opening the summary page merges the corrections into _finalData, and
 * cmdOK_Click saves one production per stock, one invoice per contact, then processes the stock
 * transaction queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

using CommonServiceLocator;

using POS.DataService.Model;
using POS.DataService.Services;
using POS.DataService.ModelView;
using POS.DataService.Code;

namespace POS.Expert.Forms
{
    public partial class ProductionCreateByOrderForm : RadForm
    {
		/// <summary>
		/// Resolved once in the constructor through the service locator and used for every load and
		/// save.
		/// </summary>
		private IPUBService _pubService;
		private IProductionService _prodService;
		private IStockService _stockService;
		private IAccountService _accService;
		
		/// <summary>
		/// Set only in cmdOK_Click from the result of SaveAndCreateProductions; read through the
		/// Production property.
		/// </summary>
		private IList<DataService.Model.Production> _production;
		/// <summary>
		/// Raw order lines from the last successful RefreshPlan; while null, the wizard will not
		/// leave the settings page.
		/// </summary>
		private IList<ProductionOrderView> _data;
		/// <summary>
		/// Order lines after corrections are merged in; built by RecalcFinalPlan and consumed by
		/// RefreshSummary and cmdOK_Click.
		/// </summary>
		private IList<ProductionOrderView> _finalData;
		/// <summary>
		/// One row per stock item; the same instances sit behind grdPlan's BindingList, so grid
		/// edits change these objects directly.
		/// </summary>
		private List<GroupedProductionOrderView> _groupedData;
		/// <summary>
		/// One row per stock category; wrapped by grdCategoryPlan's BindingList, so an edited
		/// NewBatches value is seen by RecalcSuggestion.
		/// </summary>
		private List<ProductionCategoryPlanView> _categoryPlanData;


        public ProductionCreateByOrderForm()
        {
            InitializeComponent();

			// The services must be resolved before the two Init calls below: InitGridColumns reads
			// a config value through _prodService and InitControls queries _pubService.
			this._pubService = ServiceLocator.Current.GetInstance<IPUBService>();
			this._prodService = ServiceLocator.Current.GetInstance<IProductionService>();
			this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
			this._accService = ServiceLocator.Current.GetInstance<IAccountService>();
			this._production = null;

			this.InitGridColumns();
			this.InitControls();
		}

		/// <summary>
		/// Returns the productions that cmdOK_Click saved; _production is assigned only there.
		/// </summary>
		public DataService.Model.Production[] Production { get { return this._production.ToArray(); } }

		
        private void InitGridColumns()
		{
			// The configured precision becomes the N format used by the quantity columns, e.g. 3
			// gives "{0:N3}"; the doubled braces produce literal braces.
			decimal batchQuantityPrecision = Convert.ToDecimal(this._prodService.GetConfigValue(ConfigKey.BatchQuantityPrecision));
			string batchFormat = string.Format("{{0:N{0}}}", batchQuantityPrecision);

            #region grdCategoryPlan

			// PlanedBatches is read-only; only NewBatches can be edited, and that edit drives
			// CategoryPlanData_ListChanged.
			this.grdCategoryPlan.AutoGenerateColumns = false;
			this.grdCategoryPlan.Columns.AddRange(new GridViewDataColumn[]
			{

				new GridViewTextBoxColumn("StockCategory.Name")
				{
					Name = "CategoryName",
					ReadOnly = true,
					Width = 140,
					HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
				},
				new GridViewTextBoxColumn("PlanedBatches")
				{
					Name = "PlanedBatches",
					ReadOnly = true,
					Width = 80,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					HeaderText = "Dávky",
					FormatString = "{0:N2}"
				
				},
				new GridViewTextBoxColumn("NewBatches")
				{
					Name = "NewBatches",
					Width = 80,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					HeaderText = "Nové dávky",
					FormatString = "{0:N2}"
				},
			});

			this.grdCategoryPlan.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            #endregion

            #region grdPlan
			this.grdPlan.AutoGenerateColumns = false;
			// TempValue is the only editable quantity column; the unbound NewBatches column
			// computes (DatePlan + DatePlanCorrection) / BatchQuantity from the other columns by
			// name, e.g. (120 + 30) / 50 = 3.
			this.grdPlan.Columns.AddRange(new GridViewDataColumn[]
			{
				new GridViewTextBoxColumn("StockItem.Name")
				{
					Name = "StockItemName",
					ReadOnly = true,
					Width = 90,
					HeaderText =  typeof(ProductionOrder.ProductionOrderMetadata).GetDisplayName("StockItem"),
				},
				new GridViewTextBoxColumn("StockItem.StockCategory.Name")
				{
					Name = "CategoryName",
					ReadOnly = true,
					Width = 160,
					HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
				},
				new GridViewTextBoxColumn("StockItem.BatchQuantity")
				{
					Name = "BatchQuantity",
					ReadOnly = true,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "ks/dávku"
				},
				new GridViewTextBoxColumn("DatePlan")
				{
					Name = "DatePlan",
					ReadOnly = true,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "Plán"
				},
				new GridViewTextBoxColumn("CorrectionSuggestion")
				{
					Name = "CorrectionSuggestion",
					ReadOnly = true,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "Návrh"
				},
				new GridViewTextBoxColumn("TempValue")
				{
					Name = "TempValue",
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "Korekce"
				},
				new GridViewTextBoxColumn("DatePlanCorrection")
				{
					Name = "DatePlanCorrection",
					ReadOnly = true,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "Celk. kor."
				},
				new GridViewDecimalColumn() {
					Name = "NewBatches",
					Expression = "(DatePlan+DatePlanCorrection)/BatchQuantity",	
					DataType = typeof(decimal),
					DecimalPlaces = 2,
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = "Nová dávka"
				},
				new GridViewComboBoxColumn("ContactForCorrectionID")
				{
					FieldName = "ContactForCorrectionID", 
					DisplayMember = "Designation", 
					ValueMember = "pkID",
					Width = 60,
					HeaderText = "Odběratel",
				},
				
			});

			this.grdPlan.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

			// Rows are grouped by the CategoryName column so that each category's items sit
			// together, matching the rows of grdCategoryPlan.
			GroupDescriptor groupDescriptor = new GroupDescriptor();
			groupDescriptor.GroupNames.Add("CategoryName", ListSortDirection.Ascending);

			this.grdPlan.GroupDescriptors.Add(groupDescriptor);
			this.grdPlan.ShowGroupPanel = false;
			this.grdPlan.AutoExpandGroups = true;

			// Adds a bottom summary row that sums the computed NewBatches column, for comparison
			// with the category's target batches.
			GridViewSummaryRowItem summaryRowItem = new GridViewSummaryRowItem();
			GridViewSummaryItem summaryItem = new GridViewSummaryItem()
			{
				Name = "NewBatches",
				FormatString = batchFormat,
				Aggregate = GridAggregateFunction.Sum,
			};

			summaryRowItem.Add(summaryItem);

			this.grdPlan.SummaryRowsBottom.Add(summaryRowItem);

			this.grdPlan.ViewCellFormatting += grdPlan_ViewCellFormatting;
            #endregion

            #region grdSummary
			
			// Read-only view of per-item totals after corrections; its data comes from
			// RefreshSummary.
			this.grdSummary.AutoGenerateColumns = false;
			this.grdSummary.Columns.AddRange(new GridViewDataColumn[]
			{
				new GridViewTextBoxColumn("StockItem.Name")
				{
					Name = "StockItemName",
					ReadOnly = true,
					Width = 140,
					HeaderText = typeof(ProductionOrder.ProductionOrderMetadata).GetDisplayName("StockItem"),
				},
				new GridViewTextBoxColumn("StockItem.StockCategory.Name")
				{
					HeaderText = typeof(StockCategory.StockCategoryMetadata).GetDisplayName("Name"),
					Name = "CategoryName",
					Width = 160,
					ReadOnly = true,
				},
				new GridViewTextBoxColumn("StockItem.BatchQuantity")
				{
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("BatchQuantity"),
				},
				new GridViewTextBoxColumn("StockItem.BatchTime")
				{
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 40,
					FormatString = batchFormat,
					HeaderText = typeof(StockItem.StockItemMetadata).GetDisplayName("BatchTime"),
				},
				new GridViewTextBoxColumn("DatePlan")
				{
					TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
					Width = 60,
					FormatString = batchFormat,
					HeaderText = typeof(ProductionOrder.ProductionOrderMetadata).GetDisplayName("DatePlan"),
				}
			});

			this.grdSummary.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

			groupDescriptor = new GroupDescriptor();
			groupDescriptor.GroupNames.Add("CategoryName", ListSortDirection.Ascending);

			this.grdSummary.GroupDescriptors.Add(groupDescriptor);
			this.grdSummary.ShowGroupPanel = false;
			this.grdSummary.AutoExpandGroups = true;

			// Sums the final planned quantity shown in the DatePlan column.
			summaryItem = new GridViewSummaryItem()
			{
				Name = "DatePlan",
				FormatString = "Celkem = {0:N2}",
				Aggregate = GridAggregateFunction.Sum,
			};

			summaryRowItem = new GridViewSummaryRowItem();
			summaryRowItem.Add(summaryItem);

			this.grdSummary.SummaryRowsBottom.Add(summaryRowItem);
            #endregion
		}	
		
		/// <summary>
		/// Right-aligns summary cells so that the totals line up with the right-aligned numeric
		/// columns above them.
		/// </summary>
		private void grdPlan_ViewCellFormatting(object sender, CellFormattingEventArgs e)
		{
			if (e.CellElement is GridSummaryCellElement)
			{
				e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			}
		}
		
		private void InitControls()
		{
			var pubProductions = _pubService.GetPUBProductions();
			// Offers plan numbers 1 to 10; everywhere else the plan number is SelectedIndex + 1,
			// so index 0 means plan 1.
			this.cboPlanNo.Items.AddRange(new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
			this.cboPlanNo.SelectedIndex = 0;
			this.dtpProdDate.Value = DateTime.Today;
			this.lstPubProduction.DataSource = pubProductions;
			this.lstPubProduction.DisplayMember = "Name";
			this.lstPubProduction.ValueMember = "pkID";

			// Every site starts checked, so RefreshPlan passes no site filter unless the user
			// unchecks one.
			foreach (ListViewDataItem item in this.lstPubProduction.Items)
			{
				item.CheckState = ToggleState.On;
			}
		}

        /// <summary>
        /// Keeps the user on the settings page until data is loaded, and rebuilds the final plan
        /// every time the summary page opens, so it reflects the latest corrections.
        /// </summary>
        private void pgWizard_SelectedPageChanged(object sender, EventArgs e)
        {
			if (this.pgWizard.SelectedPage.Name != this.pageSettings.Name)
			{
				// Redirects to the settings page if another page is chosen before RefreshPlan has
				// succeeded.
				if (this._data == null)
				{
					this.pgWizard.SelectedPage = this.pageSettings;
				}

				// Recalculation happens on entry to the summary page only; the batch and
				// correction pages show the bound lists as they are.
				if (this.pgWizard.SelectedPage.Name == this.pagePlanSummary.Name)
				{
					this.RecalcFinalPlan();
				}
			}
        }


		/// <summary>
		/// Moves to the batch page only when RefreshPlan succeeded; on failure the user stays on
		/// the settings page.
		/// </summary>
		private void cmdNext1_Click(object sender, EventArgs e)
		{
			if (this.RefreshPlan())
			{
				this.pgWizard.SelectedPage = this.pageBatch;
			}
		}
		/// <summary>
		/// Reloads all order data and rebinds both planning grids, discarding any earlier
		/// corrections; returns false only when no production site is checked.
		/// </summary>
		private bool RefreshPlan()
		{
			IList<int> selectedPubProductions = null;

            // When every site is checked, the list stays null and null is passed to
            // GetProductionOrder instead of the full list of IDs.
            if (lstPubProduction.CheckedItems.Count != lstPubProduction.Items.Count)
            {
                selectedPubProductions = lstPubProduction.CheckedItems.Select(x => (int)x.Value).ToList();

                // With no site checked, the method warns and returns before _data or the grids are
                // touched.
                if (selectedPubProductions.Count == 0)
                {
                    MessageBox.Show(POS.Expert.Localization.ProductionModule.ProductionMustBeSelected, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

			// The plan number passed is SelectedIndex + 1, matching the 1 to 10 items of the combo
			// box.
			this._data = this._prodService.GetProductionOrder(null, selectedPubProductions, this.cboPlanNo.SelectedIndex + 1, this.dtpProdDate.Value);

			#region Category Summary
			this._categoryPlanData = new List<ProductionCategoryPlanView>();
			
			// Only lines with a positive DatePlan count. Each line adds DatePlan / BatchQuantity
			// batches, or 1 when BatchQuantity is null. Example: 100 with batch size 50 plus 60
			// with batch size 20 gives 2 + 3 = 5. NewBatches starts equal to PlanedBatches, so
			// suggestions stay zero until the user edits it.
			this._categoryPlanData.AddRange(
				from d in this._data
				where d.DatePlan > 0
				group d by new { CategoryID = d.StockItem.StockCategory.pkID } into g
				select
					new ProductionCategoryPlanView() 
					{
						StockCategory = g.First().StockItem.StockCategory,
						PlanedBatches = g.Sum(p => ((p.DatePlan / p.StockItem.BatchQuantity) ?? 1M)),
						NewBatches = g.Sum(p => ((p.DatePlan / p.StockItem.BatchQuantity) ?? 1M)),
					}
			);

			// The handler is taken off the previous list before it is cleared, so clearing it
			// cannot run RecalcSuggestion against the new data.
			BindingList<ProductionCategoryPlanView> planData = (this.grdCategoryPlan.DataSource as BindingList<ProductionCategoryPlanView>);

			if (planData != null)
			{
				planData.ListChanged -= this.CategoryPlanData_ListChanged;

				planData.Clear();
				planData = null;
			}

			// The new BindingList wraps _categoryPlanData itself, so edits in the grid land in the
			// objects that RecalcSuggestion looks up.
			planData = new BindingList<ProductionCategoryPlanView>(this._categoryPlanData);

			planData.ListChanged += this.CategoryPlanData_ListChanged;
			this.grdCategoryPlan.DataSource = planData;
			#endregion
			
			#region Items
			// Supplies the choices for each item's correction contact, ordered by designation.
			IList<Contact> contactsForCorrecion = this._accService.GetContactList(ContactCategory.ProductBuyer).OrderBy(p => p.Designation).ToList();

			// The entry with pkID 0 means no customer; RecalcFinalPlan then creates a line without
			// a contact, which is produced but not invoiced.
			contactsForCorrecion.Insert(0, new Contact() { pkID = 0, Designation = "<nadvýroba>" }); // not assigned

			(this.grdPlan.Columns["ContactForCorrectionID"] as GridViewComboBoxColumn).DataSource = contactsForCorrecion;

			
			this._groupedData = new List<GroupedProductionOrderView>();
			
			// Merges all positive order lines of one stock item into a single row, treating a null
			// DatePlan as 0. Corrections start at zero, and the correction contact defaults to the
			// item's CorrectionContact_FK.
			this._groupedData.AddRange(
				from d in this._data
				where d.DatePlan > 0
				group d by new { ItemID = d.StockItem.pkID } into g
				select
					new GroupedProductionOrderView()
					{
						StockItem = g.First().StockItem,
						DatePlan = g.Sum(p => p.DatePlan ?? 0),
						TempValue = 0,
						CorrectionSuggestion = 0,
						DatePlanCorrection = 0,
						ContactForCorrectionID = g.First().StockItem.CorrectionContact_FK
					}
			);

			// Same rebinding order as for the category grid: unhook and clear the old list, then
			// hook the new one before it is bound.
			BindingList<GroupedProductionOrderView> itemsData = (this.grdPlan.DataSource as BindingList<GroupedProductionOrderView>);

			if (itemsData != null)
			{
				itemsData.ListChanged -= this.GroupedPlan_ListChanged;

				itemsData.Clear();
				itemsData = null;
			}
			
			itemsData = new BindingList<GroupedProductionOrderView>(this._groupedData);

			itemsData.ListChanged += this.GroupedPlan_ListChanged;
			this.grdPlan.DataSource = itemsData;
			#endregion
			
			return true;
		}

		/// <summary>
		/// Runs when a row reports a change, such as an edited correction. TempValue is added to
		/// the running DatePlanCorrection, then the category's suggestions are recalculated, which
		/// resets TempValue to 0. Example: entering 10 and then 5 leaves DatePlanCorrection at 15.
		/// A change to another column adds 0 and only refreshes the suggestions.
		/// </summary>
		private void GroupedPlan_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				BindingList<GroupedProductionOrderView> items = (this.grdPlan.DataSource as BindingList<GroupedProductionOrderView>);

				this.grdPlan.BeginUpdate();

				GroupedProductionOrderView plan = items[e.NewIndex];

				// Unhooked while DatePlanCorrection is written and RecalcSuggestion writes TempValue
				// and CorrectionSuggestion, so those writes cannot re-enter this handler.
				items.ListChanged -= this.GroupedPlan_ListChanged;

				// TempValue holds the change just entered; DatePlanCorrection keeps the running
				// total across edits.
				plan.DatePlanCorrection += plan.TempValue;
				
				// Every grouped item has a matching category entry, because both lists are built
				// from the same lines with DatePlan > 0.
				ProductionCategoryPlanView categoryPlan = this._categoryPlanData.First(p => p.StockCategory.pkID == plan.StockItem.StockCategory_FK);

				// This resets TempValue to 0 so that the same amount is not added again on the
				// next change.
				this.RecalcSuggestion(categoryPlan);

				items.ListChanged += this.GroupedPlan_ListChanged;
				
				this.grdPlan.EndUpdate();
			}
		}
		
		/// <summary>
		/// An edited NewBatches target for a category changes the suggestions shown for all items
		/// in that category.
		/// </summary>
		private void CategoryPlanData_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				this.grdPlan.BeginUpdate();

				ProductionCategoryPlanView categoryPlan = (this.grdCategoryPlan.DataSource as BindingList<ProductionCategoryPlanView>)[e.NewIndex];
				this.RecalcSuggestion(categoryPlan);
				
				this.grdPlan.EndUpdate();
			}
		}

		/// <summary>
		/// Compares the category's target batches with the batches it currently plans. Each item in
		/// the category gets a suggested quantity change of BatchQuantity × difference, and its
		/// pending TempValue is cleared.
		/// </summary>
		private void RecalcSuggestion(ProductionCategoryPlanView categoryPlan)
		{
			List<GroupedProductionOrderView> catPlan = this._groupedData.Where(p => p.StockItem.StockCategory_FK == categoryPlan.StockCategory.pkID).ToList();

			// Current batches include corrections; an item with a null BatchQuantity counts as 1
			// batch, as in RefreshPlan.
			decimal currentBatches = catPlan.Sum(p => ((p.DatePlan + p.DatePlanCorrection)/p.StockItem.BatchQuantity) ?? 1M);

			// Example: target 6 and current 5 give diff 1, so an item with batch size 20 is
			// offered 20 more pieces, and a negative diff suggests a reduction.
			decimal diff = categoryPlan.NewBatches - currentBatches;

			foreach (GroupedProductionOrderView plan in catPlan)
			{
				plan.TempValue = 0M;
				// Each suggestion alone would cover the whole difference; the suggestions are not
				// split among the items.
				plan.CorrectionSuggestion = ((plan.StockItem.BatchQuantity ?? 1) * diff);
			}
		}

		/// <summary>
		/// Copies the positive order lines and then applies each non-zero item correction. A
		/// correction is added to the existing line for the same item and contact if one exists;
		/// otherwise it becomes a new line. Stops on an item with no correction contact.
		/// </summary>
		private void RecalcFinalPlan()
		{
			// The previous list is emptied first, so if the method returns early _finalData stays
			// empty rather than stale.
			if (this._finalData != null)
				this._finalData.Clear();

			// DatePriceLevel is taken from the line's PriceLevel; cmdOK_Click prices invoice items
			// by it.
			var finalData = new List<ProductionOrderView>();
			finalData.AddRange(
				from d in this._data
				where d.DatePlan > 0
				select new ProductionOrderView
				{
					Contact = d.Contact,
					DatePlan = d.DatePlan,
					DatePriceLevel = d.PriceLevel,
					PriceLevel = d.PriceLevel,
					StockItem = d.StockItem
				}
			);

			// Items with a zero total correction leave the copied order lines untouched.
			foreach (GroupedProductionOrderView grp in this._groupedData.Where(p => p.DatePlanCorrection != 0))
			{
				// A negative correction lowers the matching line; lines that end up at zero or
				// below are dropped later by the DatePlan > 0 filters.
				ProductionOrderView po = finalData.FirstOrDefault(p => p.StockItem.pkID == grp.StockItem.pkID && p.Contact.pkID == grp.ContactForCorrectionID);
					
				if (po == null)
				{
					Contact contact = null;

					// Without a chosen contact the correction cannot be placed, so the user is
					// sent back to the correction page and the summary is not refreshed.
					if (grp.ContactForCorrectionID == null)
					{
						MessageBox.Show(string.Format("Není nastaven kontakt pro korekci u položky \"{0}\"", grp.StockItem.Name));

						this.pgWizard.SelectedPage = this.pageCorrection;
						return;
					}


					// ID 0 is the no-customer entry, so the contact stays null and the new line
					// will not be invoiced.
					if (grp.ContactForCorrectionID.Value != 0)
						contact = this._accService.GetContact(grp.ContactForCorrectionID.Value);

					// A line without a contact gets price level 0.
					po = new ProductionOrderView()
					{
						Contact = contact,
						DatePlan = grp.DatePlanCorrection,
						StockItem = grp.StockItem,
						DatePriceLevel = contact != null ? contact.PriceLevel.Value : 0
					};

					finalData.Add(po);
				}
				else
				{
					// Adds the correction to the existing order line of the same customer, e.g.
					// ordered 40 plus correction 10 gives 50.
					po.DatePlan = (po.DatePlan + grp.DatePlanCorrection);
				}
			}

			// _finalData is replaced only after all corrections are applied, then shown in the
			// summary grid.
			this._finalData = finalData;
			this.RefreshSummary();
		}

		/// <summary>
		/// Shows one total per stock item across all customers, counting only positive final
		/// quantities.
		/// </summary>
		private void RefreshSummary()
		{
			if (this._data != null)
			{
				var summary = new BindingList<ProductionOrderView>(
					(
					from d in this._finalData
					where d.DatePlan > 0
					group d by new { ItemID = d.StockItem.pkID } into g
					select
						new ProductionOrderView()
						{
							StockItem = g.First().StockItem,
							DatePlan = g.Sum(p => p.DatePlan),
						}
					).ToList());

				this.grdSummary.DataSource = summary;
			}
		}

		/// <summary>
		/// Turns the final plan into saved productions and invoices. The No answer to the
		/// later-production prompt returns before anything is saved, and setting DialogResult to
		/// None keeps the dialog open although the button carries OK.
		/// </summary>
		private void cmdOK_Click(object sender, EventArgs e)
		{
			List<DataService.Model.Production> productions = new List<DataService.Model.Production>();
			POS.DataService.Model.Production production;
			POS.DataService.Model.ProductionItem productionItem;

			try
			{
				// PROD

				var toProduct = (
					from d in this._finalData
					where d.DatePlan > 0
					group d by new { ItemID = d.StockItem.pkID } into g
					select
						new
						{
							StockItem = g.First().StockItem,
							DatePlan = g.Sum(p => p.DatePlan),
						}
					).ToList();

				// Item totals are split by the stock each item belongs to; each stock gets one
				// production document.
				var productionViews = from it in toProduct
									  group it by it.StockItem.Stock_FK into g
									  select g;

				// test if productions exists after production date
				foreach (var group in productionViews)
				{
					// The production date is combined with the current time of day, the same stamp
					// later used as DocDate and InvoiceDate.
					if (this._prodService.GetProductionList(group.Key, this.dtpProdDate.Value.Add(DateTime.Now.TimeOfDay), null).Count() > 0)
					{
						if (MessageBox.Show(POS.Expert.Localization.ProductionModule.LaterProductionExist, Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
						{
							// Yes accepts the warning and skips the check for the remaining
							// stocks.
							break;
						}
						else
						{
							this.DialogResult = System.Windows.Forms.DialogResult.None;
							return;
						}
					}
				}

				// PlanNo is SelectedIndex + 1, the same plan number used to load the orders.
				foreach (var group in productionViews)
				{
					production = new DataService.Model.Production()
					{
						DocDate = this.dtpProdDate.Value.Add(DateTime.Now.TimeOfDay),
						Stock_FK = group.Key,
						PlanNo = this.cboPlanNo.SelectedIndex + 1,
					};

					foreach (var productionItemView in group)
					{						
						// The buy price comes from the production service and is rounded to 2
						// places away from zero, e.g. 12.345 becomes 12.35.
						productionItem = new DataService.Model.ProductionItem()
						{
							PrintOrder = 1,
							StockItem_FK = productionItemView.StockItem.pkID,
							Quantity = productionItemView.DatePlan.Value,
							UnitPrice = Math.Round(this._prodService.CalculateProductBuyPrice(productionItemView.StockItem.pkID), 2, MidpointRounding.AwayFromZero),
							VatRate = productionItemView.StockItem.Tax.Value,
						};

						production.ProductionItem.Add(productionItem);
					}

					productions.Add(production);
				}

				// The saved result is kept for the Production property before invoicing starts.
				this._production = this._prodService.SaveAndCreateProductions(productions, this._stockService);

				// Invoice Creation
				var invoiceViews = from d in this._finalData
								   where d.DatePlan > 0 && d.Contact != null
								   group d by d.Contact.pkID into grp
								   select grp;

				// One invoice per contact, built from the final lines with a positive quantity and
				// a contact; lines without a contact are produced but never invoiced.
				foreach (var invoiceView in invoiceViews)
				{
					Contact contact = invoiceView.First().Contact;
					InvoicePaymentType defPaymentType;

					// A contact without a ProductionPaymentType is treated as cash; card and gift
					// card map to card, deposit or debit maps to bank, and any other value maps to
					// card.
					var defPaymntType = (ProductionPaymentType)(contact.ProductionPaymentType != null ? (int)contact.ProductionPaymentType : (int)ProductionPaymentType.Cash);

					switch (defPaymntType)
					{
						case ProductionPaymentType.Cash:
							defPaymentType = InvoicePaymentType.Cash;
							break;
						case ProductionPaymentType.CreditCard:
						case ProductionPaymentType.GiftCard:
							defPaymentType = InvoicePaymentType.Card;
							break;
						case ProductionPaymentType.DepositOrDebit:
							defPaymentType = InvoicePaymentType.Bank;
							break;
						default:
							defPaymentType = InvoicePaymentType.Card;
							break;
					}

					// The due date is 14 days after the production date, and the VAT date is the
					// production date without a time.
					Invoice invoice = new Invoice()
					{
						FirstName = contact.FirstName,
						LastName = contact.LastName,
						Street = contact.Street,
						City = contact.City,
						CompanyName = contact.CompanyName,
						Contact_FK = (int?)contact.pkID,
						Country = contact.Country,
						Zip = contact.Zip,
						paymentType = (int)defPaymentType,
						BankAccountNo = contact.BankAccountNo,
						Note = this.txtNote.Text,
						Department_FK = (int)this._stockService.GetConfigValue(ConfigKey.SystemDepartment),
						InvoiceDate = this.dtpProdDate.Value.Add(DateTime.Now.TimeOfDay),
						DueDate = this.dtpProdDate.Value.AddDays(14),
						VatDate = this.dtpProdDate.Value,
						RegistrationNo = contact.RegistrationNo,
						VatNo = contact.VatNo,
						InvoiceType = (int)InvoiceType.Order,
						PlanNo = this.cboPlanNo.SelectedIndex + 1,
					};

					InvoiceItem invoiceItem;

					// Items are listed in ItemNo order.
					foreach (var item in from p in invoiceView orderby p.StockItem.ItemNo select p)
					{
						decimal itemPrice, itemVatRate;
						// The sale price and its VAT rate come from the customer's pricing at the
						// line's DatePriceLevel.
						itemPrice = this._stockService.GetSalePriceByContact(
									contact.pkID,
									item.StockItem,
									item.DatePriceLevel,
									out itemVatRate
									);
								
						invoiceItem = new InvoiceItem()
						{
							ItemText = item.StockItem.Name,
							UnitPrice = Math.Round(itemPrice, 2, MidpointRounding.AwayFromZero),
							StockItem_FK = (int?)item.StockItem.pkID,
							Quantity = item.DatePlan.Value,
							VatRate = itemVatRate
						};

						invoice.InvoiceItem.Add(invoiceItem);
					}
					
					invoice = this._stockService.SaveInvoice(invoice);
				}
			}
			catch (ApplicationException ex)
			{
				// An ApplicationException is shown to the user, and the queue processing below
				// still runs.
				MessageBox.Show(ex.Message, Expert.Properties.Resources.Error);
			}

			// Stock modification Code
			try
			{
				// Runs after the save block whether it completed or stopped on an
				// ApplicationException; only the No answer above returns before it.
				this._stockService.ProcessTransactionQueue();
			}
			catch (ApplicationException ex)
			{
				MessageBox.Show(ex.Message, Expert.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
    }
}
