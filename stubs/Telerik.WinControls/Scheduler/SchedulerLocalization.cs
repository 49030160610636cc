// Stand-in for Telerik UI for WinForms: the texts of the scheduler and of its navigator.
using System.Collections.Generic;
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>English texts of the scheduler, by id; derived providers give other languages.</summary>
    public class RadSchedulerLocalizationProvider : LocalizationProvider<RadSchedulerLocalizationProvider>
    {
        /// <summary>
        /// Holds ten ids; Telerik's provider knows many more, and any other id goes to the base
        /// class.
        /// </summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "ContextMenuNewAppointment", "New Appointment" },
            { "ContextMenuNewRecurringAppointment", "New Recurring Appointment" },
            { "ContextMenuEditAppointment", "Edit Appointment" },
            { "NavigateToNextView", "Next View" },
            { "NavigateToPrevView", "Previous View" },
            { "OpenRecurringDialogTitle", "Open Recurring Item" },
            { "OpenRecurringDialogOccurrence", "Open this occurrence" },
            { "OpenRecurringDialogSeries", "Open the series" },
            { "OpenRecurringDialogOK", "OK" },
            { "OpenRecurringDialogCancel", "Cancel" }
        };

        public override string GetLocalizedString(string id)
        {
            string text;
            return id != null && Texts.TryGetValue(id, out text) ? text : base.GetLocalizedString(id);
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>English texts of the scheduler navigator, by id; derived providers give other languages.</summary>
    public class SchedulerNavigatorLocalizationProvider : LocalizationProvider<SchedulerNavigatorLocalizationProvider>
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "DayViewButtonCaption", "Day" },
            { "WeekViewButtonCaption", "Week" },
            { "MonthViewButtonCaption", "Month" },
            { "TimelineViewButtonCaption", "Timeline" },
            { "ShowWeekendCheckboxCaption", "Show weekend" },
            { "TodayButtonCaptionToday", "Today" },
            { "TodayButtonCaptionThisWeek", "This week" },
            { "TodayButtonCaptionThisMonth", "This month" }
        };

        public override string GetLocalizedString(string id)
        {
            string text;
            return id != null && Texts.TryGetValue(id, out text) ? text : base.GetLocalizedString(id);
        }
    }
}
