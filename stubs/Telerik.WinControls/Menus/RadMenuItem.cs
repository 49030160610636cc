// Stand-in for Telerik UI for WinForms: menu items (RadMenuItemBase, RadMenuItem) and IHierarchicalItem.
using System.Collections.Generic;

namespace Telerik.WinControls.UI
{
    /// <summary>An item that sits under another item of a menu.</summary>
    public interface IHierarchicalItem
    {
        IHierarchicalItem HierarchyParent { get; }
    }

    /// <summary>A menu entry with sub-items.</summary>
    public class RadMenuItemBase : RadItem, IHierarchicalItem
    {
        private readonly RadItemOwnerCollection items;

        public RadMenuItemBase()
        {
            items = new RadItemOwnerCollection(this);
        }

        public RadItemOwnerCollection Items
        {
            get { return items; }
        }

        public IHierarchicalItem HierarchyParent { get; internal set; }
    }

    public class RadMenuItem : RadMenuItemBase
    {
        private bool isChecked;

        public RadMenuItem()
        {
        }

        public RadMenuItem(string text)
        {
            Text = text;
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { SetValue(ref isChecked, value, "IsChecked"); }
        }
    }
}
