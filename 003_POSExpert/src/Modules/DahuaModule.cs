/*
 * Shows live video from network video devices in a grid of tiles on a module with a Telerik
 * toolbar. InitToolbar builds device, channel and layout drop-downs. Picking a layout rebuilds the
 * grid through CreateBoxes and InitLayout. Picking a device logs it in through NETClient, keeps
 * successful logins per device key and fills the channel list. The channel buttons hand the
 * current login handle to DahuaBox tiles, and each tile owns one real-play handle. Hiding or
 * closing stops every tile, RefreshModule reloads devices and restarts stopped tiles, and Close
 * also logs out every stored login.
 */
using System;
using System.Collections.Generic;
using NetSDKCS;
using POS.DataService.Services;
using POS.Security;
using Telerik.WinControls.UI;
using POS.DataService.Model;
using POS.Expert.Localization;
using Telerik.WinControls.UI.Data;
using POS.Expert.Forms;
using System.Windows.Forms;
using System.Drawing;

namespace POS.Expert.Modules
{
    [Authorization("39CA1747-CB7D-4CB6-A113-2BEABE330F2B")]
    public partial class DahuaModule : ModuleBase
    {
        private ISystemService _sysService;
        private IList<DahuaDevice> _devices;
        /// <summary>
        /// Key is the channel number starting at 1 and value is its display text. It is bound as
        /// the data source of _cboChannels.
        /// </summary>
        private Dictionary<int, string> _channels;
        private CommandBarDropDownList _cboDevice;
        private CommandBarDropDownList _cboChannels;
        /// <summary>
        /// Holds successful logins keyed by device pkID, so a device already logged in is reused
        /// when it is picked again. Every entry is logged out and cleared in Close.
        /// </summary>
        private Dictionary<int, DahuaDeviceLogin> _dahuaLogins;
        /// <summary>
        /// Login of the device picked last. After a failed login it holds a zero LoginID, so
        /// callers check both null and zero.
        /// </summary>
        private DahuaDeviceLogin _currentDeviceLoginID;
        /// <summary>
        /// Held in a field so the delegate passed to native code stays referenced and is not
        /// collected while the SDK can still call it.
        /// </summary>
        private fDisConnectCallBack _disConnect = null;
        private readonly fDownLoadPosCallBack _DownLoadPosHandle;   //下载录像回调

        private TableLayoutPanel _pnlBoxes;
        /// <summary>
        /// Tile clicked last; ShowChannel_Click plays into this tile only.
        /// </summary>
        private DahuaBox _currentBox;
        /// <summary>
        /// Every tile created so far, kept across layout changes. StopRealPlay and ResumeRealPlay
        /// walk this list, including tiles not placed in the current grid.
        /// </summary>
        private List<DahuaBox> _boxes;

        /// <summary>
        /// A failed NETClient.Init is only reported in a message box; the module is still built and
        /// later SDK calls go ahead regardless.
        /// </summary>
        public DahuaModule()
        {
            InitializeComponent();
            _sysService = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISystemService>();
            _disConnect = new fDisConnectCallBack(DisConnect);
            _DownLoadPosHandle = new fDownLoadPosCallBack(DownLoadPosCallBack);
            _channels = new Dictionary<int, string>();
            _dahuaLogins = new Dictionary<int, DahuaDeviceLogin>();
            if (!NETClient.Init(_disConnect, IntPtr.Zero, null))
            {
                MessageBox.Show("NETClient init failed!");
            }
        }

