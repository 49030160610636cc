// Stand-in for Telerik UI for WinForms: shows RadItems (menu items, command bar and status bar items) as ToolStrip items.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Builds the ToolStrip items that show RadItems. A live item follows later changes of its element
    /// (text, image, enabled, visibility, toggle state); menus are rebuilt on each opening instead.
    /// </summary>
    internal static class ToolStripItemBuilder
    {
        public static void Fill(ToolStripItemCollection target, IEnumerable<RadItem> items)
        {
            Fill(target, items, false);
        }

        public static void Fill(ToolStripItemCollection target, IEnumerable<RadItem> items, bool live)
        {
            target.Clear();
            foreach (RadItem item in items)
                target.Add(Build(item, live));
        }

        public static ToolStripItem Build(RadItem item, bool live)
        {
            ToolStripItem result;
            RadMenuItemBase menuItem = item as RadMenuItemBase;
            if (menuItem != null)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                Fill(menu.DropDownItems, menuItem.Items, live);
                result = menu;
            }
            else if (item is CommandBarSeparator)
                result = new ToolStripSeparator();
            else if (item is CommandBarButton || item is CommandBarToggleButton)
                result = new ToolStripButton();
            else if (item is CommandBarDropDownList)
                result = new ToolStripControlHost(((CommandBarDropDownList)item).DropDownList);
            else if (item is CommandBarHostItem && ((CommandBarHostItem)item).HostedControl != null)
                result = new ToolStripControlHost(((CommandBarHostItem)item).HostedControl);
            else if (item is RadProgressBarElement)
                result = new ToolStripProgressBar();
            else if (item is RadLabelElement)
                result = new ToolStripStatusLabel();
            else
                result = new ToolStripLabel();

            result.Name = item.Name;
            Update(item, result);
            result.Click += delegate { OnClick(item); };
            if (live)
                item.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e) { Update(item, result); };
            return result;
        }

        private static void OnClick(RadItem item)
        {
            CommandBarToggleButton toggle = item as CommandBarToggleButton;
            if (toggle != null)
                toggle.Toggle();
            item.PerformClick();
        }

        private static void Update(RadItem item, ToolStripItem target)
        {
            if (!(target is ToolStripControlHost))
            {
                target.Text = item.Text;
                target.Image = item.Image;
                target.TextImageRelation = item.TextImageRelation;
            }
            target.ToolTipText = item.ToolTipText;
            target.Enabled = item.Enabled;
            RadCommandBarBaseItem barItem = item as RadCommandBarBaseItem;
            // Hidden and Collapsed both hide the item here; in Telerik a Hidden element keeps its
            // place in the layout and only Collapsed frees it.
            target.Visible = item.Visibility == ElementVisibility.Visible && (barItem == null || barItem.VisibleInStrip);
            if (barItem != null && item.Image != null)
                target.DisplayStyle = barItem.DrawText ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;

            ToolStripMenuItem menu = target as ToolStripMenuItem;
            RadMenuItem radMenuItem = item as RadMenuItem;
            if (menu != null && radMenuItem != null)
                menu.Checked = radMenuItem.IsChecked;

            ToolStripButton button = target as ToolStripButton;
            CommandBarToggleButton toggle = item as CommandBarToggleButton;
            if (button != null && toggle != null)
                button.Checked = toggle.ToggleState == ToggleState.On;

            ToolStripProgressBar progress = target as ToolStripProgressBar;
            RadProgressBarElement progressElement = item as RadProgressBarElement;
            if (progress != null && progressElement != null)
                progress.Value = System.Math.Max(progress.Minimum, System.Math.Min(progress.Maximum, progressElement.Value1));

            ToolStripStatusLabel statusLabel = target as ToolStripStatusLabel;
            if (statusLabel != null)
                statusLabel.Spring = RadStatusStrip.GetSpring(item);
        }
    }
}
