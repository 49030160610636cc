/*
 * Lists discount definitions in a read-only, filterable grid, and adds toolbar buttons to create,
 * open and delete them and to open a turnover-discount dialog. The constructor resolves the POS
 * service and builds the grid columns. RefreshModule, or a date change, reloads definitions from
 * the service into _data, the BindingList the grid is bound to. The toolbar handlers then change
 * _data in place, so the grid follows without a reload. They need RefreshDiscountList to have run
 * first, since _data stays null until then.
 */
using POS.Expert.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using POS.DataService.Code;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.Security;


namespace POS.Expert.Modules
{
    [AuthorizationAttribute("889B8C6B-2A1E-4ED0-BAB0-348607F98EBE")]
    public partial class DiscountModule : ModuleBase
    {
         private IPOSService _posService;
        /// <summary>
        /// Passed unchanged to GetDiscountDefinitionList; it stays null until
        /// validDate_ValueChanged stores a picker value.
        /// </summary>
        private DateTime? _validDate;

        /// <summary>
        /// Bound as the grid's DataSource, so Add, Remove and index assignment on it show up as
        /// grid rows.
        /// </summary>
        private BindingList<DataService.Model.DiscountDefinition> _data;

        public DiscountModule()
        {
            InitializeComponent();
            _data = null;
            _validDate = null;
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();


            // Columns are built once here; with AutoGenerateColumns off, only Name, ValidFrom and
            // ValidTo are shown whatever the bound type holds.
            InitGridColumns();
        }

        public override void RefreshModule()
        {
            base.RefreshModule();

            RefreshDiscountList();
        }

        public override void InitToolbar(Telerik.WinControls.UI.CommandBarStripElement toolBar)
        {
            toolBar.Items.AddRange(
                new Telerik.WinControls.UI.RadCommandBarBaseItem[]
                {
                    new Telerik.WinControls.UI.CommandBarButton
                        {
                            Name = "NewDiscount",
                            Text = Localization.DiscountModule.NewDiscount,
                            ToolTipText = Localization.DiscountModule.NewDiscountTooltip,
                            Image = Properties.Resources.General_NewRecord,
                            TextImageRelation = TextImageRelation.ImageBeforeText
                        },

                    new Telerik.WinControls.UI.CommandBarButton
                        {
                            Name = "OpenDiscount",
                            Text = Localization.DiscountModule.OpenDiscount,
                            ToolTipText = Localization.DiscountModule.OpenDiscountTooltip,
                            Image = Properties.Resources.General_EditRecord,
                            TextImageRelation = TextImageRelation.ImageBeforeText
                        },
                    new Telerik.WinControls.UI.CommandBarButton
                        {
                            Name = "DeleteDiscount",
                            Text = Localization.DiscountModule.DeleteDiscount,
                            ToolTipText = Localization.DiscountModule.DeleteDiscountTooltip,
                            Image = Properties.Resources.General_DeleteRecord,
                            TextImageRelation = TextImageRelation.ImageBeforeText
                        },

                     new Telerik.WinControls.UI.CommandBarButton
                        {
                            Name = "DiscountOfTurnover",
                            Text = Localization.DiscountModule.DiscountOfTurnover,
                            ToolTipText = Localization.DiscountModule.DiscountOfturnoverTooltip,
                            Image = Properties.Resources.Config_Currency,
                            TextImageRelation = TextImageRelation.ImageBeforeText
                        }
                });

            // Items are found by the Name strings given above, so a renamed button must be renamed
            // here too.
            toolBar.Items["NewDiscount"].Click += new EventHandler(NewDiscount);
            toolBar.Items["OpenDiscount"].Click += new EventHandler(OpenDiscount);
            toolBar.Items["DeleteDiscount"].Click += new EventHandler(DeleteDiscount);
            toolBar.Items["DiscountOfTurnover"].Click += new EventHandler(DiscountOfturnover);
        }

