using System;
using System.Linq;
using System.Windows.Forms;
using POS.Expert.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;
using POS.DataService.Services;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.Security;
using POS.DataService.Code;
using POS.Expert.Properties;
using POS.Print;
using POSShiftModuleLocalization = POS.Expert.Localization.POSShiftModule;

namespace POS.Expert.Modules
{
    [Authorization("B52CD3B1-1386-4FD4-86B4-57B7E41D7309")]
    public partial class POSShiftModule : ModuleBase
    {
        private IPOSService _posService;
        private ISystemService _sysService;
        private int _selectedPOSID;
        private DateTime? _dFrom;
        private DateTime? _dTo;
        private BindingSource _data;
        private ShiftReportPrint shiftPrint;

        public POSShiftModule()
        {
            InitializeComponent();
            this._posService = ServiceLocator.Current.GetInstance<IPOSService>();
            this._sysService = ServiceLocator.Current.GetInstance<ISystemService>();

            InitGridColumns();

            this.shiftPrint = new ShiftReportPrint();
            // Both report options are read once here as booleans. A change to either configuration
            // value takes effect only when the module is created again.
            shiftPrint.PrintExtendedShiftReport = (bool)_sysService.GetConfigValue(ConfigKey.ExtendedShiftReport);
            shiftPrint.PrintDiscountOnShiftReport = (bool)_sysService.GetConfigValue(ConfigKey.PrintDiscountOnShiftReport);

            this.shiftPreview.Document = shiftPrint.Document;
        }

        public override void RefreshModule()
        {
            base.RefreshModule();

            RefreshShiftList();
        }

        public override void InitToolbar(CommandBarStripElement toolBar)
        {
            base.InitToolbar(toolBar);

            var posList = _posService.GetPOSConfigList();

            RadDateTimePickerElement dFromPicker = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100,0),
            };

            RadDateTimePickerElement dToPicker = new RadDateTimePickerElement()
            {
                Format = DateTimePickerFormat.Short,
                MinSize = new System.Drawing.Size(100,0)
            };

            // Dates restored from user preferences take precedence. Only when either one is
            // missing does the range default to the last month up to today.
            if (_dFrom == null || _dTo == null)
            {
                _dFrom = DateTime.Today.AddMonths(-1);
                _dTo = DateTime.Today;
            }
            dFromPicker.Value = _dFrom.Value;
            dToPicker.Value = _dTo.Value;

            CommandBarHostItem hostFrom = new CommandBarHostItem()
            {
                HostedItem = dFromPicker
            };
            CommandBarHostItem hostTo = new CommandBarHostItem()
            {
                HostedItem = dToPicker
            };

            dFromPicker.ValueChanged += new EventHandler(dFrom_ValueChanged);
            dToPicker.ValueChanged += new EventHandler(dTo_ValueChanged);

