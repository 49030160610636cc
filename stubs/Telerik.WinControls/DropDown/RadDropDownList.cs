// Stand-in for Telerik UI for WinForms: RadDropDownList (a ComboBox) and its elements RadListElement and RadDropDownListElement.
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>A drop-down list; binding (DataSource, DisplayMember, ValueMember, SelectedValue) is the ComboBox's own.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private readonly RadListDataItemCollection items;
        private readonly RadListElement listElement;
        private readonly RadDropDownListElement dropDownListElement;
        private RootRadElement rootElement;

        /// <summary>The items to bind; any enumerable (a dictionary of key and value, say), taken as a list.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is System.Collections.IList || value is IListSource || value == null ? value
                    : new System.Collections.ArrayList(((System.Collections.IEnumerable)value).Cast<object>().ToList()); }
        }

        /// <summary>The designer gives Rad drop-downs a transparent back colour, which a ComboBox can't show: it keeps its own.</summary>
        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A == 255 ? value : System.Drawing.Color.Empty; }
        }

        public RadDropDownList()
        {
            items = new RadListDataItemCollection(this);
            listElement = new RadListElement(this);
            dropDownListElement = new RadDropDownListElement(this);
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = (ComboBoxStyle)value; }
        }

        /// <summary>The entries; for a bound list a read-only view of the bound objects, one entry each.</summary>
        public new RadListDataItemCollection Items
        {
            get
            {
                if (DataSource == null)
                    return items;
                return new RadListDataItemCollection(base.Items.Cast<object>().Select(BoundEntry).ToList());
            }
        }

        /// <summary>The entry of a bound object: the object, its ValueMember (the object without one) and its text.</summary>
        private RadListDataItem BoundEntry(object bound)
        {
            object value = string.IsNullOrEmpty(ValueMember) ? bound : FilterItemOnProperty(bound, ValueMember);
            return new RadListDataItem { DataBoundItem = bound, Value = value, Text = GetItemText(bound) };
        }

        /// <summary>The selected entry; for a bound list a view of the bound object and its value.</summary>
        public new RadListDataItem SelectedItem
        {
            get
            {
                object selected = base.SelectedItem;
                if (selected == null)
                    return null;
                RadListDataItem item = selected as RadListDataItem;
                if (item != null)
                    return item;
                return BoundEntry(selected);
            }
        }

        /// <summary>The ValueMember of the selected item; for unbound items (Items) the item's Value.</summary>
        [Bindable(true)]
        [Browsable(false)]
        public new object SelectedValue
        {
            get
            {
                if (DataSource != null)
                    return string.IsNullOrEmpty(ValueMember) ? base.SelectedItem : base.SelectedValue;
                RadListDataItem item = base.SelectedItem as RadListDataItem;
                return item != null ? item.Value : null;
            }
            set
            {
                if (DataSource != null && !string.IsNullOrEmpty(ValueMember))
                {
                    base.SelectedValue = value;
                    return;
                }
                // Without a value member (plain items, or a list of numbers or texts) the value is the item itself.
                int index = -1, count = DataSource != null ? base.Items.Count : items.Count;
                for (int i = 0; i < count && index < 0; i++)
                {
                    object itemValue = DataSource != null ? base.Items[i] : items[i].Value;
                    if (Equals(itemValue, value) || (itemValue != null && value != null && itemValue.ToString() == value.ToString()))
                        index = i;
                }
                SelectedIndex = index;
            }
        }

        public string FilterExpression { get; set; }

        public RadListElement ListElement
        {
            get { return listElement; }
        }

        public RadDropDownListElement DropDownListElement
        {
            get { return dropDownListElement; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            PositionChangedEventHandler handler = SelectedIndexChanged;
            if (handler != null)
                handler(this, new PositionChangedEventArgs(SelectedIndex));
            listElement.RaiseSelectedIndexChanged();
            dropDownListElement.RaiseSelectedIndexChanged();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The list part of a drop-down list; its events have the element as sender.</summary>
    public class RadListElement : RadItem
    {
        private readonly RadDropDownList owner;

        internal RadListElement(RadDropDownList owner)
        {
            this.owner = owner;
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return owner.SelectedIndex; }
            set { owner.SelectedIndex = value; }
        }

        public RadListDataItem SelectedItem
        {
            get { return owner.SelectedItem; }
        }

        public object SelectedValue
        {
            get { return owner.SelectedValue; }
            set { owner.SelectedValue = value; }
        }

        public void BeginUpdate()
        {
            owner.BeginUpdate();
        }

        public void EndUpdate()
        {
            owner.EndUpdate();
        }

        internal void RaiseSelectedIndexChanged()
        {
            PositionChangedEventHandler handler = SelectedIndexChanged;
            if (handler != null)
                handler(this, new PositionChangedEventArgs(owner.SelectedIndex));
        }
    }

    /// <summary>The box part of a drop-down list; its events have the element as sender.</summary>
    public class RadDropDownListElement : RadItem
    {
        private readonly RadDropDownList owner;

        internal RadDropDownListElement(RadDropDownList owner)
        {
            this.owner = owner;
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return owner.SelectedIndex; }
            set { owner.SelectedIndex = value; }
        }

        public int DropDownWidth
        {
            get { return owner.DropDownWidth; }
            set { owner.DropDownWidth = value; }
        }

        internal void RaiseSelectedIndexChanged()
        {
            PositionChangedEventHandler handler = SelectedIndexChanged;
            if (handler != null)
                handler(this, new PositionChangedEventArgs(owner.SelectedIndex));
        }
    }
}
