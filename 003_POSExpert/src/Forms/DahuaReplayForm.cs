using System;
using System.Drawing;
using System.Windows.Forms;
using CommonServiceLocator;
using NetSDKCS;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Kamery k uctence: prihlasi se k prvnimu zaznamniku, ktery odpovi, a zobrazi obraz jeho prvni kamery.
    /// </summary>
    public class DahuaReplayForm : RadForm
    {
        private readonly Panel pnlVideo = new Panel { Dock = DockStyle.Fill, BackColor = Color.Black };

        public DahuaReplayForm()
        {
            Controls.Add(pnlVideo);
            ClientSize = new Size(640, 480);
        }

        public POSBill Bill { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = string.Format("Záznam kamer - účtenka {0} ({1})", Bill.BillNo, Bill.Closed ?? Bill.Created);
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
            {
                foreach (var device in sysService.GetDahuaDeviceList())
                {
                    var info = new NET_DEVICEINFO_Ex();
                    try
                    {
                        IntPtr login = NETClient.Login(device.Ip, (ushort)device.Port.Value, device.UserName, device.Password,
                            EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref info);
                        NETClient.StartRealPlay(login, 0, pnlVideo.Handle, EM_RealPlayType.Realplay, null, null, IntPtr.Zero, 5000);
                        return;
                    }
                    catch (NETClientExcetion ex)
                    {
                        MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
