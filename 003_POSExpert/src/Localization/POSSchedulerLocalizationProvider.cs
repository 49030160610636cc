/*
 * Translates Telerik scheduler strings into Czech when the current thread's UI culture is cs or
 * cs-CZ, and otherwise returns the stock provider's text. Culture is read from the thread on each
 * call. GetLocalizedString switches on that name and then on the id. Czech ids without a case get
 * a second chance through a check on the English text the base provider returns.
 */
using Telerik.WinControls.UI.Localization;
using System.Threading;
using System.Globalization;

namespace POS.Expert.Localization
{
    class POSSchedulerLocalizationProvider : RadSchedulerLocalizationProvider
    {
        /// <summary>
        /// The getter runs on every access, so lookups follow any later change to the thread's
        /// CurrentUICulture.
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
      var culture = this.Culture.Name;

            switch (culture)
            {
                case "en-US":
                case "en":
                    return base.GetLocalizedString(id);
                case "cs-CZ":
                case "cs":
                    switch (id)
                    {
                        // Ids are matched exactly and case-sensitively. A duration can appear
                        // under two ids, such as ContextMenu15Minutes and 15minutes, and each id
                        // needs its own case.
                        case "ContextMenu10Minutes":
                            return "10 minut";
                        case "ContextMenu15Minutes":
                            return "15 minut";
                        case "ContextMenu30Minutes":
                            return "30 minut";
                        case "ContextMenu5Minutes":
                            return "5 minut";
                        case "ContextMenu60Minutes":
                            return "60 minut";
                        case "ContextMenu6Minutes":
                            return "6 minut";
                        case "ContextMenuEditAppointment":
                            return "Upravit";
                        case "NavigateToNextView":
                            return "Přepnout další období";
                        case "NavigateToPrevView":
                            return "Přepnout předchozí období";
                        case "ContextMenuNewAppointment":
                            return "Nový záznam";
                        case "ContextMenuNewRecurringAppointment":
                            return "Opakovaná událost";
                        case "TimeScales":
                            return "Časová měřítka";
                        case "Day":
                            return "Den";
                        case "15minutes":
                            return "15 minut";
                        case "HalfHour":
                            return "Půl hodiny";
                        case "Hour":
                            return "Hodina";
                        case "Month":
                            return "Měsíc";
                        case "Week":
                            return "Týden";
                        case "Year":
                            return "Rok";
                        case "Next Appointment":
                            return "Následující";
                        case "Previous Appointment":
                            return "Předchozí";
                        default:
                            // This fallback matches on the base provider's returned text, not on
                            // the id. Any id whose stock text is exactly "Day View" or "Show
                            // Weekend" is translated, whatever the id is.
                            string msg = base.GetLocalizedString(id);
                            if (msg == "Day View")
                            {
                                msg = "Denní zobrazení";
                            }
                            // This check runs after the first one. If msg was already replaced it
                            // is Czech and cannot equal this text, so at most one replacement
                            // happens.
                            if (msg == "Show Weekend")
                            {
                                msg = "Zobrazit víkend";
                            }
                            return msg;
                    }
                // Other cultures, including other English variants, get the stock text with no
                // replacement.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
