// Stand-in for Telerik UI for WinForms: RadPageView (a TabControl), RadPageViewPage (a TabPage) and the strip element.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>Pages with tabs; GetChildAt(0) is the tab strip element, whose looks the designer sets.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RootRadElement rootElement;

        public RadPageView()
        {
            rootElement = new RootRadElement(this);
            rootElement.Add(new RadPageViewStripElement());
        }

        public event EventHandler SelectedPageChanged;

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        [Browsable(false)]
        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        public PageViewItemSizeMode ItemSizeMode { get; set; }

        public RadElement GetChildAt(int index)
        {
            return rootElement.GetChildAt(index);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EventHandler handler = SelectedPageChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RadPageViewPage : TabPage
    {
        /// <summary>The size of the page's tab in the strip.</summary>
        public SizeF ItemSize { get; set; }
    }

    public class RadPageViewElement : LightVisualElement
    {
        public PageViewItemSizeMode ItemSizeMode { get; set; }
    }

    public class RadPageViewStripElement : RadPageViewElement
    {
        public StripViewButtons StripButtons { get; set; }
        public StripViewItemFitMode ItemFitMode { get; set; }
        public StripViewItemAlignment ItemAlignment { get; set; }
        public bool ShowItemCloseButton { get; set; }
    }

    public enum PageViewItemSizeMode
    {
        Individual,
        EqualWidth,
        EqualHeight,
        EqualSize
    }

    [Flags]
    public enum StripViewButtons
    {
        None = 0,
        Scroll = 1,
        Close = 2,
        ItemList = 4,
        All = Scroll | Close | ItemList
    }

    public enum StripViewItemAlignment
    {
        Near,
        Center,
        Far
    }

    public enum StripViewItemFitMode
    {
        None,
        Fill,
        Shrink
    }
}
