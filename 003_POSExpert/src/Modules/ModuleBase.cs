/*
 * Provides the base user control for modules hosted by the main form. Every hook is virtual and by
 * default does nothing, returns true or returns null, so a module overrides only the steps it
 * needs. Permission checks read AuthorizationAttribute from the runtime type of the module.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using POS.Security;
using Telerik.WinControls.UI;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Zaklad modulu: hostitel (MainForm) vola LoadCustomUserPreferences, Init, InitToolbar (na prazdny strip),
    /// OnShow a RefreshModule; pri odchodu CanClose, OnHide a SaveCustomUserPreferences.
    /// </summary>
    public class ModuleBase : UserControl
    {
        public ModuleBase()
        {
            // The label is created once per instance and has a private setter, so the host always
            // works with the same label object.
            StatusInfo = new ToolStripStatusLabel();
        }

        /// <summary>
        /// Text stavoveho radku, ktery hostitel zobrazuje.
        /// </summary>
        public ToolStripStatusLabel StatusInfo { get; private set; }

        public virtual RadGridView ExcelExportGrid
        {
            // The default supplies no grid for Excel export; a module overrides this to offer one.
            get { return null; }
        }

        public virtual Control InfoPanelControl
        {
            get { return null; }
        }

        public virtual bool Init()
        {
            return true;
        }

        public virtual void InitToolbar(CommandBarStripElement toolBar)
        {
        }

        public virtual void RefreshModule()
        {
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public virtual void OnShow()
        {
        }

        public virtual void OnHide()
        {
        }

        public virtual void Close()
        {
        }

        public virtual void LoadCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
        }

        public virtual void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
        }

        public bool CheckPermission(AccessRight right)
        {
            // Passing true also collects attributes declared on base classes of the module.
            var attributes = GetType().GetCustomAttributes(typeof(AuthorizationAttribute), true);
            // A module with no attribute is allowed every right; otherwise one attribute granting
            // the right is enough. For example, with two attributes where only the second grants
            // the right, the result is true.
            return attributes.Length == 0 || attributes.Any(a => ((AuthorizationAttribute)a).CheckPersmission(right));
        }
    }
}
