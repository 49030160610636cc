/*
 * Editor for one camera recorder record: IP, port, user name, password and name. One public
 * constructor starts a new record with port 37777, and the other loads an existing record by id.
 * Both chain to the private constructor, which builds the controls and copies the record into the
 * text boxes. OK parses the port, writes every field back into the same record object and saves it
 * through the form's service. Only after that does the dialog close with OK. Cancel closes without
 * touching the record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Zaznamnik kamer: adresa, port, prihlaseni a nazev.
    /// </summary>
    public class DahuaDeviceForm : RadForm
    {
        private readonly ISystemService _sysService = ServiceLocator.Current.GetInstance<ISystemService>();
        private readonly DahuaDevice _device;
        private readonly RadTextBox txtIp = new RadTextBox { Left = 110, Top = 10, Width = 200 };
        private readonly RadTextBox txtPort = new RadTextBox { Left = 110, Top = 40, Width = 80 };
        private readonly RadTextBox txtUserName = new RadTextBox { Left = 110, Top = 70, Width = 200 };
        private readonly RadTextBox txtPassword = new RadTextBox { Left = 110, Top = 100, Width = 200, PasswordChar = '*' };
        private readonly RadTextBox txtName = new RadTextBox { Left = 110, Top = 130, Width = 200 };

        /// <summary>
        /// A new device has every field empty except the port, so the port box first shows 37777.
        /// </summary>
        public DahuaDeviceForm() : this(new DahuaDevice { Port = 37777 })
        {
        }

        /// <summary>
        /// The record is loaded through a service instance taken from the locator for this one
        /// call. It is separate from the _sysService field that later saves the record.
        /// </summary>
        public DahuaDeviceForm(int deviceId) : this(ServiceLocator.Current.GetInstance<ISystemService>().GetDahuaDevice(deviceId))
        {
        }

        private DahuaDeviceForm(DahuaDevice device)
        {
            _device = device;
            // OK has no DialogResult, unlike Cancel. Pressing it, or pressing Enter as the accept
            // button, closes the form only when cmdOK_Click sets the result.
            var cmdOK = new RadButton { Text = "OK", Left = 120, Top = 165, Width = 90 };
            var cmdCancel = new RadButton { Text = "Storno", Left = 220, Top = 165, Width = 90, DialogResult = DialogResult.Cancel };
            cmdOK.Click += cmdOK_Click;
            Controls.AddRange(new Control[] { new RadLabel { Text = "IP adresa:", Left = 10, Top = 12 }, txtIp,
                new RadLabel { Text = "Port:", Left = 10, Top = 42 }, txtPort, new RadLabel { Text = "Uživatel:", Left = 10, Top = 72 }, txtUserName,
                new RadLabel { Text = "Heslo:", Left = 10, Top = 102 }, txtPassword, new RadLabel { Text = "Název:", Left = 10, Top = 132 }, txtName, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(320, 200);
            Text = "Záznamník";
            txtIp.Text = device.Ip;
            // Convert.ToString returns an empty string for a null port, so the box can start
            // blank.
            txtPort.Text = Convert.ToString(device.Port);
            txtUserName.Text = device.UserName;
            txtPassword.Text = device.Password;
            txtName.Text = device.Name;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            int port;
            // A port that does not parse, such as an empty box or "37a77", stops here with a
            // message. The form stays open and the record is unchanged.
            if (!int.TryParse(txtPort.Text, out port))
            {
                MessageBox.Show("Port musí být číslo.", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Fields are written only after the port has parsed, so a failed check never leaves
            // the record half-updated.
            _device.Ip = txtIp.Text;
            _device.Port = port;
            _device.UserName = txtUserName.Text;
            _device.Password = txtPassword.Text;
            _device.Name = txtName.Text;
            _sysService.SaveDahuaDevice(_device);
            // The result is set after the save, so if SaveDahuaDevice throws, the form stays open.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _sysService.Dispose();
            base.Dispose(disposing);
        }
    }
}
