// Stand-in for Telerik UI for WinForms: RadItemOwnerCollection, the item list of menus and drop-downs.
using System;
using System.Collections.ObjectModel;

namespace Telerik.WinControls
{
    /// <summary>Items of a menu; raises ItemsChanged so the owner can rebuild what it shows.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        public event EventHandler ItemsChanged;

        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnItemsChanged();
        }

        protected override void SetItem(int index, RadItem item)
        {
            base.SetItem(index, item);
            OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnItemsChanged();
        }

        private void OnItemsChanged()
        {
            EventHandler handler = ItemsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
