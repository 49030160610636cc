// Stand-in for Telerik UI for WinForms: RadDateTimePickerElement, a date picker hosted in a command bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A date picker element; it owns the DateTimePicker that a strip shows.</summary>
    public class RadDateTimePickerElement : RadItem
    {
        private readonly DateTimePicker picker = new DateTimePicker { Width = 110 };

        public RadDateTimePickerElement()
        {
            picker.ValueChanged += delegate(object sender, EventArgs e)
            {
                EventHandler handler = ValueChanged;
                if (handler != null)
                    handler(this, e);
            };
        }

        public event EventHandler ValueChanged;

        internal DateTimePicker Picker
        {
            get { return picker; }
        }

        public DateTime Value
        {
            get { return picker.Value; }
            set { picker.Value = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return picker.Format; }
            set { picker.Format = value; }
        }

        public new Size MinSize
        {
            get { return base.MinSize; }
            set
            {
                base.MinSize = value;
                picker.MinimumSize = value;
            }
        }
    }
}
