/*
 * Shows a master–detail editor for steps and their values. The upper grid lists the steps returned
 * by the stock service, and the lower grid lists the values of the step in the current row.
 * Changing the current step row reloads the lower grid. The New and Edit toolbar buttons, and a
 * double-click on a value, open a StepValueForm dialog and reload the values after OK. Delete asks
 * for confirmation, deletes through the service and then removes the row from the bound list.
 * RefreshModule loads the step list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using POS.DataService.Code;
using POS.DataService.Services;
using POS.DataService.Model;
using Telerik.WinControls.UI;
using POS.Security;
using Telerik.WinControls;
using System.Drawing;
using POS.Expert.Forms;
using POS.Expert.Properties;
using POS.Print;
using POS.Expert.Localization;
using CommonServiceLocator;
using System.ComponentModel;

namespace POS.Expert.Modules
{
    [Authorization("92D6B36F-039D-48E1-9EE9-C9A7D002C290")]
    public class StepDefinitionModule : ModuleBase
    {
        /// <summary>
        /// Resolved once in the constructor and shared by every load and delete in this module.
        /// </summary>
        IStockService _stockService;
        /// <summary>
        /// Bound to grdStep and replaced with a new list on every RefreshStepList call.
        /// </summary>
        BindingList<Step> _stepData;
        /// <summary>
        /// Bound to grdStepValue. DeleteStepValue removes items from it directly, so it must be the
        /// list the grid currently shows.
        /// </summary>
        BindingList<StepValue> _stepValueData;

        private System.ComponentModel.IContainer components = null;
        private RadGridView grdStep;
        private RadGridView grdStepValue;
        private SplitContainer splitContainer1;

        /// <summary>
        /// InitializeComponent must run first because it creates the grids that InitGridColumns
        /// configures.
        /// </summary>
        public StepDefinitionModule()
        {
            InitializeComponent();
            _stockService = ServiceLocator.Current.GetInstance<IStockService>();
            InitGridColumns();
        }

        /// <summary>
        /// The buttons are looked up by Name right after they are added, so each name in the
        /// lookups must match the Name set in AddRange.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            toolBar.Items.AddRange(
                new RadCommandBarBaseItem[] {
                    new CommandBarButton() { Name = "NewStepValue", Text = Localization.StepDefinitionModule.NewStepValue, ToolTipText = Localization.StepDefinitionModule.NewStepValueToolTip, Image = POS.Expert.Properties.Resources.General_NewRecord, TextImageRelation = TextImageRelation.ImageBeforeText },
                    new CommandBarButton() { Name = "EditStepValue", Text = Localization.StepDefinitionModule.EditStepValue, ToolTipText = Localization.StepDefinitionModule.EditStepValueTooltip, Image = POS.Expert.Properties.Resources.General_EditRecord, TextImageRelation = TextImageRelation.ImageBeforeText },
                    new CommandBarButton() { Name = "DeleteStepValue", Text = Localization.StepDefinitionModule.DeleteStepValue, ToolTipText = Localization.StepDefinitionModule.DeleteStepValueTooltip, Image = POS.Expert.Properties.Resources.General_DeleteRecord, TextImageRelation = TextImageRelation.ImageBeforeText }}
                );

            toolBar.Items["NewStepValue"].Click += new EventHandler(NewStepValue);
            toolBar.Items["EditStepValue"].Click += new EventHandler(EditStepValue);
            toolBar.Items["DeleteStepValue"].Click += new EventHandler(DeleteStepValue);
        }

        /// <summary>
        /// With AutoGenerateColumns off, only these columns are shown. Each column name is the
        /// property path bound from the data item, and "StockItem.Name" reads a nested property of
        /// the value's stock item.
        /// </summary>
        private void InitGridColumns()
        {
            grdStep.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("StepName") { Width = 230, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "StepName") },
                    new GridViewTextBoxColumn("StepDescription") { Width = 250, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "StepDescription") },
                    new GridViewTextBoxColumn("StepLevel") { Width = 75, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "StepLevel") },
                    new GridViewTextBoxColumn("MinValues") { Width = 150, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "MinValues") },
                    new GridViewTextBoxColumn("MaxValues") { Width = 150, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "MaxValues") },
                    new GridViewTextBoxColumn("NextStepLevel") { Width = 100, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "NextStepLevel") },
                    new GridViewTextBoxColumn("PrintOrder") { Width = 120, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.Step.StepMetadata), "PrintOrder") }
                });

            grdStep.AutoGenerateColumns = false;
            grdStep.EnableFiltering = false;
            grdStep.ReadOnly = true;
            // This handler is what ties the detail grid to the master grid's selection.
            grdStep.CurrentRowChanged += new CurrentRowChangedEventHandler(grdStep_CurrentRowChanged);

            grdStepValue.Columns.AddRange(
                new GridViewDataColumn[] {
                    new GridViewTextBoxColumn("ValueName") { Width = 430, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "ValueName") },
                    new GridViewTextBoxColumn("NextStepLevel") { Width = 100, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "NextStepLevel") },
                    new GridViewTextBoxColumn("StockItem.Name") { Width = 180, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StockItem.StockItemMetadata), "Name") },
                    new GridViewTextBoxColumn("Price") { Width = 110, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "Price"), FormatString = "{0:N2}" },
                    new GridViewTextBoxColumn("PrintOrder") { Width = 130, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "PrintOrder") },
                    new GridViewTextBoxColumn("IsResearch") { Width = 130, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "IsResearch") },
                    new GridViewTextBoxColumn("IsDummy") { Width = 130, HeaderText = POS.DataService.Code.LocalizationExtensions.GetDisplayName(typeof(POS.DataService.Model.StepValue.StepValueMetadata), "IsDummy") }
                });

            grdStepValue.AutoGenerateColumns = false;
            grdStepValue.EnableFiltering = false;
            // grdStepValue is made read-only in InitializeComponent, so edits go through the
            // dialog opened on double-click.
            grdStepValue.CellDoubleClick += new GridViewCellEventHandler(grdStepValue_CellDoubleClick);
        }

        /// <summary>
        /// Only the step list is reloaded here. The value grid is reloaded by the CurrentRowChanged
        /// handler, not by this method.
        /// </summary>
        public override void RefreshModule()
        {
            base.RefreshModule();

            RefreshStepList();
        }

        void grdStep_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            RefreshStepValueList();
        }

        private void RefreshStepList()
        {
            IList<Step> stepList = _stockService.GetPOSSteps();

            // The grid is detached before the old list is cleared, so the grid never shows a list
            // that is being emptied.
            grdStep.DataSource = null;
            if (_stepData != null)
            {
                _stepData.Clear();
            }
            _stepData = new BindingList<Step>(stepList);
            grdStep.DataSource = _stepData;
        }

        /// <summary>
        /// If there is no current step row, or the row has no bound item, the value grid is
        /// detached and left empty.
        /// </summary>
        private void RefreshStepValueList()
        {
            if (grdStep.CurrentRow != null && grdStep.CurrentRow.DataBoundItem != null)
            {
                Step step = (Step)grdStep.CurrentRow.DataBoundItem;

                // Hidden step values are requested as well, so this editor shows every value of
                // the step.
                IList<StepValue> stepValueList = _stockService.GetPOSStepValueList(step.pkID, includeHiddenStepValues: true);

                grdStepValue.DataSource = null;
                if (_stepValueData != null)
                {
                    _stepValueData.Clear();
                }

                _stepValueData = new BindingList<StepValue>(stepValueList);
                grdStepValue.DataSource = _stepValueData;
            }
            else
            {
                grdStepValue.DataSource = null;
                if (_stepValueData != null)
                {
                    _stepValueData.Clear();
                }
            }
        }

        void grdStepValue_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // This reuses the toolbar edit path, which acts on the grid's current row rather than
            // on the clicked cell.
            EditStepValue(sender, EventArgs.Empty);
        }

        void NewStepValue(object sender, EventArgs e)
        {
            // Nothing happens unless a step row is current, because a new value needs a parent
            // step.
            if (grdStep.CurrentRow != null && grdStep.CurrentRow.DataBoundItem != null)
            {
                Step step = (Step)grdStep.CurrentRow.DataBoundItem;

                StepValueForm form = new StepValueForm(step);
                // The values are reloaded only when the dialog returns OK, and a cancelled dialog
                // leaves the grid as it was.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshStepValueList();
                }
            }
        }

        void EditStepValue(object sender, EventArgs e)
        {
            if (grdStepValue.CurrentRow != null && grdStepValue.CurrentRow.DataBoundItem != null)
            {
                StepValue stepValue = (StepValue)grdStepValue.CurrentRow.DataBoundItem;

                // Only the key is passed, so the form gets the value's data itself, and the whole
                // list is reloaded after OK to show the saved result.
                StepValueForm form = new StepValueForm(stepValue.pkID);
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshStepValueList();
                }
            }
        }

        void DeleteStepValue(object sender, EventArgs e)
        {
            if (grdStepValue.CurrentRow != null && grdStepValue.CurrentRow.DataBoundItem != null)
            {
                StepValue stepValue = (StepValue)grdStepValue.CurrentRow.DataBoundItem;

                // The service is called only on Yes. Any other answer leaves both the data and the
                // grid unchanged.
                if (MessageBox.Show(Resources.DeleteItemConfirmation, Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _stockService.DeleteStepValue(stepValue);
                    // The list is not reloaded here. Removing the item from the bound BindingList
                    // raises a change notification that updates the grid.
                    _stepValueData.Remove(stepValue);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null, and then the
            // base class disposes the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a horizontal SplitContainer with the step grid in the top panel
        /// (splitter at 108 pixels) and the value grid filling the bottom panel. Both grids have
        /// AllowAddNewRow off and are read-only. The BeginInit/EndInit and Suspend/ResumeLayout
        /// pairs group the property changes so each control sets itself up once after all of them
        /// are applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdStep = new Telerik.WinControls.UI.RadGridView();
            this.grdStepValue = new Telerik.WinControls.UI.RadGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.grdStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStep.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStepValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStepValue.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdStep
            // 
            this.grdStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStep.Location = new System.Drawing.Point(0, 0);
            this.grdStep.MasterTemplate.AllowAddNewRow = false;
            this.grdStep.Name = "grdStep";
            this.grdStep.ReadOnly = true;
            this.grdStep.Size = new System.Drawing.Size(699, 108);
            this.grdStep.TabIndex = 2;
            this.grdStep.Text = "grdStep";
            // 
            // grdStepValue
            // 
            this.grdStepValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStepValue.Location = new System.Drawing.Point(0, 0);
            this.grdStepValue.MasterTemplate.AllowAddNewRow = false;
            this.grdStepValue.Name = "grdStepValue";
            this.grdStepValue.ReadOnly = true;
            this.grdStepValue.Size = new System.Drawing.Size(699, 284);
            this.grdStepValue.TabIndex = 3;
            this.grdStepValue.Text = "grdStepValue";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.grdStep);
            this.splitContainer1.Panel2.Controls.Add(this.grdStepValue);
            this.splitContainer1.Size = new System.Drawing.Size(699, 398);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 4;
            // 
            // StepDefinitionModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "StepDefinitionModule";
            this.Size = new System.Drawing.Size(699, 398);
            ((System.ComponentModel.ISupportInitialize)(this.grdStep.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStepValue.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStepValue)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
