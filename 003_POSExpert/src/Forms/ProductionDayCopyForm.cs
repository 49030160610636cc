/*
 * A weekday copy dialog: the user picks one source day and any number of target days, each
 * returned as 1 (Monday) through 7 (Sunday). The constructor fills the drop-down from the
 * production service's day list and selects the first entry. Changing the source disables that
 * day's checkbox, and OK collects checked boxes that are still enabled. Cancel empties the target
 * list, so callers read SourceDay and DestinationDays after the dialog closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    public partial class ProductionDayCopyForm : RadForm
    {
        /// <summary>
        /// Filled only by OK and emptied by Cancel; callers get this same list object through
        /// DestinationDays.
        /// </summary>
        private List<int> _destinatioDays;
        private int _srcDay;

        public ProductionDayCopyForm()
        {
            InitializeComponent();
            _destinatioDays = new List<int>();
            using (var productionService = ServiceLocator.Current.GetInstance<IProductionService>())
            {
                cboSourceDay.Items.AddRange((IEnumerable<string>)productionService.GetDayOfWeeks());
                cboSourceDay.SelectedIndex = 0;
            }
        }

        public int SourceDay
        {
            get
            {
                return _srcDay;
            }
            set
            {
                _srcDay = value;
                // A value of 3 selects index 2; when the index changes, the change handler
                // disables the Wednesday box.
                cboSourceDay.SelectedIndex = _srcDay - 1;
            }
        }

        public IList<int> DestinationDays
        {
            get
            {
                return _destinatioDays;
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // The drop-down choice replaces any value set through SourceDay, and the Enabled test
            // keeps the source day out of the targets.
            _srcDay = cboSourceDay.SelectedIndex + 1;
            if (chkMonday.Checked && chkMonday.Enabled)
                _destinatioDays.Add(1);
            if (chkTuesday.Checked && chkTuesday.Enabled)
                _destinatioDays.Add(2);
            if (chkWendesday.Checked && chkWendesday.Enabled)
                _destinatioDays.Add(3);
            if (chkThursday.Checked && chkThursday.Enabled)
                _destinatioDays.Add(4);
            if (chkFriday.Checked && chkFriday.Enabled)
                _destinatioDays.Add(5);
            if (chkSaturday.Checked && chkSaturday.Enabled)
                _destinatioDays.Add(6);
            if (chkSunday.Checked && chkSunday.Enabled)
                _destinatioDays.Add(7);
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            _destinatioDays.Clear();
        }

        private void cboSourceDay_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            var checked1 = new[]
            {
                chkMonday, 
                chkTuesday,
                chkWendesday, 
                chkThursday, 
                chkFriday, 
                chkSaturday, 
                chkSunday
            };
            // Array position i matches drop-down index i, so selecting index 4 disables Friday and
            // re-enables the other six boxes.
            for(var i = 0;i < checked1.Length;i ++)
                checked1[i].Enabled = cboSourceDay.SelectedIndex != i;
        }
    }
}
