/*
 * Plays back camera footage recorded around the time a bill was closed, or the time it was created
 * if it was never closed. The caller must set Bill before the form loads. OnLoad takes the
 * recorders from the service in turn, logs in to each one, starts playback of channel 0 into the
 * black video panel, and stops at the first recorder that succeeds. A recorder that throws the SDK
 * exception gets a message box, and the next one is tried. The download-position delegate is
 * created once and kept for the life of the form.
 */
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
    /// Kamery k uctence: prihlasi se k prvnimu zaznamniku, ktery odpovi, a prehraje zaznam jeho prvni kamery kolem casu uctenky.
    /// </summary>
    public class DahuaReplayForm : RadForm
    {
        /// <summary>
        /// Half-width of the playback window: it runs from one minute before the bill time to one
        /// minute after it.
        /// </summary>
        private static readonly TimeSpan ReplaySpan = TimeSpan.FromMinutes(1);

        private readonly Panel pnlVideo = new Panel { Dock = DockStyle.Fill, BackColor = Color.Black };
        // SDK si drzi jen ukazatel na delegata, proto je v poli.
        private readonly fDownLoadPosCallBack _downLoadPos;

        public DahuaReplayForm()
        {
            Controls.Add(pnlVideo);
            ClientSize = new Size(640, 480);
            // Assigned once, so the same delegate object is passed to every PlayBackByTime call.
            _downLoadPos = DownLoadPosCallBack;
        }

        public POSBill Bill { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Example: a bill closed at 10:15:30 gives a window from 10:14:30 to 10:16:30. If both
            // Closed and Created are null, Value throws.
            DateTime time = (Bill.Closed ?? Bill.Created).Value;
            DateTime from = time - ReplaySpan, to = time + ReplaySpan;
            Text = string.Format("Záznam kamer - účtenka {0} ({1})", Bill.BillNo, time);
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
            {
                foreach (var device in sysService.GetDahuaDeviceList())
                {
                    var info = new NET_DEVICEINFO_Ex();
                    try
                    {
                        IntPtr login = NETClient.Login(device.Ip, (ushort)device.Port.Value, device.UserName, device.Password,
                            EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref info);
                        // Channel 0 is played into the panel's window handle. The return right
                        // after it means no further recorder is contacted once playback has
                        // started.
                        NETClient.PlayBackByTime(login, 0, NetTime(from), NetTime(to), pnlVideo.Handle, _downLoadPos, IntPtr.Zero);
                        return;
                    }
                    catch (NETClientExcetion ex)
                    {
                        MessageBox.Show(string.Format("Záznam {0} - {1}: {2}", from, to, ex.Message), Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the calendar and clock fields one to one, without any time-zone conversion.
        /// Milliseconds are dropped.
        /// </summary>
        private static NET_TIME NetTime(DateTime time)
        {
            return new NET_TIME { dwYear = (uint)time.Year, dwMonth = (uint)time.Month, dwDay = (uint)time.Day,
                dwHour = (uint)time.Hour, dwMinute = (uint)time.Minute, dwSecond = (uint)time.Second };
        }

        private void DownLoadPosCallBack(IntPtr lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser)
        {
        }
    }
}
