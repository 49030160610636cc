// Stand-in for Telerik UI for WinForms: RadTextBox, a TextBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTextBox : TextBox, ISupportInitialize
    {
        private RootRadElement rootElement;

        /// <summary>The designer gives Rad text boxes a transparent back colour, which a TextBox can't show: it keeps its own.</summary>
        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A == 255 ? value : System.Drawing.Color.Empty; }
        }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
