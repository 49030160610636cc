// Stand-in for Telerik UI for WinForms: the command bar's strip and items (CommandBarStripElement, CommandBarButton, ...).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>A clickable element with text and image.</summary>
    public class RadButtonElement : RadItem
    {
    }

    /// <summary>An item of a command bar strip.</summary>
    public class RadCommandBarBaseItem : RadButtonElement
    {
        private bool drawText = true;
        private bool visibleInStrip = true;

        public bool DrawText
        {
            get { return drawText; }
            set { SetValue(ref drawText, value, "DrawText"); }
        }

        public bool VisibleInStrip
        {
            get { return visibleInStrip; }
            set { SetValue(ref visibleInStrip, value, "VisibleInStrip"); }
        }
    }

    /// <summary>The items of a strip, also found by Name.</summary>
    public class RadCommandBarBaseItemCollection : Collection<RadCommandBarBaseItem>
    {
        public event EventHandler ItemsChanged;

        /// <summary>The first item with this Name, or null.</summary>
        public RadCommandBarBaseItem this[string name]
        {
            get
            {
                foreach (RadCommandBarBaseItem item in this)
                {
                    if (item.Name == name)
                        return item;
                }
                return null;
            }
        }

        /// <summary>Adds the items; ItemsChanged is raised once.</summary>
        public void AddRange(params RadCommandBarBaseItem[] items)
        {
            adding = true;
            try
            {
                foreach (RadCommandBarBaseItem item in items)
                    Add(item);
            }
            finally
            {
                adding = false;
            }
            OnItemsChanged();
        }

        protected override void InsertItem(int index, RadCommandBarBaseItem item)
        {
            base.InsertItem(index, item);
            OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnItemsChanged();
        }

        protected override void SetItem(int index, RadCommandBarBaseItem item)
        {
            base.SetItem(index, item);
            OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnItemsChanged();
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

    /// <summary>One strip of a command bar: the items a module puts in its toolbar.</summary>
    public class CommandBarStripElement : RadItem
    {
        private readonly RadCommandBarBaseItemCollection items = new RadCommandBarBaseItemCollection();

        public RadCommandBarBaseItemCollection Items
        {
            get { return items; }
        }
    }

    public class CommandBarButton : RadCommandBarBaseItem
    {
    }

    public class CommandBarLabel : RadCommandBarBaseItem
    {
    }

    public class CommandBarSeparator : RadCommandBarBaseItem
    {
    }

    /// <summary>A button that stays pressed; a click toggles it (ToggleStateChanging may cancel) before Click.</summary>
    public class CommandBarToggleButton : RadCommandBarBaseItem
    {
        private ToggleState toggleState = ToggleState.Off;

        /// <summary>
        /// Only ToggleStateChanging is declared here, and only Toggle raises it; Telerik's
        /// CommandBarToggleButton also raises ToggleStateChanged after each change.
        /// </summary>
        public event StateChangingEventHandler ToggleStateChanging;

        public bool IsThreeState { get; set; }

        public ToggleState ToggleState
        {
            get { return toggleState; }
            set
            {
                if (toggleState == value)
                    return;
                toggleState = value;
                OnPropertyChanged("ToggleState");
            }
        }

        public CheckState CheckState
        {
            get { return toggleState == ToggleState.On ? CheckState.Checked : toggleState == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked; }
            set { ToggleState = value == CheckState.Checked ? ToggleState.On : value == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off; }
        }

        /// <summary>Moves to the next state as a click does: Off, On (, Indeterminate), Off.</summary>
        internal void Toggle()
        {
            ToggleState next;
            if (toggleState == ToggleState.Off)
                next = ToggleState.On;
            else if (toggleState == ToggleState.On && IsThreeState)
                next = ToggleState.Indeterminate;
            else
                next = ToggleState.Off;
            StateChangingEventArgs args = new StateChangingEventArgs(toggleState, next, false);
            StateChangingEventHandler handler = ToggleStateChanging;
            if (handler != null)
                handler(this, args);
            if (!args.Cancel)
                ToggleState = next;
        }
    }

    /// <summary>A drop-down list in a strip; it owns a RadDropDownList that does the binding.</summary>
    public class CommandBarDropDownList : RadCommandBarBaseItem
    {
        private readonly RadDropDownList dropDownList;

        public CommandBarDropDownList()
        {
            dropDownList = new RadDropDownList { Width = 160 };
            dropDownList.DropDownListElement.SelectedIndexChanged += delegate(object sender, PositionChangedEventArgs e)
            {
                PositionChangedEventHandler handler = SelectedIndexChanged;
                if (handler != null)
                    handler(sender, e);
            };
        }

        /// <summary>Raised with the DropDownListElement as sender.</summary>
        public event PositionChangedEventHandler SelectedIndexChanged;

        /// <summary>The list binds its data source once the command bar shows it, as the control binds when it joins the form.</summary>
        internal RadDropDownList DropDownList
        {
            get
            {
                if (dropDownList.BindingContext == null)
                    dropDownList.BindingContext = new BindingContext();
                return dropDownList;
            }
        }

        public object DataSource
        {
            get { return dropDownList.DataSource; }
            set { dropDownList.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return dropDownList.DisplayMember; }
            set { dropDownList.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return dropDownList.ValueMember; }
            set { dropDownList.ValueMember = value; }
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return dropDownList.DropDownStyle; }
            set { dropDownList.DropDownStyle = value; }
        }

        public Size DropDownMinSize
        {
            get { return new Size(dropDownList.DropDownWidth, dropDownList.DropDownHeight); }
            // Sets the drop-down's size itself and ignores zero or negative parts; in Telerik,
            // DropDownMinSize only sets a lower bound for the popup's size.
            set
            {
                if (value.Width > 0)
                    dropDownList.DropDownWidth = value.Width;
                if (value.Height > 0)
                    dropDownList.DropDownHeight = value.Height;
            }
        }

        public RadListDataItemCollection Items
        {
            get { return dropDownList.Items; }
        }

        public int SelectedIndex
        {
            get { return dropDownList.SelectedIndex; }
            set { dropDownList.SelectedIndex = value; }
        }

        public RadListDataItem SelectedItem
        {
            get { return dropDownList.SelectedItem; }
        }

        public object SelectedValue
        {
            get { return dropDownList.SelectedValue; }
            set { dropDownList.SelectedValue = value; }
        }

        public RadListElement ListElement
        {
            get { return dropDownList.ListElement; }
        }

        public RadDropDownListElement DropDownListElement
        {
            get { return dropDownList.DropDownListElement; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Enabled")
                dropDownList.Enabled = Enabled;
        }
    }

    /// <summary>Shows another element (a date picker element) in a strip.</summary>
    public class CommandBarHostItem : RadCommandBarBaseItem
    {
        public RadElement HostedItem { get; set; }

        internal Control HostedControl
        {
            get
            {
                // Only a date picker element yields a control; for any other hosted element this
                // is null and the item shows as a plain label, while Telerik shows any hosted
                // element.
                RadDateTimePickerElement picker = HostedItem as RadDateTimePickerElement;
                return picker != null ? picker.Picker : null;
            }
        }
    }
}
