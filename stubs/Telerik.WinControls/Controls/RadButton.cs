// Stand-in for Telerik UI for WinForms: RadButton, a Button (IButtonControl, DialogResult, Image).
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        private RootRadElement rootElement;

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
