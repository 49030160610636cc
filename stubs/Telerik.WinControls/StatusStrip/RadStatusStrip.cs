// Stand-in for Telerik UI for WinForms: RadStatusStrip (a StatusStrip showing RadItems), RadLabelElement, RadProgressBarElement.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        private static readonly ConditionalWeakTable<RadItem, object> springItems = new ConditionalWeakTable<RadItem, object>();
        private readonly RadItemOwnerCollection items = new RadItemOwnerCollection();
        private RootRadElement rootElement;
        private bool initializing;

        public RadStatusStrip()
        {
            items.ItemsChanged += delegate { Rebuild(); };
        }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public new RadItemOwnerCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// The strip never reads LayoutStyle or ThemeName: the WinForms StatusStrip lays out and
        /// paints the built items whatever values are set. In Telerik, LayoutStyle chooses between
        /// stacking the items and overflowing them, and ThemeName applies a named theme.
        /// </summary>
        public RadStatusBarLayoutStyle LayoutStyle { get; set; }

        /// <summary>A spring item takes the room left over in the strip.</summary>
        public void SetSpring(RadItem item, bool spring)
        {
            springItems.Remove(item);
            if (spring)
                springItems.Add(item, null);
            Rebuild();
        }

        internal static bool GetSpring(RadItem item)
        {
            object dummy;
            return springItems.TryGetValue(item, out dummy);
        }

        private void Rebuild()
        {
            if (!initializing)
                ToolStripItemBuilder.Fill(base.Items, items, true);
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

    public enum RadStatusBarLayoutStyle
    {
        Stack,
        Overflow
    }

    public class RadLabelElement : RadItem
    {
        public bool TextWrap { get; set; }
    }

    /// <summary>A progress bar element; Value1 is the progress shown (0-100).</summary>
    public class RadProgressBarElement : RadItem
    {
        private int value1;

        public int Value1
        {
            get { return value1; }
            set { SetValue(ref value1, value, "Value1"); }
        }

        public int Value2 { get; set; }
        public bool AutoSize { get; set; }
        public Size DefaultSize { get; set; }
        public int StepWidth { get; set; }
        public int SweepAngle { get; set; }
        public Color SeparatorColor1 { get; set; }
        public Color SeparatorColor2 { get; set; }
        public Color SeparatorColor3 { get; set; }
        public Color SeparatorColor4 { get; set; }
        public int SeparatorGradientAngle { get; set; }
        public float SeparatorGradientPercentage1 { get; set; }
        public float SeparatorGradientPercentage2 { get; set; }
        public int SeparatorNumberOfColors { get; set; }
    }
}
