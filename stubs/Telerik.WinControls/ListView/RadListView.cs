// Stand-in for Telerik UI for WinForms: RadListView and RadCheckedListBox, lists with check boxes over CheckedListBox.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>A bindable list whose entries can be checked.</summary>
    public class RadListView : CheckedListBox, ISupportInitialize
    {
        private RootRadElement rootElement;

        public RadListView()
        {
            CheckOnClick = true;
        }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        /// <summary>The entries, in list order.</summary>
        [Browsable(false)]
        public new ListViewDataItemCollection Items
        {
            get
            {
                ListViewDataItemCollection items = new ListViewDataItemCollection();
                // This getter builds a fresh collection on every call, so adding or removing items
                // here leaves the list unchanged, unlike Telerik, where Items.Add adds an entry to
                // the view.
                for (int i = 0; i < base.Items.Count; i++)
                    items.Add(new ListViewDataItem(this, i));
                return items;
            }
        }

        /// <summary>The checked entries, in list order.</summary>
        [Browsable(false)]
        public new ListViewCheckedItemCollection CheckedItems
        {
            get
            {
                List<ListViewDataItem> items = new List<ListViewDataItem>();
                foreach (int index in CheckedIndices)
                    items.Add(new ListViewDataItem(this, index));
                return new ListViewCheckedItemCollection(items);
            }
        }

        internal object GetValue(int index)
        {
            return FilterItemOnProperty(base.Items[index], ValueMember);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>One entry of a RadListView.</summary>
    public class ListViewDataItem
    {
        private readonly RadListView owner;
        private readonly int index;

        internal ListViewDataItem(RadListView owner, int index)
        {
            this.owner = owner;
            this.index = index;
        }

        public object DataBoundItem
        {
            get { return ((CheckedListBox)owner).Items[index]; }
        }

        public object Value
        {
            get { return owner.GetValue(index); }
        }

        public ToggleState CheckState
        {
            get
            {
                CheckState state = owner.GetItemCheckState(index);
                return state == System.Windows.Forms.CheckState.Checked ? ToggleState.On
                    : state == System.Windows.Forms.CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            }
            set
            {
                owner.SetItemCheckState(index, value == ToggleState.On ? System.Windows.Forms.CheckState.Checked
                    : value == ToggleState.Indeterminate ? System.Windows.Forms.CheckState.Indeterminate : System.Windows.Forms.CheckState.Unchecked);
            }
        }
    }

    public class ListViewDataItemCollection : Collection<ListViewDataItem>
    {
    }

    public class ListViewCheckedItemCollection : ReadOnlyCollection<ListViewDataItem>
    {
        internal ListViewCheckedItemCollection(IList<ListViewDataItem> list) : base(list)
        {
        }
    }

    /// <summary>A checked list whose check boxes show and set a bool property (CheckedMember) of the bound items.</summary>
    public class RadCheckedListBox : RadListView
    {
        private string checkedMember;
        private bool loading;

        public string CheckedMember
        {
            get { return checkedMember; }
            set
            {
                checkedMember = value;
                LoadChecks();
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            LoadChecks();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            LoadChecks();
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (loading || string.IsNullOrEmpty(checkedMember))
                return;
            PropertyDescriptor property = CheckedProperty(((CheckedListBox)this).Items[ice.Index]);
            if (property != null && !property.IsReadOnly)
                property.SetValue(((CheckedListBox)this).Items[ice.Index], ice.NewValue == CheckState.Checked);
        }

        private void LoadChecks()
        {
            if (string.IsNullOrEmpty(checkedMember))
                return;
            loading = true;
            try
            {
                ObjectCollection items = ((CheckedListBox)this).Items;
                for (int i = 0; i < items.Count; i++)
                {
                    PropertyDescriptor property = CheckedProperty(items[i]);
                    if (property != null)
                        SetItemChecked(i, Convert.ToBoolean(property.GetValue(items[i])));
                }
            }
            finally
            {
                loading = false;
            }
        }

        private PropertyDescriptor CheckedProperty(object item)
        {
            return item != null ? TypeDescriptor.GetProperties(item).Find(checkedMember, true) : null;
        }
    }
}
