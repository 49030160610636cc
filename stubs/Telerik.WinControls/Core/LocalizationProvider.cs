// Stand-in for Telerik UI for WinForms: LocalizationProvider<T>, the base of the controls' text providers.
using System.Globalization;

namespace Telerik.WinControls.Localization
{
    /// <summary>
    /// Gives the texts a control shows, by id. CurrentProvider is the one in use (a new T until set);
    /// the base returns the id itself, derived providers return their translations.
    /// </summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        private static T currentProvider;

        public static T CurrentProvider
        {
            get { return currentProvider ?? (currentProvider = new T()); }
            set { currentProvider = value; }
        }

        public virtual CultureInfo Culture
        {
            get { return CultureInfo.GetCultureInfo("en-US"); }
        }

        public virtual string GetLocalizedString(string id)
        {
            return id;
        }
    }
}
