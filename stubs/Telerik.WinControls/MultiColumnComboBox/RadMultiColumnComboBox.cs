// Stand-in for Telerik UI for WinForms: RadMultiColumnComboBox, a text box whose drop-down is a RadGridView of the bound items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum SizingMode
    {
        None,
        RightBottom,
        UpDown,
        UpDownAndRightBottom
    }

    /// <summary>
    /// The data and selection of a multi-column combo box: EditorControl shows the bound items, a chosen row
    /// becomes the selected item, SelectedValue is its ValueMember. Text typed into the box goes into the
    /// Value of every filter descriptor of EditorControl, so the rows shown narrow as one types.
    /// </summary>
    public class RadMultiColumnComboBoxElement : RadItem, IInputEditor
    {
        private readonly RadGridView editorControl;
        private object selectedItem;

        public RadMultiColumnComboBoxElement()
        {
            editorControl = new RadGridView
            {
                ReadOnly = true,
                AllowAddNewRow = false,
                AllowDeleteRow = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false
            };
            editorControl.CellClick += delegate(object sender, GridViewCellEventArgs e)
            {
                if (e.Row != null)
                    ChooseItem(e.Row.DataBoundItem);
            };
            DropDownSizingMode = SizingMode.None;
            DropDownStyle = RadDropDownStyle.DropDown;
        }

        public event EventHandler SelectedValueChanged;

        /// <summary>Raised when the user picks a row in the drop-down.</summary>
        internal event EventHandler ItemChosen;

        public RadGridView EditorControl
        {
            get { return editorControl; }
        }

        public GridViewColumnCollection Columns
        {
            get { return editorControl.Columns; }
        }

        public object DataSource
        {
            get { return editorControl.DataSource; }
            set
            {
                editorControl.DataSource = value;
                if (selectedItem != null && IndexOf(selectedItem) < 0)
                    SetSelectedItem(null);
            }
        }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public bool AutoFilter { get; set; }
        public bool AutoSizeDropDownToBestFit { get; set; }
        public Size DropDownMinSize { get; set; }
        /// <summary>
        /// Only stored in this stub: the drop-down never shows a sizing grip. In Telerik, any value
        /// other than None lets the user resize the drop-down.
        /// </summary>
        public SizingMode DropDownSizingMode { get; set; }
        /// <summary>
        /// Only stored in this stub: the text can always be typed. In Telerik, the DropDownList
        /// style keeps the user from editing the text.
        /// </summary>
        public RadDropDownStyle DropDownStyle { get; set; }

        public object SelectedValue
        {
            get { return selectedItem != null ? GridDataAccess.GetValue(selectedItem, ValueMember) : null; }
            set { SetSelectedItem(FindByValue(value)); }
        }

        public int SelectedIndex
        {
            get { return selectedItem != null ? IndexOf(selectedItem) : -1; }
            set
            {
                object item = null;
                int i = 0;
                if (value >= 0)
                {
                    foreach (object candidate in Items())
                    {
                        if (i++ == value)
                        {
                            item = candidate;
                            break;
                        }
                    }
                }
                SetSelectedItem(item);
            }
        }

        /// <summary>The editor's value is the selected value.</summary>
        public object Value
        {
            get { return SelectedValue; }
            set { SelectedValue = value; }
        }

        /// <summary>The text shown for the selected item (its DisplayMember).</summary>
        internal string SelectedText
        {
            get
            {
                object text = selectedItem != null ? GridDataAccess.GetValue(selectedItem, DisplayMember) : null;
                return text != null ? Convert.ToString(text) : string.Empty;
            }
        }

        /// <summary>Filters the rows shown by the text typed (see the class summary).</summary>
        internal void ApplyFilterText(string text)
        {
            FilterDescriptorCollection filters = editorControl.FilterDescriptors;
            // Unlike Telerik, the stub writes the typed text into the existing filter descriptors
            // even when AutoFilter is off. When AutoFilter is on and there are no descriptors, it
            // also adds a Contains filter on DisplayMember by itself. In Telerik, the caller adds
            // that descriptor.
            if (AutoFilter && filters.Count == 0 && !string.IsNullOrEmpty(DisplayMember))
                filters.Add(new FilterDescriptor(DisplayMember, FilterOperator.Contains, text));
            foreach (FilterDescriptor filter in filters)
                filter.Value = text;
        }

        internal void ChooseItem(object item)
        {
            SetSelectedItem(item);
            EventHandler handler = ItemChosen;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void SetSelectedItem(object item)
        {
            if (Equals(item, selectedItem))
                return;
            selectedItem = item;
            EventHandler handler = SelectedValueChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private IEnumerable Items()
        {
            object source = editorControl.DataSource;
            return source != null ? ListBindingHelper.GetList(source) as IEnumerable ?? new object[0] : new object[0];
        }

        private int IndexOf(object item)
        {
            int i = 0;
            foreach (object candidate in Items())
            {
                if (Equals(candidate, item))
                    return i;
                i++;
            }
            return -1;
        }

        private object FindByValue(object value)
        {
            if (value == null)
                return null;
            foreach (object candidate in Items())
            {
                if (Equals(GridDataAccess.GetValue(candidate, ValueMember), value))
                    return candidate;
            }
            return null;
        }
    }

    /// <summary>A borderless window that shows the drop-down grid without taking the focus from the text box.</summary>
    internal class DropDownForm : Form
    {
        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }

    /// <summary>
    /// A text box with a drop-down grid. Typing filters the grid and opens it; Down moves through the rows,
    /// Enter or a click picks one, Escape closes it.
    /// </summary>
    public class RadMultiColumnComboBox : RadControl
    {
        private readonly RadMultiColumnComboBoxElement element = new RadMultiColumnComboBoxElement();
        private readonly TextBox textBox = new TextBox();
        private readonly Button arrow = new Button();
        private readonly DropDownForm popup = new DropDownForm();
        private int updateCount;
        private bool valueChangedWhileSuspended;
        private bool settingText;

        public RadMultiColumnComboBox()
        {
            RootElement.Add(element);
            textBox.Dock = DockStyle.Fill;
            arrow.Dock = DockStyle.Right;
            arrow.Width = 18;
            arrow.TabStop = false;
            arrow.Paint += delegate(object sender, PaintEventArgs e)
            {
                ControlPaint.DrawComboButton(e.Graphics, arrow.ClientRectangle, popup.Visible ? ButtonState.Pushed : ButtonState.Normal);
            };
            Controls.Add(textBox);
            Controls.Add(arrow);
            Size = new Size(150, textBox.PreferredHeight);

            element.EditorControl.Dock = DockStyle.Fill;
            popup.Controls.Add(element.EditorControl);

            textBox.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            textBox.KeyDown += TextBox_KeyDown;
            textBox.TextChanged += TextBox_TextChanged;
            arrow.Click += delegate
            {
                if (popup.Visible)
                    popup.Hide();
                else
                    ShowDropDown();
            };
            element.SelectedValueChanged += Element_SelectedValueChanged;
            element.ItemChosen += delegate
            {
                popup.Hide();
                textBox.Focus();
            };
            textBox.LostFocus += delegate
            {
                if (!popup.ContainsFocus)
                    popup.Hide();
            };
        }

        public event EventHandler SelectedValueChanged;

        public RadMultiColumnComboBoxElement MultiColumnComboBoxElement
        {
            get { return element; }
        }

        public RadGridView EditorControl
        {
            get { return element.EditorControl; }
        }

        public object DataSource
        {
            get { return element.DataSource; }
            set { element.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return element.DisplayMember; }
            set { element.DisplayMember = value; }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get { return element.SelectedValue; }
            set { element.SelectedValue = value; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set
            {
                settingText = true;
                try
                {
                    textBox.Text = value;
                }
                finally
                {
                    settingText = false;
                }
            }
        }

        /// <summary>Holds SelectedValueChanged back until ResumeUpdate (raised once then, if the value changed).</summary>
        public void SuspendUpdate()
        {
            updateCount++;
        }

        public void ResumeUpdate()
        {
            if (updateCount > 0 && --updateCount == 0 && valueChangedWhileSuspended)
            {
                valueChangedWhileSuspended = false;
                OnSelectedValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnSelectedValueChanged(EventArgs e)
        {
            EventHandler handler = SelectedValueChanged;
            if (handler != null)
                handler(this, e);
        }

        private void Element_SelectedValueChanged(object sender, EventArgs e)
        {
            Text = element.SelectedText;
            if (updateCount > 0)
                valueChangedWhileSuspended = true;
            else
                OnSelectedValueChanged(e);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (settingText)
                return;
            element.ApplyFilterText(textBox.Text);
            if (textBox.Focused && !popup.Visible)
                ShowDropDown();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            RadGridView grid = element.EditorControl;
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Up:
                    if (!popup.Visible)
                        ShowDropDown();
                    if (grid.RowCount > 0)
                    {
                        int index = grid.CurrentCell != null ? grid.CurrentCell.RowIndex : -1;
                        index = Math.Max(0, Math.Min(((DataGridView)grid).Rows.Count - 1, index + (e.KeyCode == Keys.Down ? 1 : -1)));
                        DataGridViewRow row = ((DataGridView)grid).Rows[index];
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Visible)
                            {
                                grid.CurrentCell = cell;
                                break;
                            }
                        }
                    }
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    if (popup.Visible && grid.CurrentRow != null)
                    {
                        element.ChooseItem(grid.CurrentRow.DataBoundItem);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    popup.Hide();
                    break;
            }
        }

        private void ShowDropDown()
        {
            RadGridView grid = element.EditorControl;
            int width = Math.Max(Width, element.DropDownMinSize.Width);
            if (element.AutoSizeDropDownToBestFit)
            {
                int columns = SystemInformation.VerticalScrollBarWidth + 4;
                foreach (DataGridViewColumn column in ((DataGridView)grid).Columns)
                {
                    if (column.Visible)
                        columns += column.Width;
                }
                width = Math.Max(width, columns);
            }
            int height = Math.Max(150, element.DropDownMinSize.Height);
            popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(width, height));
            if (!popup.Visible)
                popup.Show(FindForm());
            textBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
