// Stand-in for Telerik UI for WinForms: the element tree (RadObject, RadElement, VisualElement, RadItem, LightVisualElement, RootRadElement).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>Base of all elements: reports property changes to whoever renders the element.</summary>
    public class RadObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void SetValue<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(propertyName);
        }
    }

    /// <summary>An element with layout settings, children and a Click event.</summary>
    public class RadElement : RadObject
    {
        private readonly List<RadElement> children = new List<RadElement>();
        private bool enabled = true;
        private ElementVisibility visibility = ElementVisibility.Visible;
        private string toolTipText;

        public event EventHandler Click;

        public RadElement Parent { get; private set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ContentAlignment Alignment { get; set; }
        public float AngleTransform { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Size MinSize { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { SetValue(ref enabled, value, "Enabled"); }
        }

        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { SetValue(ref visibility, value, "Visibility"); }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { SetValue(ref toolTipText, value, "ToolTipText"); }
        }

        public RadElement GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        protected internal void AddChild(RadElement child)
        {
            child.Parent = this;
            children.Add(child);
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            EventHandler handler = Click;
            if (handler != null)
                handler(this, e);
        }
    }

    /// <summary>An element with colours and a font.</summary>
    public class VisualElement : RadElement
    {
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Font font;

        public Color ForeColor
        {
            get { return foreColor; }
            set { SetValue(ref foreColor, value, "ForeColor"); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { SetValue(ref backColor, value, "BackColor"); }
        }

        public Font Font
        {
            get { return font; }
            set { SetValue(ref font, value, "Font"); }
        }
    }

    /// <summary>An element with a text and an image.</summary>
    public class RadItem : VisualElement
    {
        private string text = string.Empty;
        private Image image;

        public string Text
        {
            get { return text; }
            set { SetValue(ref text, value ?? string.Empty, "Text"); }
        }

        public Image Image
        {
            get { return image; }
            set { SetValue(ref image, value, "Image"); }
        }

        public bool FlipText { get; set; }
        public string KeyTip { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public Orientation TextOrientation { get; set; }
        public bool UseDefaultDisabledPaint { get; set; }
    }

    /// <summary>The root element of a control: the designer sets its look, the control keeps it.</summary>
    public class RootRadElement : RadItem
    {
        public RootRadElement(Control control)
        {
            Control = control;
        }

        /// <summary>The control this root belongs to (null for elements without a control).</summary>
        public Control Control { get; private set; }

        public bool ApplyShapeToControl { get; set; }

        /// <summary>A fore colour set on the root colours the control.</summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "ForeColor" && Control != null)
                Control.ForeColor = ForeColor;
        }

        /// <summary>Adds a child element (the controls put their main element here, so GetChildAt(0) finds it).</summary>
        public void Add(RadElement child)
        {
            AddChild(child);
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>A lightweight element that paints text and image.</summary>
    public class LightVisualElement : RadItem
    {
        public bool ShowHorizontalLine { get; set; }
    }
}
