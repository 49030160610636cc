/*
 * Edits one StepValue, covering its name, price, print order and optional next step level, in a
 * form whose controls are created and placed in code. The public constructors either start a new
 * value tied to a step or load an existing one by ID. Both pass the value to the private
 * constructor, which fills the text boxes. cmdOK_Click parses the text back, writes it into that
 * same StepValue instance and saves it through the form's IStockService, which Dispose releases.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Services;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Hodnota kroku: nazev, cena, poradi tisku a dalsi krok.
    /// </summary>
    public class StepValueForm : RadForm
    {
        private readonly IStockService _stockService = ServiceLocator.Current.GetInstance<IStockService>();
        private readonly StepValue _stepValue;
        private readonly RadTextBox txtValueName = new RadTextBox { Left = 110, Top = 10, Width = 220 };
        private readonly RadTextBox txtPrice = new RadTextBox { Left = 110, Top = 40, Width = 100 };
        private readonly RadTextBox txtPrintOrder = new RadTextBox { Left = 110, Top = 70, Width = 100 };
        private readonly RadTextBox txtNextStepLevel = new RadTextBox { Left = 110, Top = 100, Width = 100 };

        /// <summary>
        /// Starts a new value whose Step_FK links it to the given step; the other fields keep their
        /// defaults.
        /// </summary>
        public StepValueForm(Step step) : this(new StepValue { Step_FK = step.pkID })
        {
        }

        /// <summary>
        /// Loads the stored value by ID so the form edits and saves that instance in place.
        /// </summary>
        public StepValueForm(int stepValueId) : this(ServiceLocator.Current.GetInstance<IStockService>().GetStepValue(stepValueId))
        {
        }

        private StepValueForm(StepValue stepValue)
        {
            _stepValue = stepValue;
            var cmdOK = new RadButton { Text = "OK", Left = 140, Top = 135, Width = 90 };
            // Only Cancel carries a DialogResult, so OK closes the form only when cmdOK_Click sets
            // DialogResult after a successful save.
            var cmdCancel = new RadButton { Text = "Storno", Left = 240, Top = 135, Width = 90, DialogResult = DialogResult.Cancel };
            cmdOK.Click += cmdOK_Click;
            Controls.AddRange(new Control[] { new RadLabel { Text = "Název:", Left = 10, Top = 12 }, txtValueName,
                new RadLabel { Text = "Cena:", Left = 10, Top = 42 }, txtPrice, new RadLabel { Text = "Pořadí tisku:", Left = 10, Top = 72 }, txtPrintOrder,
                new RadLabel { Text = "Další krok:", Left = 10, Top = 102 }, txtNextStepLevel, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(340, 170);
            Text = "Hodnota kroku";
            txtValueName.Text = stepValue.ValueName;
            // Price is shown in the current culture, and decimal.TryParse in cmdOK_Click parses
            // with the current culture too, so the text round-trips; under a Czech culture it
            // reads like 12,50.
            txtPrice.Text = stepValue.Price.ToString(CultureInfo.CurrentCulture);
            txtPrintOrder.Text = stepValue.PrintOrder.ToString();
            // Convert.ToString turns a null NextStepLevel into an empty string, which cmdOK_Click
            // turns back into null.
            txtNextStepLevel.Text = Convert.ToString(stepValue.NextStepLevel);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            decimal price;
            // nextStepLevel starts at 0 only so it is definitely assigned when its TryParse is
            // skipped for an empty box.
            int printOrder, nextStepLevel = 0;
            // An empty next-step box is allowed, but price and print order must parse; on any
            // failure the message is shown, the form stays open and the StepValue is left
            // unchanged.
            if (!decimal.TryParse(txtPrice.Text, out price) || !int.TryParse(txtPrintOrder.Text, out printOrder)
                || (txtNextStepLevel.Text.Length > 0 && !int.TryParse(txtNextStepLevel.Text, out nextStepLevel)))
            {
                MessageBox.Show("Cena, pořadí a další krok musí být čísla.", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _stepValue.ValueName = txtValueName.Text;
            _stepValue.Price = price;
            _stepValue.PrintOrder = printOrder;
            _stepValue.NextStepLevel = txtNextStepLevel.Text.Length > 0 ? nextStepLevel : (int?)null;
            // All fields are written before saving, so if SaveStepValue throws, the in-memory
            // StepValue already holds the new values.
            _stockService.SaveStepValue(_stepValue);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Releases the service created by the field initializer when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _stockService.Dispose();
            base.Dispose(disposing);
        }
    }
}
