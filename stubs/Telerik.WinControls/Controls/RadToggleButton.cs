// Stand-in for Telerik UI for WinForms: RadToggleButton and its kinds RadCheckBox and RadRadioButton, over CheckBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>A two- or three-state button; ToggleState, IsChecked and CheckState are views of one state.</summary>
    public class RadToggleButton : CheckBox, ISupportInitialize
    {
        private RootRadElement rootElement;
        private ToggleState lastState = ToggleState.Off;

        /// <summary>
        /// Only ToggleStateChanged is offered; Telerik's RadToggleButton also raises a cancelable
        /// ToggleStateChanging before each change, which no handler can stop here.
        /// </summary>
        public event StateChangedEventHandler ToggleStateChanged;

        public RootRadElement RootElement
        {
            get { return rootElement ?? (rootElement = new RootRadElement(this)); }
        }

        /// <summary>
        /// Only stored; no theme is applied, unlike Telerik.
        /// </summary>
        [DefaultValue("")]
        public string ThemeName { get; set; }

        [Browsable(false)]
        public ToggleState ToggleState
        {
            get
            {
                switch (CheckState)
                {
                    case CheckState.Checked:
                        return ToggleState.On;
                    case CheckState.Indeterminate:
                        return ToggleState.Indeterminate;
                    default:
                        return ToggleState.Off;
                }
            }
            set
            {
                switch (value)
                {
                    case ToggleState.On:
                        CheckState = CheckState.Checked;
                        break;
                    case ToggleState.Indeterminate:
                        CheckState = CheckState.Indeterminate;
                        break;
                    default:
                        CheckState = CheckState.Unchecked;
                        break;
                }
            }
        }

        [Browsable(false)]
        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public bool IsThreeState
        {
            get { return ThreeState; }
            set { ThreeState = value; }
        }

        /// <summary>Raised once for each change of the state, however it was made.</summary>
        public new event EventHandler CheckStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            SyncToggleState();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            SyncToggleState();
        }

        /// <summary>Called once for each change of the state, before the events.</summary>
        protected virtual void OnToggleStateChanged(ToggleState state)
        {
        }

        // CheckBox does not raise both of its events for every change, so the state is compared here.
        private void SyncToggleState()
        {
            ToggleState state = ToggleState;
            if (state == lastState)
                return;
            lastState = state;
            OnToggleStateChanged(state);
            EventHandler checkHandler = CheckStateChanged;
            if (checkHandler != null)
                checkHandler(this, EventArgs.Empty);
            StateChangedEventHandler handler = ToggleStateChanged;
            if (handler != null)
                handler(this, new StateChangedEventArgs(state));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RadCheckBox : RadToggleButton
    {
        public bool TextWrap { get; set; }
    }

    /// <summary>A radio button: a click turns it on, and turning it on turns off the radio buttons beside it.</summary>
    public class RadRadioButton : RadToggleButton
    {
        private const int GlyphSize = 13;

        public RadRadioButton()
        {
            AutoCheck = false;
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }

        protected override void OnToggleStateChanged(ToggleState state)
        {
            if (state == ToggleState.On && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    RadRadioButton other = sibling as RadRadioButton;
                    if (other != null && other != this)
                        other.Checked = false;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle glyph = new Rectangle(0, (Height - GlyphSize) / 2, GlyphSize, GlyphSize);
            ButtonState state = Checked ? ButtonState.Checked : ButtonState.Normal;
            if (!Enabled)
                state |= ButtonState.Inactive;
            ControlPaint.DrawRadioButton(e.Graphics, glyph, state);
            Rectangle textBounds = new Rectangle(GlyphSize + 4, 0, Math.Max(0, Width - GlyphSize - 4), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
