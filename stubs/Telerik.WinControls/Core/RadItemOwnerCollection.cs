// Stand-in for Telerik UI for WinForms: RadItemOwnerCollection, the item list of menus, drop-downs and strips.
using System;
using System.Collections.ObjectModel;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>Items of a menu or strip; raises ItemsChanged so the owner can rebuild what it shows.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly RadElement owner;

        public RadItemOwnerCollection()
        {
        }

        public RadItemOwnerCollection(RadElement owner)
        {
            this.owner = owner;
        }

        public event EventHandler ItemsChanged;

        /// <summary>Adds the items; ItemsChanged is raised once.</summary>
        public void AddRange(params RadItem[] items)
        {
            adding = true;
            try
            {
                foreach (RadItem item in items)
                    Add(item);
            }
            finally
            {
                adding = false;
            }
            OnItemsChanged();
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            SetParent(item, owner as IHierarchicalItem);
            OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            SetParent(this[index], null);
            base.RemoveItem(index);
            OnItemsChanged();
        }

        protected override void SetItem(int index, RadItem item)
        {
            SetParent(this[index], null);
            base.SetItem(index, item);
            SetParent(item, owner as IHierarchicalItem);
            OnItemsChanged();
        }

        protected override void ClearItems()
        {
            foreach (RadItem item in this)
                SetParent(item, null);
            base.ClearItems();
            OnItemsChanged();
        }

        private static void SetParent(RadItem item, IHierarchicalItem parent)
        {
            RadMenuItemBase menuItem = item as RadMenuItemBase;
            if (menuItem != null)
                menuItem.HierarchyParent = parent;
        }

        private bool adding;

        private void OnItemsChanged()
        {
            if (adding)
                return;
            EventHandler handler = ItemsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
