/*
 * Prompt for one value, where the editor and the parsing follow the runtime type of Value, which
 * the caller sets before showing the form. On load, a DateTime shows the date picker, and anything
 * else shows the text box with Value converted to text. On OK, the entry is parsed back to the
 * same type (int, decimal or string) and replaces Value. Only then does the dialog close with OK;
 * a format error shows a message and keeps it open. Caption and Title pass straight through to the
 * window title and the label.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Dotaz na jednu hodnotu. Typ hodnoty (text, cele cislo, cislo, datum) urcuje Value zadana pred zobrazenim.
    /// </summary>
    public class InputForm : RadForm
    {
        private readonly RadLabel lblTitle = new RadLabel();
        private readonly RadTextBox txtValue = new RadTextBox();
        private readonly RadDateTimePicker dtpValue = new RadDateTimePicker();

        public InputForm()
        {
            var cmdOK = new RadButton { Text = "OK", Left = 150, Top = 70, Width = 90 };
            var cmdCancel = new RadButton { Text = "Storno", DialogResult = DialogResult.Cancel, Left = 250, Top = 70, Width = 90 };
            cmdOK.Click += cmdOK_Click;
            lblTitle.SetBounds(10, 10, 330, 20);
            txtValue.SetBounds(10, 35, 330, 20);
            // Both editors share the same bounds, and OnLoad makes exactly one of them visible.
            dtpValue.SetBounds(10, 35, 330, 20);
            Controls.AddRange(new Control[] { lblTitle, txtValue, dtpValue, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(350, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public object Value { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null Value is not a DateTime, so it gets the text box with an empty string and
            // comes back from OK as a string.
            dtpValue.Visible = Value is DateTime;
            txtValue.Visible = !dtpValue.Visible;
            if (Value is DateTime)
                dtpValue.Value = (DateTime)Value;
            else
                txtValue.Text = Convert.ToString(Value);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks read the type Value had before OK, so each branch parses into that
                // same type.
                if (Value is DateTime)
                    Value = dtpValue.Value;
                else if (Value is int)
                    Value = int.Parse(txtValue.Text);
                else if (Value is decimal)
                    Value = decimal.Parse(txtValue.Text.Replace('.', ','), CultureInfo.GetCultureInfo("cs-CZ"));
                else
                    Value = txtValue.Text;
                // This is reached only after a successful parse. When parsing throws, Value has
                // not been assigned, so it keeps its earlier value and the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (FormatException)
            {
                MessageBox.Show("Zadaná hodnota nemá správný formát.", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
