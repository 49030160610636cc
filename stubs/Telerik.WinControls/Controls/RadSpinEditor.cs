// Stand-in for Telerik UI for WinForms: RadSpinEditor, a NumericUpDown (which is ISupportInitialize itself).
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadSpinEditor : NumericUpDown
    {
        private RootRadElement rootElement;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }
    }
}
