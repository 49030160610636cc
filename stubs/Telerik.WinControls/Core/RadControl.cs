// Stand-in for Telerik UI for WinForms: RadControl, the base of Rad controls that have no matching WinForms control.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// A Rad control: exposes RootElement (an element that is both RadElement and RadItem), ThemeName and
    /// ISupportInitialize. Controls that wrap a WinForms control derive from that control instead and carry
    /// the same three members themselves.
    /// </summary>
    public class RadControl : ScrollableControl, ISupportInitialize
    {
        private RootRadElement rootElement;
        private int updateCount;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public RadElement GetChildAt(int index)
        {
            return RootElement.GetChildAt(index);
        }

        public virtual void BeginInit()
        {
            SuspendLayout();
        }

        public virtual void EndInit()
        {
            ResumeLayout(false);
        }

        public virtual void BeginUpdate()
        {
            if (updateCount++ == 0)
                SuspendLayout();
        }

        public virtual void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                ResumeLayout(true);
                Invalidate(true);
            }
        }
    }
}