        /// <summary>
        /// Detaches the old panel and its tiles instead of creating a new panel, so the tiles stay
        /// in _boxes for reuse. The panel is then re-added and given new equal-share rows and
        /// columns.
        /// </summary>
        private void InitLayout(int columns, int rows)
        {
            if (_pnlBoxes != null)
            {
                Controls.Remove(_pnlBoxes);
                _pnlBoxes.Controls.Clear();
            }
            else
            {
                _pnlBoxes = new TableLayoutPanel();
            }
            Controls.Add(_pnlBoxes);
            _pnlBoxes.Dock = DockStyle.Fill;
            _pnlBoxes.SuspendLayout();
            _pnlBoxes.ColumnCount = columns;
            _pnlBoxes.RowCount = rows;
            _pnlBoxes.Controls.Clear();
            _pnlBoxes.ColumnStyles.Clear();
            _pnlBoxes.RowStyles.Clear();
            // Each column gets an equal percentage; with 4 columns each takes 25%. Rows below are
            // split the same way.
            for (int i = 0; i < columns; i++)
            {
                _pnlBoxes.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
            }

            for (int i = 0; i < rows; i++)
            {
                _pnlBoxes.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));    
            }
            _pnlBoxes.ResumeLayout();
        }

        /// <summary>
        /// In rowcols, [r][c,0] is the row span and [c,1] the column span of the tile at row r,
        /// column c. A zero marks a cell covered by another tile's span, so no tile is placed
        /// there. Layout 0 puts a 2x2 tile at the top left plus five 1x1 tiles, 6 in all. Layout 1
        /// is six 1x1 tiles in 3x2, and layout 2 is eight in 4x2.
        /// </summary>
        private void CreateBoxes(int layoutIdx)
        {
            int[][,] rowcols = null;
            switch (layoutIdx)
            {
                case 0:
                    InitLayout(3, 3);
                    rowcols = new int[3][,]
                    {
                        new int [,]
                        {
                            {2,2},{0,0},{1,1}
                        },
                        new int [,]
                        {
                            {0,0},{0,0},{1,1}
                        },
                        new int [,]
                        {
                            {1,1},{1,1},{1,1}
                        }
                    };
                    break;
                case 1:
                    InitLayout(3, 2);

                    rowcols = new int[2][,]
                    {
                        new int [,]
                        {
                            {1,1},{1,1},{1,1}
                        },
                        new int [,]
                        {
                            {1,1},{1,1},{1,1}
                        }
                    };
                    break;
                case 2:
                    InitLayout(4, 2);

                    rowcols = new int[2][,]
                    {
                        new int [,]
                        {
                            {1,1},{1,1},{1,1},{1,1}
                        },
                        new int [,]
                        {
                            {1,1},{1,1},{1,1},{1,1}
                        }
                    };
                    break;
            }

            if (_boxes == null)
            {
                _boxes = new List<DahuaBox>();
            }

            // Existing tiles are reused in list order before any new one is made. Once a tile has
            // been appended, boxReplaced stops further MoveNext calls, because a List enumerator
            // throws after the list changes. Going from layout 0 (6 tiles) to layout 2 (8 tiles)
            // reuses six tiles and appends two.
            var boxEns = _boxes.GetEnumerator();
            var boxReplaced = false;
            for (var r = 0; r < _pnlBoxes.RowCount; r++)
            {
                for (var c = 0; c < _pnlBoxes.ColumnCount; c++)
                {
                    if (rowcols[r][c, 0] != 0 && rowcols[r][c, 1] != 0)
                    {
                        DahuaBox dahuaCtr;
                        if (!boxReplaced && boxEns.MoveNext())
                        {
                            dahuaCtr = boxEns.Current;
                        }
                        else
                        {
                            dahuaCtr = new DahuaBox();
                            _boxes.Add(dahuaCtr);
                            boxReplaced = true;
                        }

                        dahuaCtr.BorderStyle = BorderStyle.FixedSingle;
                        dahuaCtr.Dock = DockStyle.Fill;
                        dahuaCtr.OnSelected += Box_OnSelected;
                        _pnlBoxes.Controls.Add(dahuaCtr, c, r);
                        // Spans are set after the tile is added, because they apply to a control
                        // already in the panel.
                        _pnlBoxes.SetRowSpan(dahuaCtr, rowcols[r][c, 0]);
                        _pnlBoxes.SetColumnSpan(dahuaCtr, rowcols[r][c, 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by a tile on mouse down.
        /// </summary>
        private void Box_OnSelected(object sender, EventArgs e)
        {
            _currentBox = (DahuaBox)sender;
        }

        /// <summary>
        /// The device list shows each device's Name with pkID as its value. The channel list binds
        /// to the dictionary's key and value.
        /// </summary>
        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            _cboDevice = new CommandBarDropDownList();
            _cboDevice.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            _cboDevice.DisplayMember = "Name";
            _cboDevice.ValueMember = "pkID";
            _cboDevice.ListElement.SelectedIndexChanged += DeviceList_SelectedIndexChanged;
            _cboDevice.DropDownListElement.DropDownWidth = 200;

            _cboChannels = new CommandBarDropDownList();
            _cboChannels.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            _cboChannels.DisplayMember = "value";
            _cboChannels.ValueMember = "key";
            _cboChannels.DropDownListElement.DropDownWidth = 200;

            CommandBarDropDownList cboLayout = new CommandBarDropDownList();
            cboLayout.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cboLayout.SelectedIndexChanged += Layout_SelectedIndexChanged;
            cboLayout.Items.AddRange(new[] { "Layout1", "Layout2", "Layout3" });
            // The handler is attached before this line, so setting the index fires
            // Layout_SelectedIndexChanged and builds the first grid. That also creates _boxes
            // before StopRealPlay or ResumeRealPlay walk it.
            cboLayout.SelectedIndex = 0;

            toolBar.Items.AddRange(new RadCommandBarBaseItem[]
            {
                new CommandBarButton() {Name = "NewDevice", Text =  Localization.DahuaModule.NewDevice, ToolTipText = Localization.DahuaModule.NewDeviceTooltip, Image = Properties.Resources.General_NewRecord, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText},
                new CommandBarButton() {Name = "EditDevice", Text = Localization.DahuaModule.EditDevice, ToolTipText = Localization.DahuaModule.EditDeviceTooltip, Image = Properties.Resources.General_EditRecord, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText},
                new CommandBarButton() {Name = "DeleteDevice", Text = Localization.DahuaModule.DeleteDevice, ToolTipText = Localization.DahuaModule.DeleteDeviceTooltip, Image = Properties.Resources.General_DeleteRecord, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText},
                new CommandBarLabel() {Text = Localization.DahuaModule.Devices},
                _cboDevice,
                new CommandBarLabel() {Text = Localization.DahuaModule.Channels},
                _cboChannels,
                new CommandBarButton() {Name = "ShowChannel", Text= Localization.DahuaModule.ShowChannel, ToolTipText = Localization.DahuaModule.ShowChannelTooltip, Image = Properties.Resources.General_NewRecord2},
                new CommandBarButton() { Name = "ShowAllChannels", Text = Localization.DahuaModule.ShowAllChannels, ToolTipText = Localization.DahuaModule.ShowAllChannelsTooltip, Image = Properties.Resources.General_NewRecord3},
                cboLayout
            });
            
            
            // Buttons are found by the Name given in the array above, so the names must match.
            toolBar.Items["NewDevice"].Click += NewDevice_Click;
            toolBar.Items["EditDevice"].Click += EditDevice_Click;
            toolBar.Items["DeleteDevice"].Click += DeleteDevice_Click;
            toolBar.Items["ShowChannel"].Click += ShowChannel_Click;
            toolBar.Items["ShowAllChannels"].Click += ShowAllChannels_Click;
        }

        /// <summary>
        /// The selected index, 0 to 2, picks one of the three cases in CreateBoxes.
        /// </summary>
        private void Layout_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            var dd = sender as RadDropDownListElement;
            CreateBoxes(dd.SelectedIndex);
        }

        /// <summary>
        /// Plays only when a tile is selected, the current device logged in and a channel is
        /// picked. The channel's position in the list is passed as the channel number.
        /// </summary>
        private void ShowChannel_Click(object sender, EventArgs e)
        {
            if (_currentBox != null && _currentDeviceLoginID != null && _currentDeviceLoginID.LoginID != IntPtr.Zero && _cboChannels.SelectedIndex >= 0)
            {
                _currentBox.RealPlay(_currentDeviceLoginID.LoginID, _cboChannels.SelectedIndex);
            }
        }

        private void ShowAllChannels_Click(object sender, EventArgs e)
        {
            var i = 0;
            if (_currentDeviceLoginID != null && _currentDeviceLoginID.LoginID != IntPtr.Zero)
            {
                // Channels are handed out by the order in which boxes were added to the grid. For
                // example, in layout 1 the six tiles get channels 0 to 5; tiles beyond the number
                // of channels the device reports are left as they are.
                foreach (var box in _pnlBoxes.Controls)
                {
                    if (i >= _currentDeviceLoginID.CountOfChannels)
                    {
                        break;
                    }
                    ((DahuaBox) box).RealPlay(_currentDeviceLoginID.LoginID, i++);
                }
            }
        }

        /// <summary>
        /// After a confirmed delete the device list is reloaded. The device's stored login stays in
        /// _dahuaLogins until Close.
        /// </summary>
        private void DeleteDevice_Click(object sender, EventArgs e)
        {
            if (_cboDevice.SelectedItem != null)
            {
                var device = _cboDevice.SelectedItem.DataBoundItem as DahuaDevice;

                if (MessageBox.Show(Localization.DahuaModule.DeleteConfirmation, Properties.Resources.DeleteItemConfirmation,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _sysService.DeleteDahuaDevice(device);
                    RefreshModule();
                }
            }
        }

        /// <summary>
        /// The form is given the selected device's pkID. The list is reloaded only on OK, and the
        /// form is disposed either way.
        /// </summary>
        private void EditDevice_Click(object sender, EventArgs e)
        {
            if (_cboDevice.SelectedItem != null)
            {
                var form = new DahuaDeviceForm((_cboDevice.SelectedItem.DataBoundItem as DahuaDevice).pkID);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshModule();
                }
                form.Dispose();
            }
        }

        private void NewDevice_Click(object sender, EventArgs e)
        {
            var form = new DahuaDeviceForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshModule();
            }
            form.Dispose();
        }

        /// <summary>
        /// A change of device logs it in if needed and refills the channel list.
        /// </summary>
        private void DeviceList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (_cboDevice.SelectedItem != null)
            {
                var device = _cboDevice.SelectedItem.DataBoundItem as DahuaDevice;
                RefreshChannels(device);
            }
        }

        /// <summary>
        /// Logs in the first time a device is picked and stores only a successful login. A failed
        /// login still becomes current with a zero LoginID and zero channels, so the list comes out
        /// empty and the play buttons do nothing; picking the device again retries the login. A
        /// device reporting nChanNum 4 fills keys 1 to 4 with texts "Kanál 1" to "Kanál 4".
        /// </summary>
        private void RefreshChannels(DahuaDevice device)
        {
            NET_DEVICEINFO_Ex device_info = new NET_DEVICEINFO_Ex();
            _channels.Clear();
            _cboChannels.ListElement.BeginUpdate();
            try
            {
                if (! _dahuaLogins.ContainsKey(device.pkID))
                {
                    var login = new DahuaDeviceLogin();
                    login.LoginID = NETClient.Login(device.Ip, (ushort) device.Port.Value, device.UserName,
                        device.Password,
                        EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref device_info);
                    if (login.LoginID != IntPtr.Zero)
                    {
                        login.CountOfChannels = device_info.nChanNum;
                        _dahuaLogins.Add(device.pkID, login);
                    }
                    // Set even on failure, so the previous device's login is not used for the
                    // newly picked device.
                    _currentDeviceLoginID = login;
                }
                else
                {
                    _currentDeviceLoginID = _dahuaLogins[device.pkID];
                }

                if (_currentDeviceLoginID != null)
                {
                    for (int i = 0; i < _currentDeviceLoginID.CountOfChannels; i++)
                    {
                        _channels.Add(i + 1, $"Kanál {i + 1}");
                    }    
                }
                
            }
            catch (NETClientExcetion ex)
            {
                // After an SDK error the list is still rebound below, holding whatever was filled
                // before the error.
                MessageBox.Show(ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            _cboChannels.DataSource = _channels;
            
            _cboChannels.ListElement.EndUpdate();
        }

        /// <summary>
        /// Tile streams are stopped before the logins they use are logged out. Clearing the
        /// dictionary makes the next device pick log in again.
        /// </summary>
        public override void Close()
        {
            StopRealPlay();
            foreach (var device in _dahuaLogins)
            {
                NETClient.Logout(device.Value.LoginID);
            }
            _dahuaLogins.Clear();
            base.Close();
        }

        /// <summary>
        /// Rebinding the device list can change the selection and so run RefreshChannels.
        /// ResumeRealPlay then restarts tiles that have played before but are stopped, for example
        /// after OnHide.
        /// </summary>
        public override void RefreshModule()
        {
            if (_devices != null)
            {
                _devices.Clear();
            }
            _devices = _sysService.GetDahuaDeviceList();
            _cboDevice.DataSource = _devices;
            ResumeRealPlay();
        }

        /// <summary>
        /// Registered through NETClient.Init; a device disconnect changes no state here.
        /// </summary>
        private void DisConnect(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
        }

        private void DownLoadPosCallBack(IntPtr lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser)
        {
        }

        /// <summary>
        /// Streams stay stopped while hidden until RefreshModule resumes them.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            StopRealPlay();
        }

        public override void OnShow()
        {
            base.OnShow();
        }

        /// <summary>
        /// Each tile keeps its login and channel, so ResumeRealPlay can start it again later.
        /// </summary>
        private void StopRealPlay()
        {
            foreach (var box in _boxes)
            {
                box.RealStop();
            }
        }

        private void ResumeRealPlay()
        {
            foreach (var box in _boxes)
            {
                box.ResumeRealPlay();
            }
        }
    }

    /// <summary>
    /// LoginID is zero when the login failed. CountOfChannels is taken from the device info
    /// returned at login.
    /// </summary>
    class DahuaDeviceLogin
    {
        public IntPtr LoginID;
        public int CountOfChannels;
    }

    /// <summary>
    /// Focusable tile whose window handle is given to the SDK as the video target. It holds at most
    /// one play handle and remembers the login and channel of its last RealPlay so the stream can
    /// be resumed.
    /// </summary>
    class DahuaBox : UserControl
    {
        private fRealDataCallBackEx _RealDataCallBack;
        private fRealPlayDisConnectCallBack _RealPlayDisConnectCallBack;
        /// <summary>
        /// Zero means no stream is running in this tile.
        /// </summary>
        public IntPtr _realHandle = IntPtr.Zero;

        /// <summary>
        /// Wait time passed to every StartRealPlay call.
        /// </summary>
        const uint TimeOut = 3000;

        public event EventHandler OnSelected;

        public DahuaBox()
        {
            // Making the tile selectable lets it take focus on click, and focus drives the red
            // border in OnPaint.
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;

            // Held in fields for the tile's lifetime so native code can keep calling them.
            _RealDataCallBack = new fRealDataCallBackEx(RealDataCallBack);
            _RealPlayDisConnectCallBack = new fRealPlayDisConnectCallBack(RealPlayDisConnectCallBack);
        }

        public IntPtr RealHandle
        {
            get => _realHandle;
            set => _realHandle = value;
        }

        /// <summary>
        /// Focus comes before OnSelected, so the module's current tile matches the tile drawn with
        /// the red border.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            OnSelected?.Invoke(this, EventArgs.Empty);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Repaints on focus change so OnPaint adds or removes the border.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            Invalidate();
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            Invalidate();
            base.OnLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Focused)
            {
                ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, Color.Red, ButtonBorderStyle.Solid);
            }
        }
        
        /// <summary>
        /// Stores login and channel for ResumeRealPlay, stops any stream already in the tile, then
        /// starts the new one into this control's Handle.
        /// </summary>
        public void RealPlay(IntPtr login, int channel)
        {
            _login = login;
            _channel = channel;
            if (_realHandle != IntPtr.Zero)
            {
                NETClient.StopRealPlay(_realHandle);
            }
            _realHandle = NETClient.StartRealPlay(login, channel, Handle, EM_RealPlayType.Realplay, _RealDataCallBack, _RealPlayDisConnectCallBack, IntPtr.Zero, TimeOut);
        }

        /// <summary>
        /// Starts a stream only if RealPlay has run and nothing is playing now, so repeated calls
        /// do not open a second stream.
        /// </summary>
        public void ResumeRealPlay()
        {
            if (_login != IntPtr.Zero && _realHandle == IntPtr.Zero)
            {
                _realHandle = NETClient.StartRealPlay(_login, _channel, Handle, EM_RealPlayType.Realplay, _RealDataCallBack, _RealPlayDisConnectCallBack, IntPtr.Zero, TimeOut);
            }
        }

        /// <summary>
        /// Zeroing the handle marks the tile as stopped, which lets ResumeRealPlay start it again.
        /// </summary>
        public void RealStop()
        {
            if (_realHandle != IntPtr.Zero)
            {
                NETClient.StopRealPlay(_realHandle);
                _realHandle = IntPtr.Zero;
            }
        }

        private void RealDataCallBack(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, int param, IntPtr dwUser)
        {
            
        }

        private void RealPlayDisConnectCallBack(IntPtr lOperateHandle, EM_REALPLAY_DISCONNECT_EVENT_TYPE dwEventType, IntPtr param, IntPtr dwUser)
        {
        }

        /// <summary>
        /// Stays zero until the first RealPlay, which keeps ResumeRealPlay from starting unused
        /// tiles.
        /// </summary>
        private IntPtr _login = IntPtr.Zero;
        private int _channel;
    }
}
