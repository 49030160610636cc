// Stand-in for Telerik UI for WinForms: RadDateTimePicker and RadTimePicker, over DateTimePicker.
using System;
using System.ComponentModel;
using System.Globalization;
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

        /// <summary>The shown date: a date read in the current culture is set as the value; a text that is no date (the designer writes the picker's name) leaves the value as it is.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime parsed;
                if (string.IsNullOrEmpty(value))
                    base.Text = value;
                else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                    Value = parsed;
            }
        }

        /// <summary>The shown date; a date the picker can't show (the designer's empty date) is taken as the nearest it can.</summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        /// <summary>The date that stands for "no date".</summary>
        public DateTime NullDate { get; set; }

        public event EventHandler NullableValueChanged;

        /// <summary>The date, or null when the picker's check box is off.</summary>
        [Bindable(true)]
        public DateTime? NullableValue
        {
            get { return ShowCheckBox && !Checked ? (DateTime?)null : Value; }
            set
            {
                if (value.HasValue)
                {
                    Value = value.Value;
                    Checked = true;
                }
                else if (ShowCheckBox)
                {
                    Checked = false;
                }
                OnNullableValueChanged();
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            OnNullableValueChanged();
        }

        private void OnNullableValueChanged()
        {
            EventHandler handler = NullableValueChanged;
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

        /// <summary>The shown date; a text that is no date (the designer writes the picker's name) leaves the value as it is.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime parsed;
                if (string.IsNullOrEmpty(value) || DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                    base.Text = value;
            }
        }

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
