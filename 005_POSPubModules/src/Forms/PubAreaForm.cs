/*
 * Edits one pub area in a dialog: the constructor builds the controls, fetches every POS
 * configuration and ticks those already assigned to the area. OK writes the name into the caller's
 * area and passes each tick state to POSAreaHelper.SetAssigned; Cancel writes nothing.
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
    /// Oblast: nazev a pokladny, ktere ji obsluhuji. Po OK je nazev zapsan do predane oblasti a POSAreas
    /// drzi zmenene vazby pokladen na oblast; ulozeni je na volajicim.
    /// </summary>
    public class PubAreaForm : RadForm
    {
        private readonly PubArea _area;
        /// <summary>
        /// Kept in the same order as the lstPOS items, so index i matches in both; cmdOK_Click
        /// relies on this.
        /// </summary>
        private readonly IList<POSConfig> _posList;
        private readonly RadTextBox txtName = new RadTextBox();
        private readonly CheckedListBox lstPOS = new CheckedListBox();

        public PubAreaForm(PubArea area)
        {
            _area = area;
            // Handed only to SetAssigned in cmdOK_Click, so after Cancel it stays empty.
            POSAreas = new List<POSPubArea>();

            var lblName = new RadLabel { Text = "Název:" };
            var lblPOS = new RadLabel { Text = "Pokladny v oblasti:" };
            // OK has no DialogResult, so a click closes nothing by itself and a blank name keeps
            // the dialog open.
            var cmdOK = new RadButton { Text = "OK", Left = 150, Top = 260, Width = 90 };
            var cmdCancel = new RadButton { Text = "Storno", DialogResult = DialogResult.Cancel, Left = 250, Top = 260, Width = 90 };
            cmdOK.Click += cmdOK_Click;
            lblName.SetBounds(10, 10, 330, 20);
            txtName.SetBounds(10, 35, 330, 20);
            lblPOS.SetBounds(10, 65, 330, 20);
            lstPOS.SetBounds(10, 90, 330, 160);
            lstPOS.CheckOnClick = true;
            Controls.AddRange(new Control[] { lblName, txtName, lblPOS, lstPOS, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(350, 295);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Oblast";

            // The service is disposed as soon as the list is read.
            using (var posService = ServiceLocator.Current.GetInstance<IPOSService>())
                _posList = posService.GetPOSConfigList();

            txtName.Text = area.Name;
            lstPOS.DisplayMember = "Name";
            foreach (var pos in _posList)
                lstPOS.Items.Add(pos, POSAreaHelper.IsAssigned(area, pos));
        }

        /// <summary>Vazby pokladen na oblast zmenene timto formularem (IPUBService.SavePOSPUBArea).</summary>
        public IList<POSPubArea> POSAreas { get; private set; }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected; other names are stored untrimmed, e.g. " Bar "
            // keeps its spaces.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("Zadejte název oblasti.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _area.Name = txtName.Text;
            for (int i = 0; i < _posList.Count; i++)
                POSAreaHelper.SetAssigned(_area, _posList[i], lstPOS.GetItemChecked(i), POSAreas);
            // Closes the form when it is shown with ShowDialog, which then returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
