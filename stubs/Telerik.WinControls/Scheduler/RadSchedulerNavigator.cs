// Stand-in for Telerik UI for WinForms: RadSchedulerNavigator, the bar that moves a RadScheduler between dates and views.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>Previous/next and today buttons, the dates shown, the view buttons and the weekend switch of a scheduler.</summary>
    public class RadSchedulerNavigator : RadControl
    {
        private readonly Button previous = new Button { Text = "<", Width = 32 };
        private readonly Button next = new Button { Text = ">", Width = 32 };
        private readonly Button today = new Button { AutoSize = true };
        private readonly Label dates = new Label { AutoSize = true, Padding = new Padding(8, 6, 8, 0) };
        private readonly RadioButton dayView = new RadioButton { Appearance = Appearance.Button, AutoSize = true };
        private readonly RadioButton weekView = new RadioButton { Appearance = Appearance.Button, AutoSize = true };
        private readonly RadioButton monthView = new RadioButton { Appearance = Appearance.Button, AutoSize = true };
        private readonly CheckBox weekend = new CheckBox { AutoSize = true, Checked = true };
        private RadScheduler scheduler;
        private string dateFormat = "d";

        public RadSchedulerNavigator()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(4) };
            panel.Controls.AddRange(new Control[] { previous, next, today, dates, dayView, weekView, monthView, weekend });
            Controls.Add(panel);
            previous.Click += delegate { Step(-1); };
            next.Click += delegate { Step(1); };
            today.Click += delegate
            {
                if (scheduler != null)
                    scheduler.StartDate = DateTime.Today;
            };
            dayView.Click += delegate { SetView(SchedulerViewType.Day); };
            weekView.Click += delegate { SetView(SchedulerViewType.Week); };
            monthView.Click += delegate { SetView(SchedulerViewType.Month); };
            weekend.CheckedChanged += delegate
            {
                if (scheduler != null)
                    scheduler.ShowWeekend = weekend.Checked;
            };
            NavigationStepType = NavigationStepTypes.Week;
            UpdateTexts();
        }

        public RadScheduler AssociatedScheduler
        {
            get { return scheduler; }
            set
            {
                if (scheduler != null)
                    scheduler.ActiveViewChanged -= SchedulerViewChanged;
                scheduler = value;
                if (scheduler != null)
                    scheduler.ActiveViewChanged += SchedulerViewChanged;
                UpdateTexts();
            }
        }

        /// <summary>The format of the dates shown (e.g. "yyyy/MM/dd").</summary>
        public string DateFormat
        {
            get { return dateFormat; }
            set { dateFormat = value; UpdateTexts(); }
        }

        /// <summary>How far the previous and next buttons move the week and day views.</summary>
        public NavigationStepTypes NavigationStepType { get; set; }

        private void Step(int count)
        {
            if (scheduler == null)
                return;
            NavigationStepTypes step = scheduler.ActiveViewType == SchedulerViewType.Month ? NavigationStepTypes.Month
                : scheduler.ActiveViewType == SchedulerViewType.Day ? NavigationStepTypes.Day : NavigationStepType;
            scheduler.Navigate(step, count);
        }

        private void SetView(SchedulerViewType view)
        {
            if (scheduler != null)
                scheduler.ActiveViewType = view;
        }

        private void SchedulerViewChanged(object sender, EventArgs e)
        {
            UpdateTexts();
        }

        private static string LocalizedText(string id)
        {
            return Telerik.WinControls.Localization.LocalizationProvider<SchedulerNavigatorLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }

        private void UpdateTexts()
        {
            dayView.Text = LocalizedText("DayViewButtonCaption");
            weekView.Text = LocalizedText("WeekViewButtonCaption");
            monthView.Text = LocalizedText("MonthViewButtonCaption");
            weekend.Text = LocalizedText("ShowWeekendCheckboxCaption");
            if (scheduler == null)
            {
                today.Text = LocalizedText("TodayButtonCaptionToday");
                return;
            }
            SchedulerViewType view = scheduler.ActiveViewType;
            today.Text = LocalizedText(view == SchedulerViewType.Day ? "TodayButtonCaptionToday"
                : view == SchedulerViewType.Month ? "TodayButtonCaptionThisMonth" : "TodayButtonCaptionThisWeek");
            dayView.Checked = view == SchedulerViewType.Day;
            // The Timeline and WorkWeek views check the week button because this stub has no
            // timeline button, unlike Telerik's navigator, which has a separate Timeline view
            // button.
            weekView.Checked = view == SchedulerViewType.Week || view == SchedulerViewType.WorkWeek || view == SchedulerViewType.Timeline;
            monthView.Checked = view == SchedulerViewType.Month;
            weekend.Checked = scheduler.ShowWeekend;
            var days = scheduler.VisibleDays;
            if (days.Count > 0)
            {
                DateTime first = days[0], last = days[days.Count - 1];
                if (view == SchedulerViewType.Month)
                {
                    first = new DateTime(first.AddDays(7).Year, first.AddDays(7).Month, 1);
                    last = first.AddMonths(1).AddDays(-1);
                }
                dates.Text = first == last ? first.ToString(dateFormat, scheduler.Culture)
                    : first.ToString(dateFormat, scheduler.Culture) + " - " + last.ToString(dateFormat, scheduler.Culture);
            }
        }
    }
}
