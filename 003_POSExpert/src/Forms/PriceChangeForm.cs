/*
 * Collects the parameters for one of three bulk price operations and keeps the dialog open until
 * the chosen mode's inputs pass the check in cmdOK_Click. The constructor fills the combos from
 * IPOSService and ISystemService. The radio buttons decide, through SelectedType, which group of
 * inputs is enabled and which check applies. The public properties only read the current control
 * state, so they are meant to be read after the dialog returns OK; those that cast SelectedValue
 * to int throw when that combo has no selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert.Properties;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Hromadná změna cen: the caller reads SelectedType and the values of that mode after OK and
    /// passes them to IStockService (ChangePrices, ChangeTax or CopyPriceLevel).
    /// </summary>
    public partial class PriceChangeForm : RadForm
    {
        public enum ChangeMode { ChangePrices, ChangeTax, CopyPriceLevel }

        /// <summary>The sign of the change; Percent already carries it.</summary>
        public enum PriceChangeType { Increase = 1, Decrease = -1 }

        /// <summary>The number of decimals the new prices are rounded to.</summary>
        public enum RoundingType { Hundredths = 2, Tenths = 1, Units = 0 }

        public PriceChangeForm()
        {
            InitializeComponent();
            var posService = ServiceLocator.Current.GetInstance<IPOSService>();
            var sysService = ServiceLocator.Current.GetInstance<ISystemService>();

            // Each combo gets the list from its own GetPriceLevels call, so the three are bound to
            // separate list objects; the items expose Key and Value, and Key is what PriceLevel,
            // SourcePriceLevel and TargetPriceLevel cast to int.
            foreach (var combo in new[] { cboPriceLevel, cboSourcePriceLevel, cboTargetPriceLevel })
            {
                combo.DisplayMember = "Value";
                combo.ValueMember = "Key";
                combo.DataSource = posService.GetPriceLevels(false, false).ToList();
            }
            // No ValueMember is set here because SelectedTax takes the whole Tax object from
            // DataBoundItem.
            cboTax.DisplayMember = "Name";
            cboTax.DataSource = sysService.GetTaxes();

            // The item values are the enum members that ChangeType and Rounding cast back;
            // selecting index 0 makes sure SelectedItem is set before those casts are read.
            cboChangeType.Items.Add(new RadListDataItem("Zvýšení") { Value = PriceChangeType.Increase });
            cboChangeType.Items.Add(new RadListDataItem("Snížení") { Value = PriceChangeType.Decrease });
            cboChangeType.SelectedIndex = 0;
            cboRounding.Items.Add(new RadListDataItem("Na setiny (0,01)") { Value = RoundingType.Hundredths });
            cboRounding.Items.Add(new RadListDataItem("Na desetiny (0,1)") { Value = RoundingType.Tenths });
            cboRounding.Items.Add(new RadListDataItem("Na celá čísla (1)") { Value = RoundingType.Units });
            cboRounding.SelectedIndex = 0;
            // Runs once so the enabled state matches whichever radio button starts checked.
            EnableControls();
        }

        /// <summary>
        /// ChangeTax is tested first, and ChangePrices is the fallback when neither of the other
        /// two buttons is checked.
        /// </summary>
        public ChangeMode SelectedType
        {
            get
            {
                if (rbChangeTax.IsChecked)
                    return ChangeMode.ChangeTax;
                return rbCopyPriceLevel.IsChecked ? ChangeMode.CopyPriceLevel : ChangeMode.ChangePrices;
            }
        }

        public int PriceLevel
        {
            get { return (int)cboPriceLevel.SelectedValue; }
        }

        public PriceChangeType ChangeType
        {
            get { return (PriceChangeType)cboChangeType.SelectedItem.Value; }
        }

        /// <summary>Negative for a decrease, e.g. "Snížení" by 10 gives -10.</summary>
        public decimal Percent
        {
            get { return (int)ChangeType * txtPercent.Value; }
        }

        public RoundingType Rounding
        {
            get { return (RoundingType)cboRounding.SelectedItem.Value; }
        }

        public Tax SelectedTax
        {
            get { return cboTax.SelectedItem != null ? (Tax)cboTax.SelectedItem.DataBoundItem : null; }
        }

        public int SourcePriceLevel
        {
            get { return (int)cboSourcePriceLevel.SelectedValue; }
        }

        public int TargetPriceLevel
        {
            get { return (int)cboTargetPriceLevel.SelectedValue; }
        }

        /// <summary>
        /// Enables only the inputs of the checked mode, for example only cboTax while rbChangeTax
        /// is checked; the constructor calls it once and every radio toggle calls it again.
        /// </summary>
        private void EnableControls()
        {
            cboPriceLevel.Enabled = cboChangeType.Enabled = txtPercent.Enabled = cboRounding.Enabled = rbChangePrices.IsChecked;
            cboTax.Enabled = rbChangeTax.IsChecked;
            cboSourcePriceLevel.Enabled = cboTargetPriceLevel.Enabled = rbCopyPriceLevel.IsChecked;
        }

        private void rbMode_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            EnableControls();
        }

        /// <summary>
        /// Validates only the inputs of the selected mode; on failure it shows the message and
        /// resets DialogResult to None so the dialog does not close.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            string error = null;
            switch (SelectedType)
            {
                case ChangeMode.ChangePrices:
                    // A zero percent is rejected because it would leave every price as it is;
                    // SelectedValue is tested for null before anything casts it.
                    if (cboPriceLevel.SelectedValue == null || txtPercent.Value == 0)
                        error = "Zadejte cenovou hladinu a procento změny.";
                    break;
                case ChangeMode.ChangeTax:
                    if (SelectedTax == null)
                        error = "Vyberte sazbu DPH.";
                    break;
                case ChangeMode.CopyPriceLevel:
                    // The || short-circuits, so SourcePriceLevel and TargetPriceLevel are read
                    // only once both selections are non-null; equal levels, such as 2 and 2, are
                    // rejected.
                    if (cboSourcePriceLevel.SelectedValue == null || cboTargetPriceLevel.SelectedValue == null || SourcePriceLevel == TargetPriceLevel)
                        error = "Vyberte dvě různé cenové hladiny.";
                    break;
            }
            if (error != null)
            {
                MessageBox.Show(error, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.None;
            }
        }
    }
}
