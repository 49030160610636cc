/*
 * Read-only dialog that shows an exception's message followed by its full text. Setting
 * ExceptionSource both stores the exception and refreshes the text box, so it can be set before or
 * after the form is shown. The single Close button, docked at the bottom, dismisses the dialog
 * with OK.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace POS.Expert.Forms
{
    /// <summary>
    /// Zobrazi neosetrenou chybu aplikace s podrobnostmi.
    /// </summary>
    public class ExceptionHandlerForm : RadForm
    {
        private readonly RadTextBox txtDetail = new RadTextBox();
        private Exception _exceptionSource;

        public ExceptionHandlerForm()
        {
            var cmdClose = new RadButton { Text = "Zavřít", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            txtDetail.Multiline = true;
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = ScrollBars.Both;
            txtDetail.Dock = DockStyle.Fill;
            Controls.Add(txtDetail);
            Controls.Add(cmdClose);
            AcceptButton = cmdClose;
            Text = "Chyba aplikace";
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
        }

        public Exception ExceptionSource
        {
            get { return _exceptionSource; }
            set
            {
                _exceptionSource = value;
                // The message comes first for a quick read, then a blank line, then ToString with
                // the type, inner exceptions and stack trace. A null value clears the box.
                txtDetail.Text = value == null ? "" : value.Message + Environment.NewLine + Environment.NewLine + value;
            }
        }
    }
}
