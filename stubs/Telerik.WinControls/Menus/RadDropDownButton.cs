// Stand-in for Telerik UI for WinForms: RadDropDownButton, a Button that opens a menu of its Items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadDropDownButton : Button, ISupportInitialize
    {
        private readonly RadDropDownMenu dropDown = new RadDropDownMenu();
        private RootRadElement rootElement;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public RadItemOwnerCollection Items
        {
            get { return dropDown.Items; }
        }

        /// <summary>
        /// DisplayStyle and ShowArrow are only stored here, while Telerik uses them to choose the
        /// button's content and whether its arrow shows.
        /// </summary>
        public DisplayStyle DisplayStyle { get; set; }
        public bool ShowArrow { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dropDown.Items.Count > 0)
                dropDown.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
