// Stand-in for Telerik UI for WinForms: RadGridLocalizationProvider, the texts the grid shows.
using System.Collections.Generic;
using Telerik.WinControls.Localization;

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>English texts of the grid, by id; derived providers give other languages.</summary>
    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "AddNewRowString", "Click here to add a new row" },
            { "NoDataText", "No data to display" },
            { "EditMenuItem", "Edit" },
            { "ClearValueMenuItem", "Clear Value" },
            { "CopyMenuItem", "Copy" },
            { "PasteMenuItem", "Paste" },
            { "DeleteRowMenuItem", "Delete Row" },
            { "SortAscendingMenuItem", "Sort Ascending" },
            { "SortDescendingMenuItem", "Sort Descending" },
            { "ClearSortingMenuItem", "Clear Sorting" }
        };

        public override string GetLocalizedString(string id)
        {
            string text;
            return id != null && Texts.TryGetValue(id, out text) ? text : base.GetLocalizedString(id);
        }
    }
}