        private void InitGridColumns()
        {
            // Header texts come from the display names on the definition's metadata class; "{0:g}"
            // shows the validity dates as general short date and time.
            grdDiscount.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] 
            {
                new Telerik.WinControls.UI.GridViewTextBoxColumn("Name") {Width = 500, HeaderText = typeof(DataService.Model.DiscountDefinition.DiscountDefinitionMetadata).GetDisplayName("Name") }, 
                new Telerik.WinControls.UI.GridViewTextBoxColumn("ValidFrom") {FormatString= "{0:g}", Width = 150, HeaderText = typeof(DataService.Model.DiscountDefinition.DiscountDefinitionMetadata).GetDisplayName("ValidFrom") }, 
                new Telerik.WinControls.UI.GridViewTextBoxColumn("ValidTo") {FormatString= "{0:g}", Width = 150, HeaderText = typeof(DataService.Model.DiscountDefinition.DiscountDefinitionMetadata).GetDisplayName("ValidTo") } 
            });

            grdDiscount.AutoGenerateColumns = false;
            grdDiscount.EnableFiltering = true;
        }
        private void DiscountOfturnover(object sender, EventArgs e)
        {
            POS.Expert.Forms.DiscountByTurnoverForm f = new POS.Expert.Forms.DiscountByTurnoverForm();
            f.ShowDialog(this);
           
        }
        private void DeleteDiscount(object sender, EventArgs e)
        {
            // Of the toolbar actions here, only deletion checks a permission; without Delete
            // rights the user gets a message and nothing changes.
            if (!CheckPermission(AccessRight.Delete))
            {
                MessageBox.Show(POS.Expert.Properties.Resources.AccessDenied, POS.Expert.Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Nothing happens when no row is selected or the user does not answer Yes.
            if (grdDiscount.CurrentRow != null && MessageBox.Show(POS.Expert.Properties.Resources.DeleteItemConfirmation, POS.Expert.Properties.Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                DataService.Model.DiscountDefinition dd = (DataService.Model.DiscountDefinition)grdDiscount.CurrentRow.DataBoundItem;

                // The service deletes the definition first, and only then is it removed from
                // _data, so the row leaves the grid after the delete call returns.
                _posService.DeleteDiscountDefinition(dd);

                _data.Remove(dd);
            }
        }

        private void OpenDiscount(object sender, EventArgs e)
        {
            if (grdDiscount.CurrentRow != null && grdDiscount.CurrentRow.DataBoundItem != null)
            {
                DataService.Model.DiscountDefinition dd = (DataService.Model.DiscountDefinition)grdDiscount.CurrentRow.DataBoundItem;

                // The form receives only the key, pkID, and not the grid's object.
                POS.Expert.Forms.DiscountDefinitionForm frm = new POS.Expert.Forms.DiscountDefinitionForm(dd.pkID);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The object returned by the form replaces the old one at the same index,
                    // which refreshes that grid row; IndexOf finds dd by the list's equality
                    // comparison.
                    _data[_data.IndexOf(dd)] = frm.DiscountDefinition;
                }
            }
        }

        private void NewDiscount(object sender, EventArgs e)
        {
            POS.Expert.Forms.DiscountDefinitionForm frm = new POS.Expert.Forms.DiscountDefinitionForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A new definition is appended to the bound list and so appears as the last grid
                // row without reloading.
                _data.Add(frm.DiscountDefinition);
            }
        }

        private void validDate_ValueChanged(object sender, EventArgs e)
        {
            // The picker value may be null, and it becomes the date filter for the next load.
            _validDate = ((Telerik.WinControls.UI.RadDateTimePickerElement)sender).Value;

            RefreshDiscountList();
        }


        private void RefreshDiscountList()
        {
            IList<DataService.Model.DiscountDefinition> discounts = _posService.GetDiscountDefinitionList(_validDate);

            // The grid is unbound before the old list is cleared, so clearing it does not empty
            // the grid row by row.
            grdDiscount.DataSource = null;
            if (_data != null)
                _data.Clear();

            // BindingList wraps the returned IList rather than copying it, so later adds and
            // removes also change that list.
            _data = new BindingList<DataService.Model.DiscountDefinition>(discounts);

            grdDiscount.DataSource = _data;
        }
    }


}
