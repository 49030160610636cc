// Stand-in for Telerik UI for WinForms: the items of a drop-down list (RadListDataItem, RadListDataItemCollection).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Telerik.WinControls.UI
{
    /// <summary>One entry of a drop-down list: the bound object, its value and its text.</summary>
    public class RadListDataItem
    {
        public RadListDataItem()
        {
        }

        public RadListDataItem(string text)
        {
            Text = text;
            Value = text;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public object DataBoundItem { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }

    /// <summary>The unbound entries of a drop-down list; every change goes into the list's ComboBox.</summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly System.Windows.Forms.ComboBox owner;

        internal RadListDataItemCollection(System.Windows.Forms.ComboBox owner)
        {
            this.owner = owner;
        }

        /// <summary>The entries of a bound list, which can't be changed through the collection.</summary>
        internal RadListDataItemCollection(IList<RadListDataItem> boundItems) : base(new ReadOnlyCollection<RadListDataItem>(boundItems))
        {
        }

        public void AddRange(IEnumerable<string> texts)
        {
            owner.BeginUpdate();
            try
            {
                foreach (string text in texts)
                    Add(new RadListDataItem(text));
            }
            finally
            {
                owner.EndUpdate();
            }
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            owner.Items.Insert(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Items.RemoveAt(index);
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            base.SetItem(index, item);
            owner.Items[index] = item;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Items.Clear();
        }
    }
}
