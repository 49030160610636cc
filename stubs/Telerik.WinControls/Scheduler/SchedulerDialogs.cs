// Stand-in for Telerik UI for WinForms: the scheduler's dialogs (RadSchedulerDialog, OpenRecurringAppointmentDialog).
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    /// <summary>Base of the scheduler's dialogs.</summary>
    public class RadSchedulerDialog : RadForm
    {
        protected static string LocalizedText(string id)
        {
            return LocalizationProvider<RadSchedulerLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }
    }

    /// <summary>Asks whether to open one occurrence of a recurring event or its whole series.</summary>
    public class OpenRecurringAppointmentDialog : RadSchedulerDialog, IOpenRecurringAppointmentDialog
    {
        private readonly Label eventLabel = new Label();
        private readonly RadioButton occurrence = new RadioButton();
        private readonly RadioButton series = new RadioButton();

        public OpenRecurringAppointmentDialog()
        {
            Text = LocalizedText("OpenRecurringDialogTitle");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 130);
            eventLabel.SetBounds(12, 10, 296, 20);
            occurrence.SetBounds(24, 36, 284, 20);
            occurrence.Text = LocalizedText("OpenRecurringDialogOccurrence");
            occurrence.Checked = true;
            series.SetBounds(24, 60, 284, 20);
            series.Text = LocalizedText("OpenRecurringDialogSeries");
            Button ok = new Button { Text = LocalizedText("OpenRecurringDialogOK"), DialogResult = DialogResult.OK };
            ok.SetBounds(146, 94, 78, 24);
            Button cancel = new Button { Text = LocalizedText("OpenRecurringDialogCancel"), DialogResult = DialogResult.Cancel };
            cancel.SetBounds(230, 94, 78, 24);
            Controls.AddRange(new Control[] { eventLabel, occurrence, series, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public bool EditOccurrence
        {
            get { return occurrence.Checked; }
        }

        public string EventName
        {
            get { return eventLabel.Text; }
            set { eventLabel.Text = value; }
        }
    }
}
