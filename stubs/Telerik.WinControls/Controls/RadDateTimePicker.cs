// Stand-in for Telerik UI for WinForms: RadDateTimePicker and RadTimePicker, over DateTimePicker.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        private RootRadElement rootElement;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        /// <summary>The date that stands for "no date".</summary>
        public DateTime NullDate { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A time-of-day picker whose Value may be null (no time chosen).</summary>
    public class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        private RootRadElement rootElement;
        private bool hasValue = true;

        public RadTimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        [DefaultValue("")]
        public string ThemeName { get; set; }

        public new DateTime? Value
        {
            get { return hasValue ? base.Value : (DateTime?)null; }
            set
            {
                hasValue = value.HasValue;
                if (value.HasValue)
                    base.Value = value.Value;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            hasValue = true;
            base.OnValueChanged(eventargs);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
