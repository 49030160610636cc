/*
 * Lets the user pick a register and tick the areas it serves. Registers and areas are loaded once
 * in the constructor, and the services are disposed right after. Selecting a register shows its
 * assignments as checks, and each tick by the user goes to POSAreaHelper.SetAssigned together with
 * _changes. OK saves that accumulated list in one call, and Cancel closes the form without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Pub.Code;
using Telerik.WinControls.UI;

namespace POS.Pub.Forms
{
    /// <summary>
    /// Prirazeni oblasti k pokladnam: pro vybranou pokladnu se zaskrtavaji oblasti, ktere obsluhuje.
    /// Po OK formular zmenene vazby sam ulozi.
    /// </summary>
    public class POSAreaForm : RadForm
    {
        private readonly IList<POSConfig> _posList;
        private readonly IList<PubArea> _areas;
        /// <summary>
        /// Collects changes across every register viewed in this form; it is sent only on OK.
        /// </summary>
        private readonly List<POSPubArea> _changes = new List<POSPubArea>();
        private readonly ListBox lstPOS = new ListBox();
        private readonly CheckedListBox lstArea = new CheckedListBox();
        /// <summary>
        /// True while the checks are set from code, so those ItemCheck events are not taken as
        /// changes by the user.
        /// </summary>
        private bool _loading;

        public POSAreaForm()
        {
            var lblPOS = new RadLabel { Text = "Pokladny:" };
            var lblArea = new RadLabel { Text = "Oblasti vybrané pokladny:" };
            var cmdOK = new RadButton { Text = "OK", Left = 250, Top = 260, Width = 90 };
            var cmdCancel = new RadButton { Text = "Storno", DialogResult = DialogResult.Cancel, Left = 350, Top = 260, Width = 90 };
            cmdOK.Click += cmdOK_Click;
            lblPOS.SetBounds(10, 10, 210, 20);
            lstPOS.SetBounds(10, 35, 210, 215);
            lblArea.SetBounds(230, 10, 210, 20);
            lstArea.SetBounds(230, 35, 210, 215);
            lstArea.CheckOnClick = true;
            Controls.AddRange(new Control[] { lblPOS, lstPOS, lblArea, lstArea, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(450, 295);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Oblasti pokladen";

            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
                _posList = posService.GetPOSConfigList();
            using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                _areas = pubService.GetPUBAreas();

            lstPOS.DisplayMember = "Name";
            lstArea.DisplayMember = "Name";
            foreach (var pos in _posList)
                lstPOS.Items.Add(pos);
            // Areas are added in the order of _areas, so an index in the check list is also an
            // index into _areas, and both handlers rely on this.
            foreach (var area in _areas)
                lstArea.Items.Add(area);

            lstPOS.SelectedIndexChanged += lstPOS_SelectedIndexChanged;
            lstArea.ItemCheck += lstArea_ItemCheck;
            // Selecting the first register after the handlers are attached fills the checks
            // through lstPOS_SelectedIndexChanged. With no registers, every area stays unchecked
            // and ticks are ignored.
            if (_posList.Count > 0)
                lstPOS.SelectedIndex = 0;
        }

        private void lstPOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            var pos = (POSConfig)lstPOS.SelectedItem;
            _loading = true;
            for (int i = 0; i < _areas.Count; i++)
                lstArea.SetItemChecked(i, pos != null && POSAreaHelper.IsAssigned(_areas[i], pos));
            _loading = false;
        }

        private void lstArea_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var pos = (POSConfig)lstPOS.SelectedItem;
            if (_loading || pos == null)
                return;
            // ItemCheck fires before the check state changes, so the new state comes from
            // e.NewValue.
            POSAreaHelper.SetAssigned(_areas[e.Index], pos, e.NewValue == CheckState.Checked, _changes);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // If saving throws, DialogResult is never set and the form stays open. Setting it
            // after the save closes the modal form with OK.
            using (var pubService = ServiceLocator.Current.GetInstance<IPUBService>())
                pubService.SavePOSPUBArea(_changes);
            DialogResult = DialogResult.OK;
        }
    }
}
