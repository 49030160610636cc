/*
 * Gives Czech captions for the scheduler navigator's view buttons, weekend checkbox and today
 * button when the current thread's UI culture is cs or cs-CZ, and the base provider's text in
 * every other case.
 */
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;
using System.Globalization;
using System.Threading;

namespace POS.Expert.Localization
{
    class POSSchedulerNavigatorLocalizationProvider : SchedulerNavigatorLocalizationProvider
    {
        /// <summary>
        /// Reads the thread's UI culture on each access instead of caching it.
        /// </summary>
        public override CultureInfo Culture
        {
            get
            {
                return Thread.CurrentThread.CurrentUICulture;
            }
        }

        public override string GetLocalizedString(string id)
        {
            switch (Culture.Name)
            {
                case "en-US":
                case "en":
                    return base.GetLocalizedString(id);
                case "cs-CZ":
                case "cs":
                    // Only these eight ids are translated. Any other id, including one that
                    // differs only in letter case, returns the base text.
                    switch (id)
                    {
                        case "DayViewButtonCaption":
                            return "Den";
                        case "WeekViewButtonCaption":
                            return "Týden";
                        case "MonthViewButtonCaption":
                            return "Měsíc";
                        case "TimelineViewButtonCaption":
                            return "Časová osa";
                        case "ShowWeekendCheckboxCaption":
                            return "Zobrazit víkend";
                        case "TodayButtonCaptionToday":
                            return "Dnes";
                        case "TodayButtonCaptionThisWeek":
                            return "Tento týden";
                        case "TodayButtonCaptionThisMonth":
                            return "Tento měsíc";
                        default:
                            return base.GetLocalizedString(id);
                    }
                // Non-Czech cultures, English variants included, all get the base provider's text.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
