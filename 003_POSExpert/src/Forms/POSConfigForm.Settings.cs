/*
 * Edits one POSConfig record. The constructor loads it through IPOSService, fills the port, speed,
 * stock, price level, parent and fiscal lists, binds the record to srcPOSConfig, and checks the
 * radio groups. Each radio group stands for one integer field: the value is the option's position
 * in the argument list, and SetOption and GetOption convert in both directions. cmdOK_Click writes
 * the groups back, saves through the service and replaces POSConfig with the saved object.
 * Checkbox and fiscal-type changes rerun EnableDisableControls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Nastaveni pokladny: nacte konfiguraci, naplni seznamy, prevede prepinace na hodnoty konfigurace a ulozi ji.
    /// </summary>
    public partial class POSConfigForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Resolved in the constructor and disposed in Dispose together with the form.
        /// </summary>
        private readonly IPOSService _posService;

        public POSConfigForm(int posConfigId)
        {
            InitializeComponent();
            _posService = ServiceLocator.Current.GetInstance<IPOSService>();
            // Loaded before FillComboBoxes, because the parent list must exclude this record's
            // pkID.
            POSConfig = _posService.GetPOSConfig(posConfigId);
            FillComboBoxes();
            srcPOSConfig.DataSource = POSConfig;
            // Position is the value: for example, SortBy 2 checks optEan2.
            SetOption(POSConfig.SortBy, optName, optEan1, optEan2, optItemNo);
            SetOption(POSConfig.IsCategoryBrowserDefault ? 1 : 0, optCalculator, optCategoryBrowser);
            SetOption(POSConfig.ScaleType, optScaleCAS, optScaleMettler, optScaleWincorNixdorf);
            SetOption(POSConfig.ScaleParity, optScaleParityNone, optScaleParityOdd, optScaleParityEven);
            SetOption(POSConfig.ScaleStopbits, optScaleStopbitsNone, optScaleStopbitsOne, optScaleStopbitsTwo, optScaleStopbitsOnePointFive);
            // A null fiscal parity is shown as None (0), and null stop bits as One (1).
            SetOption(POSConfig.FiscalPrinterParity ?? 0, optFiscalParityNone, optFiscalParityOdd, optFiscalParityEven);
            SetOption(POSConfig.FiscalPrinterStopbits ?? 1, optFiscalStopBitsNone, optFiscalStopBitsOne, optFiscalStopBitsTwo, optFiscalStopBitsOnePointFive);
            EnableDisableControls();
        }

        public POSConfig POSConfig { get; private set; }

        private void FillComboBoxes()
        {
            // COM1 through COM16.
            var ports = Enumerable.Range(1, 16).Select(i => "COM" + i).ToList();
            var baudRates = new[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
            var dataBits = new[] { 5, 6, 7, 8 };
            // Each combo receives its own copy of the list.
            foreach (var cbo in new[] { cboPort, cboScalePort, cboFiscalPort, cboScannerPort, cboTerminalPort })
                cbo.DataSource = ports.ToList();
            foreach (var cbo in new[] { cboBaudRate, cboScaleBaudRate, cboFiscalBaudRate, cboScannerBaudRate, cboTerminalBaudRate })
                cbo.DataSource = baudRates.ToList();
            foreach (var cbo in new[] { cboDataBits, cboScaleDataBits, cboFiscalDataBits, cboScannerDatabits, cboTerminalDatabits })
                cbo.DataSource = dataBits.ToList();

            // Fetched once and copied for both stock combos.
            var stocks = ServiceLocator.Current.GetInstance<IStockService>().GetStockList();
            SetDataSource(cboStock, stocks.ToList(), "Name", "pkID");
            SetDataSource(cboProductStock, stocks.ToList(), "Name", "pkID");
            SetDataSource(cboPriceLevel, _posService.GetPriceLevels(false, true).ToList(), "Value", "Key");
            // The current config is left out, so it cannot be chosen as its own parent.
            SetDataSource(cboParentPOS, _posService.GetPOSConfigList().Where(p => p.pkID != POSConfig.pkID).ToList(), "Name", "pkID");
            // The key is the stored fiscal type. Key 0 means no fiscal printer and disables the
            // fiscal port settings.
            SetDataSource(cboFiscalType, new Dictionary<int, string> { { 0, "Bez fiskální tiskárny" }, { 1, "Varos" }, { 2, "Varos" },
                { 3, "Elcom ECR 76" }, { 4, "Elcom ECR 72" }, { 5, "Bowa" }, { 6, "Custom" } }.ToList(), "Value", "Key");
        }

        private static void SetDataSource(RadDropDownList cbo, object dataSource, string displayMember, string valueMember)
        {
            // Display and value members are set before DataSource so the binding uses them
            // immediately.
            cbo.DisplayMember = displayMember;
            cbo.ValueMember = valueMember;
            cbo.DataSource = dataSource;
        }

        private static void SetOption(int value, params RadRadioButton[] options)
        {
            // An out-of-range value leaves the whole group unchecked, for example 4 against three
            // options.
            if (value >= 0 && value < options.Length)
                options[value].IsChecked = true;
        }

        private static int GetOption(params RadRadioButton[] options)
        {
            // Returns the index of the checked option. If none is checked, FindIndex returns -1
            // and the result becomes 0.
            return Math.Max(0, Array.FindIndex(options, o => o.IsChecked));
        }

        private void EnableDisableControls()
        {
            chkTakeOutAuto.Enabled = chkTakeOutFunc.IsChecked;
            foreach (var control in new System.Windows.Forms.Control[] { cboScannerPort, cboScannerBaudRate, cboScannerDatabits,
                optScannerParityNone, optScannerParityEven, optScannerParityOdd, optScannerStopbitsNone, optScannerStopbitsOne,
                optScannerStopbitsTwo, optScannerStopbitsOnePointFive })
                control.Enabled = chkUseSerialScanner.IsChecked;
            // A missing selection counts as no fiscal printer. The cast relies on the int keys set
            // in FillComboBoxes.
            bool fiscal = cboFiscalType.SelectedValue != null && (int)cboFiscalType.SelectedValue != 0;
            foreach (var control in new System.Windows.Forms.Control[] { cboFiscalPort, cboFiscalBaudRate, cboFiscalDataBits,
                optFiscalParityNone, optFiscalParityEven, optFiscalParityOdd, optFiscalStopBitsNone, optFiscalStopBitsOne,
                optFiscalStopBitsTwo, optFiscalStopBitsOnePointFive })
                control.Enabled = fiscal;
        }

        private void chkTakeOutFunc_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            EnableDisableControls();
        }

        private void chkUseSerialScanner_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            EnableDisableControls();
        }

        private void cboFiscalType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            EnableDisableControls();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Pushes pending edits into POSConfig before validation reads them.
            srcPOSConfig.EndEdit();
            // If validation fails, the dialog stays open and nothing is saved.
            if (!POSConfigValidationProvider.IsValid)
                return;
            // The option lists must keep the same order as in the constructor, or values would
            // shift.
            POSConfig.SortBy = GetOption(optName, optEan1, optEan2, optItemNo);
            POSConfig.IsCategoryBrowserDefault = optCategoryBrowser.IsChecked;
            POSConfig.ScaleType = GetOption(optScaleCAS, optScaleMettler, optScaleWincorNixdorf);
            POSConfig.ScaleParity = GetOption(optScaleParityNone, optScaleParityOdd, optScaleParityEven);
            POSConfig.ScaleStopbits = GetOption(optScaleStopbitsNone, optScaleStopbitsOne, optScaleStopbitsTwo, optScaleStopbitsOnePointFive);
            POSConfig.FiscalPrinterParity = GetOption(optFiscalParityNone, optFiscalParityOdd, optFiscalParityEven);
            POSConfig.FiscalPrinterStopbits = GetOption(optFiscalStopBitsNone, optFiscalStopBitsOne, optFiscalStopBitsTwo, optFiscalStopBitsOnePointFive);
            // The saved object returned by the service replaces the edited one, so callers read
            // POSConfig after OK.
            POSConfig = _posService.SavePOSConfig(POSConfig);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                _posService.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
