// Stand-in for Telerik UI for WinForms: RadCommandBar, a ToolStrip that shows the items of its rows' strips.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A command bar: Rows hold CommandBarRowElements, whose Strips hold CommandBarStripElements. The items of
    /// all strips are shown in this ToolStrip (a separator between strips) and follow every change.
    /// </summary>
    public class RadCommandBar : ToolStrip, ISupportInitialize
    {
        private readonly CommandBarRowElementCollection rows = new CommandBarRowElementCollection();
        private RootRadElement rootElement;
        private bool initializing;

        public RadCommandBar()
        {
            rows.Changed += delegate { Rebuild(); };
        }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        /// <summary>
        /// Only stored; no theme is applied, while in Telerik it picks the control's theme.
        /// </summary>
        [DefaultValue("")]
        public string ThemeName { get; set; }

        public CommandBarRowElementCollection Rows
        {
            get { return rows; }
        }

        /// <summary>
        /// Every strip of every row goes into one ToolStrip line, with separators between strips;
        /// Telerik's command bar lays each row under the last and lets the user drag strips.
        /// </summary>
        private void Rebuild()
        {
            if (initializing)
                return;
            Items.Clear();
            foreach (CommandBarRowElement row in rows)
            {
                foreach (CommandBarStripElement strip in row.Strips)
                {
                    if (Items.Count > 0)
                        Items.Add(new ToolStripSeparator());
                    foreach (RadCommandBarBaseItem item in strip.Items)
                        Items.Add(ToolStripItemBuilder.Build(item, true));
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Rebuild();
        }
    }

    /// <summary>A row of a command bar.</summary>
    public class CommandBarRowElement : RadItem
    {
        private readonly CommandBarStripElementCollection strips = new CommandBarStripElementCollection();

        public CommandBarStripElementCollection Strips
        {
            get { return strips; }
        }
    }

    /// <summary>A collection that tells of every change, also of changes inside its elements.</summary>
    public abstract class CommandBarElementCollection<T> : Collection<T>
    {
        public event EventHandler Changed;

        public void AddRange(params T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected abstract void Watch(T item, bool watch);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Watch(item, true);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            Watch(this[index], false);
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            Watch(this[index], false);
            base.SetItem(index, item);
            Watch(item, true);
            OnChanged();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                Watch(item, false);
            base.ClearItems();
            OnChanged();
        }

        protected void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected void ItemChanged(object sender, EventArgs e)
        {
            OnChanged();
        }
    }

    public class CommandBarRowElementCollection : CommandBarElementCollection<CommandBarRowElement>
    {
        protected override void Watch(CommandBarRowElement item, bool watch)
        {
            if (watch)
                item.Strips.Changed += ItemChanged;
            else
                item.Strips.Changed -= ItemChanged;
        }
    }

    public class CommandBarStripElementCollection : CommandBarElementCollection<CommandBarStripElement>
    {
        protected override void Watch(CommandBarStripElement item, bool watch)
        {
            if (watch)
                item.Items.ItemsChanged += ItemChanged;
            else
                item.Items.ItemsChanged -= ItemChanged;
        }
    }
}
