/*
 * Dialog that copies stock items from selected categories of one stock into another stock picked
 * from a dropdown. The constructor fills a checkbox tree with the source stock's categories and
 * lists every other stock as a target. OK gathers the non-deleted items of the checked categories
 * and hands them to a BackgroundWorker. The worker copies them one by one through the stock
 * service and reports progress to the status strip. When it finishes, the controls are re-enabled,
 * and the dialog closes with OK unless the run failed or was cancelled.
 */
namespace POS.Expert.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DataService.Model;
    using DataService.Services;
    using CommonServiceLocator;
    using Telerik.WinControls.UI;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class CopyStockItemsForm : RadForm
    {
        private IStockService _stockService;
        /// <summary>
        /// Filled on the UI thread in cmdOK_Click before the worker starts, then only read by
        /// backgroundWorker1_DoWork.
        /// </summary>
        private List<StockItem> _selectedItems;

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadTreeView trvStockCategories;
        private Telerik.WinControls.UI.RadDropDownList cboStock;
        private Telerik.WinControls.UI.RadLabel lblStock;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadProgressBarElement pbCopy;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Telerik.WinControls.UI.RadLabelElement lblCopy;

        private CopyStockItemsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// stockID is the source stock, so it is left out of the target dropdown.
        /// </summary>
        public CopyStockItemsForm(int stockID)
        {
            this.InitializeComponent();
            // The root's null Tag lets cmdOK_Click skip it when it casts checked nodes to
            // StockCategory.
            var node = new RadTreeNode() { Text = "Stock Categories", Tag = null, CheckState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate };
            trvStockCategories.Nodes.Add(node);
            this._stockService = ServiceLocator.Current.GetInstance<IStockService>();
            var categories = this._stockService.GetStockCategories(stockID);
            // Starting with a null parent selects the top-level categories, whose StockCategory_FK
            // is null.
            PopulateCategoriesTree(node.Nodes, categories.AsQueryable(), null);
            this.trvStockCategories.ExpandAll();
            trvStockCategories.SelectedNode = node;

            var stock = _stockService.GetStockList(false).Where(p => p.pkID != stockID).ToList();
            cboStock.DataSource = new BindingList<Stock>(stock);
            cboStock.DisplayMember = "Name";
            cboStock.ValueMember = "pkID";
        }

        protected void PopulateCategoriesTree(RadTreeNodeCollection collection, IQueryable<StockCategory> categories, int? parentCategory)
        {
            // Each level recurses with the current pkID as the parent. A category whose parent is
            // not in the list is never added.
            foreach (var item in categories.Where(xx => xx.StockCategory_FK == parentCategory))
            {
                var node = new RadTreeNode() { Text = item.Name, Tag = item, Checked = true};
                collection.Add(node);
                PopulateCategoriesTree(node.Nodes, categories, item.pkID);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // With no target stock selected, the click does nothing.
            if (cboStock.SelectedItem != null)
            {
                _selectedItems = new List<StockItem>();
                // Each checked category adds only its own items, so a checked parent does not pull
                // in the items of unchecked children.
                foreach (var node in trvStockCategories.CheckedNodes.Where(x => x.Tag != null).Select(x => (StockCategory)x.Tag).ToList())
                {
                    _selectedItems.AddRange(node.StockItem.Where(p => !p.Deleted));
                }
                EnableDisableControls(false);
                backgroundWorker1.RunWorkerAsync();
            }
        }

        private void EnableDisableControls(bool enable)
        {
            cmdOK.Enabled = cboStock.Enabled = trvStockCategories.Enabled = enable;
            // The progress bar and label are shown only while the other controls are disabled.
            pbCopy.Visibility = lblCopy.Visibility = enable? Telerik.WinControls.ElementVisibility.Hidden : Telerik.WinControls.ElementVisibility.Visible;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            EnableDisableControls(true);
            // A cancelled run shows no message and leaves the dialog open.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                MessageBox.Show("Hotovo");
                DialogResult = DialogResult.OK;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.pbCopy.Value1 = e.ProgressPercentage;
            this.lblCopy.Text = e.UserState as string;
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var bw = sender as System.ComponentModel.BackgroundWorker;
            int progress = 0;
            var cnt = _selectedItems.Count();
            foreach (var item in _selectedItems)
            {   
                // The percentage uses the count before the increment, and the text uses it after.
                // With cnt = 4, the reports are 0%, 25%, 50% and 75%, labelled "1/4" to "4/4".
                var progressInPercents = (int)(100.0 / cnt * progress++);
                bw.ReportProgress(progressInPercents, $"{progress}/{cnt} - {item.ShortName ?? item.Name ?? ""}");
                this._stockService.GetOrCopyStockItem(item, (int)cboStock.SelectedValue);
                // Cancellation is checked only after the current item has been copied.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.CancelAsync();
                // The designer gives cmdCancel DialogResult.Cancel, which would close the form.
                // Resetting it to None keeps the form open while the worker stops; when the worker
                // is idle, the click closes the dialog.
                DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.trvStockCategories = new Telerik.WinControls.UI.RadTreeView();
            this.cboStock = new Telerik.WinControls.UI.RadDropDownList();
            this.lblStock = new Telerik.WinControls.UI.RadLabel();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.pbCopy = new Telerik.WinControls.UI.RadProgressBarElement();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblCopy = new Telerik.WinControls.UI.RadLabelElement();
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // trvStockCategories
            // 
            this.trvStockCategories.CheckBoxes = true;
            this.trvStockCategories.Location = new System.Drawing.Point(12, 69);
            this.trvStockCategories.Name = "trvStockCategories";
            this.trvStockCategories.ShowLines = true;
            this.trvStockCategories.Size = new System.Drawing.Size(572, 446);
            this.trvStockCategories.SpacingBetweenNodes = -1;
            this.trvStockCategories.TabIndex = 2;
            this.trvStockCategories.Text = "radTreeView1";
            // 
            // cboStock
            // 
            this.cboStock.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboStock.Location = new System.Drawing.Point(96, 21);
            this.cboStock.Name = "cboStock";
            this.cboStock.RootElement.AccessibleDescription = null;
            this.cboStock.RootElement.AccessibleName = null;
            this.cboStock.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cboStock.RootElement.AngleTransform = 0F;
            this.cboStock.RootElement.FlipText = false;
            this.cboStock.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cboStock.RootElement.Text = null;
            this.cboStock.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cboStock.Size = new System.Drawing.Size(484, 20);
            this.cboStock.TabIndex = 7;
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(25, 21);
            this.lblStock.Name = "lblStock";
            this.lblStock.RootElement.AccessibleDescription = null;
            this.lblStock.RootElement.AccessibleName = null;
            this.lblStock.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblStock.RootElement.AngleTransform = 0F;
            this.lblStock.RootElement.FlipText = false;
            this.lblStock.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.lblStock.RootElement.Text = null;
            this.lblStock.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblStock.Size = new System.Drawing.Size(65, 18);
            this.lblStock.TabIndex = 6;
            this.lblStock.Text = "Cílový sklad";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(318, 547);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RootElement.AccessibleDescription = null;
            this.cmdCancel.RootElement.AccessibleName = null;
            this.cmdCancel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cmdCancel.RootElement.AngleTransform = 0F;
            this.cmdCancel.RootElement.FlipText = false;
            this.cmdCancel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCancel.RootElement.Text = null;
            this.cmdCancel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cmdCancel.Size = new System.Drawing.Size(111, 24);
            this.cmdCancel.TabIndex = 25;
            this.cmdCancel.Text = "Storno";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(163, 547);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RootElement.AccessibleDescription = null;
            this.cmdOK.RootElement.AccessibleName = null;
            this.cmdOK.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.cmdOK.RootElement.AngleTransform = 0F;
            this.cmdOK.RootElement.FlipText = false;
            this.cmdOK.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this.cmdOK.RootElement.Text = null;
            this.cmdOK.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.cmdOK.Size = new System.Drawing.Size(111, 24);
            this.cmdOK.TabIndex = 24;
            this.cmdOK.Text = "Zkopírovat";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.pbCopy,
            this.lblCopy});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 590);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(614, 24);
            this.radStatusStrip1.TabIndex = 26;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // pbCopy
            // 
            this.pbCopy.AutoSize = true;
            this.pbCopy.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.pbCopy.DefaultSize = new System.Drawing.Size(300, 20);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.SeparatorColor1 = System.Drawing.Color.White;
            this.pbCopy.SeparatorColor2 = System.Drawing.Color.White;
            this.pbCopy.SeparatorColor3 = System.Drawing.Color.White;
            this.pbCopy.SeparatorColor4 = System.Drawing.Color.White;
            this.pbCopy.SeparatorGradientAngle = 0;
            this.pbCopy.SeparatorGradientPercentage1 = 0.4F;
            this.pbCopy.SeparatorGradientPercentage2 = 0.6F;
            this.pbCopy.SeparatorNumberOfColors = 2;
            this.radStatusStrip1.SetSpring(this.pbCopy, false);
            this.pbCopy.StepWidth = 14;
            this.pbCopy.SweepAngle = 90;
            this.pbCopy.Text = "";
            this.pbCopy.Value1 = 0;
            this.pbCopy.Value2 = 0;
            this.pbCopy.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblCopy
            // 
            this.lblCopy.Name = "lblCopy";
            this.radStatusStrip1.SetSpring(this.lblCopy, false);
            this.lblCopy.Text = "";
            this.lblCopy.TextWrap = true;
            this.lblCopy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // CopyStockItemsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 614);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.trvStockCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyStockItemsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CopyStockItemsForm";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.trvStockCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
