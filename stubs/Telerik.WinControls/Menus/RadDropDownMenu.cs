// Stand-in for Telerik UI for WinForms: RadDropDownMenu (a ContextMenuStrip showing RadItems), RadContextMenu and RadContextMenuManager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A pop-up menu; its ToolStrip items are built from Items each time it opens.</summary>
    public class RadDropDownMenu : ContextMenuStrip, ISupportInitialize
    {
        private readonly RadItemOwnerCollection items = new RadItemOwnerCollection(null);
        private RootRadElement rootElement;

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
        /// These animation, shadow, sizing and screen-fitting settings are only stored and never
        /// read in this stub, while Telerik uses them to animate, shade and place the pop-up.
        /// </summary>
        public bool AnimationEnabled { get; set; }
        public int AnimationFrames { get; set; }
        public PopupAnimationTypes AnimationType { get; set; }
        public RadDirection DropDownAnimationDirection { get; set; }
        public bool DropShadow { get; set; }
        public RadEasingType EasingType { get; set; }
        public bool EnableAeroEffects { get; set; }
        public int FadeAnimationFrames { get; set; }
        public int FadeAnimationSpeed { get; set; }
        public FadeAnimationType FadeAnimationType { get; set; }
        public FitToScreenModes FitToScreenMode { get; set; }
        public AlignmentCorrectionMode HorizontalAlignmentCorrectionMode { get; set; }
        public AlignmentCorrectionMode VerticalAlignmentCorrectionMode { get; set; }
        public Size Maximum { get; set; }
        public Size Minimum { get; set; }
        /// <summary>
        /// This Opacity hides the ToolStrip's own Opacity and is never applied, so setting it
        /// leaves the menu opaque, unlike Telerik.
        /// </summary>
        public new float Opacity { get; set; }
        public bool ProcessKeyboard { get; set; }
        public bool RollOverItemSelection { get; set; }

        protected override void OnOpening(CancelEventArgs e)
        {
            ToolStripItemBuilder.Fill(base.Items, items);
            base.OnOpening(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A context menu that a control (e.g. RadTreeView.RadContextMenu) shows on a right click.</summary>
    public class RadContextMenu : Component
    {
        private readonly RadDropDownMenu dropDown = new RadDropDownMenu();

        public RadContextMenu()
        {
        }

        public RadContextMenu(IContainer container)
        {
            container.Add(this);
        }

        public RadItemOwnerCollection Items
        {
            get { return dropDown.Items; }
        }

        public void Show(Control control, Point location)
        {
            dropDown.Show(control, location);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Links context menus to controls in the designer; here the controls carry their menu themselves.</summary>
    public class RadContextMenuManager : Component
    {
    }

    public enum PopupAnimationTypes
    {
        None,
        Fade,
        Easing
    }

    public enum RadDirection
    {
        Left,
        Right,
        Up,
        Down
    }

    public enum FadeAnimationType
    {
        None,
        FadeIn,
        FadeOut
    }

    [Flags]
    public enum FitToScreenModes
    {
        None = 0,
        FitWidth = 1,
        FitHeight = 2
    }

    public enum AlignmentCorrectionMode
    {
        None,
        Smooth,
        SnapToEdges,
        SnapToOuterEdges
    }
}
