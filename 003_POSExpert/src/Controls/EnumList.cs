/*
 * Shows the members of an enumeration, fetched from ISystemService, as a column of radio buttons
 * or check boxes in a group box, and exposes the checked ones as one integer. Each button's Tag
 * holds its member's integer key. Reading ORs the keys of checked buttons; writing turns buttons
 * on by equality in exclusive mode or by bit mask otherwise. Buttons exist only after Load, which
 * builds them and then applies any selected and disabled values the setters stored earlier.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POS.DataService.Services;
using CommonServiceLocator;
using Telerik.WinControls.Enumerations;
using System.Diagnostics;
using System.Data.Objects.DataClasses;
using Telerik.WinControls.UI;
using POS.DataService.Model;

namespace POS.Expert.Controls
{
    public partial class EnumList : UserControl
    {
        /// <summary>
        /// Processed enumeration type. This determine what kind of check boxes will be shown.
        /// </summary>
        private EnumerationType _enumType;
        /// <summary>
        /// True gives radio buttons matched by equality; false gives check boxes treated as bit
        /// flags.
        /// </summary>
        private bool _exclusiveMode = true;
        /// <summary>
        /// Enumaration value containing chosen checkboxes. To determine if checkbox is checked to 
        /// selected value use bitwise conjunction (&).
        /// </summary>
        private int? _selectedValue = null;
        /// <summary>
        /// Kept so that Load can apply the mask to buttons created after the setter ran.
        /// </summary>
        private int? _disabledValues = null;
        
        /// <summary>
        /// Left edge of the buttons, top of the first button, and the vertical step between
        /// buttons, in pixels.
        /// </summary>
        private const int _xPos = 15;
        private const int _yPos = 35;
         private const int _itemHeight = 25;

        public EnumList()
        {
            InitializeComponent();
        }

        public string GroupBoxTitle
        {
            get { return radGroupBox1.Text; }
            set { radGroupBox1.Text = value; }
        }
        public EnumerationType EnumType
        {
            get { return _enumType; }
            set { _enumType = value; }
        }
        /// <summary>
        /// The getter reads the buttons' current states, not the stored field, so before Load it
        /// returns 0. The setter stores the value for Load and applies it at once to any existing
        /// buttons.
        /// </summary>
        [Bindable(true)]
        public int? SelectedValue
        {
            get
            {
                return GetSelectedValue();
            }
            set 
            {
                _selectedValue = value;
                SetSelectedValue(value);
            }
        }
        public int? DisabledValues
        {
            set { _disabledValues = value; EnableDisableControls(value); }
        }

        /// <summary>
        /// With buttons tagged 1, 2 and 4 and the first and last on, the result is 5. Returns 0,
        /// not null, when nothing is on. Only controls whose direct base class is RadToggleButton
        /// are read.
        /// </summary>
        public int? GetSelectedValue()
        {
            int val = 0;
            int chkValue;
            foreach (Control ctrl in radGroupBox1.Controls)
            {
                if (ctrl.GetType().BaseType == typeof(RadToggleButton))
                {
                    RadToggleButton tBtn = (RadToggleButton)ctrl;
                    chkValue = (int)tBtn.Tag;
                    if (tBtn.ToggleState == ToggleState.On)
                    {
                        val = val |= chkValue;
                    }
                }
            }
            return val;
        }
        public void SetSelectedValue(int? val)
        {
            int chkValue;
            RadToggleButton tBtn;
            foreach (Control ctrl in radGroupBox1.Controls)
            {
                if (ctrl.GetType().BaseType == typeof(RadToggleButton))
                {
                    tBtn = (RadToggleButton)ctrl;
                    if (val != null)
                    {
                        chkValue = (int)tBtn.Tag;
                        // Exclusive mode turns on only the button whose key equals the value; a
                        // null value turns every button off.
                        if (_exclusiveMode)
                        {
                            if (chkValue == val)
                            {
                                tBtn.ToggleState = ToggleState.On;
                            }
                            else
                            {
                                tBtn.ToggleState = ToggleState.Off;
                            }
                        }
                        else
                        {
                            // Flag mode turns on every button sharing a bit with the value: 6
                            // turns on tags 2 and 4 but not 1, and a button tagged 0 never turns
                            // on.
                            if ((chkValue & (int)val) != 0)
                            {
                                tBtn.ToggleState = ToggleState.On;
                            }
                            else
                            {
                                tBtn.ToggleState = ToggleState.Off;
                            }
                        }
                    }
                    else
                    {
                        tBtn.ToggleState = ToggleState.Off;
                    }
                }
            }
        }
        /// <summary>
        /// Disables each button whose key shares a bit with the mask and enables all others, so
        /// mask 3 disables tags 1 and 2, and a null mask enables everything.
        /// </summary>
        public void EnableDisableControls(int? disabledValues)
        {
            RadToggleButton tBtn;
            int chkValue;
            foreach (Control ctrl in radGroupBox1.Controls)
            {
                if (ctrl.GetType().BaseType == typeof(RadToggleButton))
                {
                    tBtn = (RadToggleButton)ctrl;
                    chkValue = (int)tBtn.Tag;
                    if (disabledValues != null && (chkValue & (int)disabledValues) != 0)
                    {
                        tBtn.Enabled = false;
                    }
                    else
                    {
                        tBtn.Enabled = true;
                    }
                }
            }
        }
        public bool ExclusiveMode
        {
            get { return _exclusiveMode; }
            set { _exclusiveMode = value; }
        }
        /// <summary>
        /// Hides the base DesignMode with a process-name check, so the data service is not called
        /// inside the designer host.
        /// </summary>
        public bool DesignMode
        {
            get { return (Process.GetCurrentProcess().ProcessName == "devenv"); }
        }
        private void ReCreateControls()
        {
            if (!DesignMode)
            {
                radGroupBox1.Controls.Clear();

                var sSrv = ServiceLocator.Current.GetInstance<ISystemService>();

                int yPos = _yPos;

                RadToggleButton btn;
                // Keys are requested as int because every method here unboxes each Tag with (int).
                foreach (var item in sSrv.GetEnumeration(_enumType, typeof(int)))
                {
                    // The button kind is fixed here, so ExclusiveMode and EnumType must be set
                    // before Load; changing them later does not rebuild the buttons.
                    if (!_exclusiveMode)
                    {
                        btn = new RadCheckBox();
                    }
                    else
                    {
                        btn = new RadRadioButton();
                    }
                    // The first button sits at y 35, the third at 35 + 2 × 25 = 85.
                    btn.Location = new Point(_xPos, yPos);
                    btn.AutoSize = true;
                    btn.BackColor = Color.Transparent;
                    btn.CheckStateChanged += new EventHandler(Btn_CheckStateChanged);
                    btn.Tag = item.Key;
                    btn.Text = item.Value;

                    yPos += _itemHeight;
                    radGroupBox1.Controls.Add(btn);
                }
            }   
        }

        /// <summary>
        /// Raised for every button whose check state changes, including changes made by
        /// SetSelectedValue.
        /// </summary>
        public event EventHandler OnSelectedValueChanged;

        private void Btn_CheckStateChanged(object sender, EventArgs e)
        {
            if (OnSelectedValueChanged != null)
            {
                OnSelectedValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The buttons must exist before the stored selection and disabled mask can be applied,
        /// which is why this order is needed.
        /// </summary>
        private void EnumList_Load(object sender, EventArgs e)
        {
            ReCreateControls();
            SetSelectedValue(_selectedValue);
            EnableDisableControls(_disabledValues);
        }
    }
}
