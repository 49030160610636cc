/*
 * Lets the user pick one packaging volume of a stock item from a read-only grid. The caller
 * assigns Volumes, shows the dialog and reads SelectedItem after OK. Both the OK button and a
 * double-click close the dialog only while a row is current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using POS.DataService.Code;
using POS.DataService.Model;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Výběr obalu skladové položky: the caller sets Volumes and reads SelectedItem after OK.
    /// </summary>
    public partial class StockItemVolumeSelectForm : RadForm
    {
        public StockItemVolumeSelectForm()
        {
            InitializeComponent();
            grdVolumes.Columns.AddRange(new GridViewDataColumn[]
            {
                new GridViewTextBoxColumn("Name") { HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("Name"), Width = 200 },
                new GridViewDecimalColumn("Volume") { HeaderText = typeof(StockItemVolume.StockItemVolumeMetadata).GetDisplayName("Volume"), FormatString = "{0:0.####}", Width = 80 }
            });
        }

        public IEnumerable<StockItemVolume> Volumes
        {
            // The sequence is copied into a list before binding, so the grid does not depend on a
            // lazy query.
            set { grdVolumes.DataSource = value.ToList(); }
        }

        public StockItemVolume SelectedItem
        {
            // Returns null when no row is current or when the row's bound object is not a
            // StockItemVolume.
            get { return grdVolumes.CurrentRow != null ? grdVolumes.CurrentRow.DataBoundItem as StockItemVolume : null; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Without a chosen row the dialog stays open.
            if (SelectedItem == null)
                DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with the same outcome as pressing OK.
        /// </summary>
        private void grdVolumes_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