            CommandBarDropDownList cmbPOSChoice = new CommandBarDropDownList()
            {
                DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList,
                DataSource = posList,
                DisplayMember = "Name",
                ValueMember = "pkID"
            };
            cmbPOSChoice.ListElement.SelectedIndexChanged += new PositionChangedEventHandler(POS_SelectedIndexChanged);
            toolBar.Items.AddRange(new RadCommandBarBaseItem[]{
                    new CommandBarLabel(){ Text = POSShiftModuleLocalization.POS},cmbPOSChoice,
                    new CommandBarLabel(){ Text = POSShiftModuleLocalization.CreatedFrom},hostFrom,
                    new CommandBarLabel(){ Text = POSShiftModuleLocalization.CreatedTo},hostTo,
                    new CommandBarButton()
                    { 
                        Name = "Print",
                        Text = POSShiftModuleLocalization.Print, 
                        ToolTipText = POSShiftModuleLocalization.PrintTooltip, 
                        Image = Resources.General_Print
                    },
                    new CommandBarButton()
                    { 
                        Name = "ProcessBills",
                        Text = POSShiftModuleLocalization.ProcessBills, 
                        ToolTipText = POSShiftModuleLocalization.ProcessBills, 
                        Image = Resources.Down
                    }
                });
            toolBar.Items["Print"].Click += new EventHandler(PrintShift_Click);
            toolBar.Items["ProcessBills"].Click += new EventHandler(ProcessBills_Click);

        }

        void POS_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Refreshes only when the chosen till actually changes. This also skips the event
            // raised while the list is bound with no selection yet.
            if (((RadListElement)sender).SelectedValue != null && _selectedPOSID != (int)((RadListElement)sender).SelectedValue)
            {
                _selectedPOSID = (int)((RadListElement)sender).SelectedValue;
                RefreshShiftList();
            }
        }

        void PrintShift_Click(object sender, EventArgs e)
        {
            // Mono's preview pane leaves its own print controller on the shared document (.NET puts the old one back).
            shiftPrint.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
            if (shiftPrint.Shift != null)
                shiftPrint.Document.Print();
        }

        void ProcessBills_Click(object sender, EventArgs e)
        {
            // _data is null until RefreshShiftList has run at least once.
            POSShift shift = (POSShift)_data.Current;
            if (shift != null && 
                MessageBox.Show("Skutečně chcete zařadit účtenky uvedené změny do fronty transakcí? Veškeré položky na účtenkách směny budou znovu odepsány ze skladu!", Resources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // Re-processing writes stock off again for every receipt item, which is why the
                // confirmation defaults to No.
                _posService.ProcessBills(_selectedPOSID, shift.pkID);
                // The note keeps the previous note inside the new prefix and is then cut to at
                // most 50 characters. With a long previous note, its tail and the closing bracket
                // are lost.
                shift.Note = "Ruční uzávěrka směny (předchozí: " + shift.Note + ")";
                shift.Note = shift.Note.Substring(0, Math.Min(shift.Note.Length, 50));
                _posService.SavePOSShift(shift);
                RefreshShiftList();
            }
        }

        void dTo_ValueChanged(object sender, EventArgs e)
        {
            _dTo = ((RadDateTimePickerElement)sender).Value;
            RefreshShiftList();
        }

        void dFrom_ValueChanged(object sender, EventArgs e)
        {
            _dFrom = ((RadDateTimePickerElement)sender).Value;
            RefreshShiftList();
        }

        private void InitGridColumns()
        {
            grdShift.Columns.AddRange(new GridViewDataColumn[]{
                new GridViewTextBoxColumn("pkID"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSShift.POSShiftMetadata), "pkID")},
                new GridViewDateTimeColumn("Created"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSShift.POSShiftMetadata), "Created")},
                new GridViewTextBoxColumn("ShiftBegin"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSShift.POSShiftMetadata), "ShiftBegin")},
                new GridViewTextBoxColumn("ShiftEnd"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSShift.POSShiftMetadata), "ShiftEnd")},
                new GridViewTextBoxColumn("Note"){Width = 50, HeaderText = LocalizationExtensions.GetDisplayName(typeof(POSShift.POSShiftMetadata), "Note")}
            });
            grdShift.AutoGenerateColumns = false;
            grdShift.EnableFiltering = true;
        }

        private void RefreshShiftList()
        {
            // The end date is widened to the last millisecond of that day so shifts created on it
            // are included. For example, a To date of 10 March becomes 10 March 23:59:59.999. _dTo
            // must be set before this runs, either by InitToolbar or from preferences.
            var shiftList = _posService.GetPOSShiftList(_selectedPOSID, _dFrom, _dTo.Value.AddDays(1).AddMilliseconds(-1));
            // The grid is unbound before the old BindingSource is detached and disposed. This
            // keeps the grid from touching a disposed source.
            grdShift.DataSource = null;
            if (_data != null)
            {
                // The old source is unhooked so that disposing it cannot trigger a preview of a
                // stale shift.
                _data.CurrentChanged -= new EventHandler(CurrentShiftChanged);
                _data.Dispose();
            }
            _data = new BindingSource(shiftList, null);
            _data.CurrentChanged += new EventHandler(CurrentShiftChanged);
            grdShift.DataSource = _data;
            ShowCurrentShift();
        }

        private void CurrentShiftChanged(object sender, EventArgs e)
        {
            ShowCurrentShift();
        }

        private void ShowCurrentShift()
        {
            // With an empty list, Current is null and the previously selected shift is cleared
            // from the preview and from printing.
            var shift = (POSShift)_data.Current;
            if (shift != null || this.shiftPrint.Shift != null)
            {
                this.shiftPrint.Shift = shift;
                if (shift != null)
                    this.shiftPrint.ShiftCash = _posService.GetCashSummaryByShift(shift.pkID);
                else
                    this.shiftPrint.ShiftCash = null;
                shiftPreview.InvalidatePreview();
            }

        }

        /// <summary>
        /// Missing or unparsable entries leave the current value unchanged. InitToolbar then fills
        /// in the default range if either date is still null.
        /// </summary>
        public override void LoadCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            var node = elem["DFrom"];
            DateTime d;
            if (node != null && DateTime.TryParse(node.InnerText, out d)) {
                _dFrom = d;
            }
            node = elem["DTo"];
            if (node != null && DateTime.TryParse(node.InnerText, out d))
            {
                _dTo = d;
            }
            
        }

        public override void SaveCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            var nodeDFrom = elem.OwnerDocument.CreateElement("DFrom");
            // The dates are written in the current culture's format, and TryParse reads them back
            // with the same culture.
            nodeDFrom.InnerText = this._dFrom.ToString();
            elem.AppendChild(nodeDFrom);

            var nodeDTo = elem.OwnerDocument.CreateElement("DTo");
            nodeDTo.InnerText = this._dTo.ToString();
            elem.AppendChild(nodeDTo);

            base.SaveCustomUserPreferences(sender, elem);
        }
    }
}
