// Stand-in for Telerik UI for WinForms: RadThemeManager, the designer component that would load theme files (none are used).
using System.ComponentModel;

namespace Telerik.WinControls
{
    public class RadThemeManager : Component
    {
        public RadThemeManager()
        {
        }

        public RadThemeManager(IContainer container)
        {
            container.Add(this);
        }
    }
}
