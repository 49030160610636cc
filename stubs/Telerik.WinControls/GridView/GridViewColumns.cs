// Stand-in for Telerik UI for WinForms: the grid columns, each over a DataGridView column.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A grid column; its settings go straight to the DataGridView column that shows it.</summary>
    public abstract class GridViewColumn
    {
        private string name;
        private int maxWidth;
        private bool allowSort = true;
        private bool readOnly;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        private DataGridViewColumn column;

        protected abstract DataGridViewColumn CreateColumn();

        /// <summary>The DataGridView column that shows this column.</summary>
        public DataGridViewColumn GridColumn
        {
            get
            {
                if (column == null)
                {
                    column = CreateColumn();
                    column.Tag = this;
                    column.Name = Name;
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
                return column;
            }
        }

        public RadGridView OwnerGrid { get; internal set; }

        public int Index
        {
            get { return OwnerGrid != null ? OwnerGrid.Columns.IndexOf((GridViewDataColumn)this) : -1; }
        }

        public virtual string Name
        {
            get { return name ?? string.Empty; }
            set { name = value; GridColumn.Name = Name; }
        }

        public string HeaderText
        {
            get { return GridColumn.HeaderText; }
            set { GridColumn.HeaderText = value; }
        }

        public int Width
        {
            get { return GridColumn.Width; }
            set { GridColumn.Width = maxWidth > 0 ? Math.Min(value, maxWidth) : value; }
        }

        public int MaxWidth
        {
            get { return maxWidth; }
            set
            {
                maxWidth = value;
                if (value > 0 && GridColumn.Width > value)
                    GridColumn.Width = value;
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; GridColumn.ReadOnly = value; }
        }

        public bool IsVisible
        {
            get { return GridColumn.Visible; }
            set { GridColumn.Visible = value; }
        }

        public bool AllowSort
        {
            get { return allowSort; }
            set
            {
                allowSort = value;
                GridColumn.SortMode = value ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        public bool AllowFiltering { get; set; } = true;

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                GridColumn.DefaultCellStyle.Alignment = ToCellAlignment(value);
            }
        }

        public bool WrapText
        {
            get { return GridColumn.DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { GridColumn.DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

        internal static DataGridViewContentAlignment ToCellAlignment(ContentAlignment a)
        {
            return (DataGridViewContentAlignment)(int)a;
        }
    }

    /// <summary>A column that shows a value of the bound item (FieldName, a property path) or one computed by Expression.</summary>
    public class GridViewDataColumn : GridViewColumn
    {
        private string fieldName;
        private Type dataType;

        public GridViewDataColumn()
        {
        }

        public GridViewDataColumn(string fieldName)
        {
            FieldName = fieldName;
            Name = fieldName;
        }

        public override string Name
        {
            get { return string.IsNullOrEmpty(base.Name) ? FieldName ?? string.Empty : base.Name; }
            set { base.Name = value; }
        }

        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value;
                GridColumn.Name = Name;
            }
        }

        public Type DataType
        {
            get { return dataType; }
            set { dataType = value; GridColumn.ValueType = value; }
        }

        /// <summary>A computed value: arithmetic on other columns or properties, e.g. "UnitPrice * Quantity".</summary>
        public string Expression { get; set; }

        /// <summary>A composite format such as "{0:N2}".</summary>
        public string FormatString { get; set; }

        protected override DataGridViewColumn CreateColumn()
        {
            return new DataGridViewTextBoxColumn { CellTemplate = new GridTextBoxCell() };
        }

        /// <summary>The text the cell shows for a value.</summary>
        public virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (!string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    return FormatString.Contains("{0")
                        ? string.Format(CultureInfo.CurrentCulture, FormatString, value)
                        : value is IFormattable ? ((IFormattable)value).ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn()
        {
        }

        public GridViewTextBoxColumn(string fieldName) : base(fieldName)
        {
        }
    }

    /// <summary>A text box column for numbers (StockItemSearchForm2 puts both kinds in one implicitly typed array, so one
    /// must derive from the other).</summary>
    public class GridViewDecimalColumn : GridViewTextBoxColumn
    {
        public GridViewDecimalColumn()
        {
            Init();
        }

        public GridViewDecimalColumn(string fieldName) : base(fieldName)
        {
            Init();
        }

        private void Init()
        {
            DataType = typeof(decimal);
            TextAlignment = ContentAlignment.MiddleRight;
            DecimalPlaces = 2;
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public int DecimalPlaces { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public bool ShowUpDownButtons { get; set; } = true;
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public GridViewDateTimeColumn()
        {
            DataType = typeof(DateTime);
        }

        public GridViewDateTimeColumn(string fieldName) : base(fieldName)
        {
            DataType = typeof(DateTime);
        }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn()
        {
            DataType = typeof(bool);
        }

        public GridViewCheckBoxColumn(string fieldName) : base(fieldName)
        {
            DataType = typeof(bool);
        }

        protected override DataGridViewColumn CreateColumn()
        {
            return new DataGridViewCheckBoxColumn();
        }

        public override string FormatValue(object value)
        {
            return null;
        }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn()
        {
        }

        public GridViewImageColumn(string fieldName) : base(fieldName)
        {
        }

        protected override DataGridViewColumn CreateColumn()
        {
            DataGridViewImageColumn c = new DataGridViewImageColumn();
            c.DefaultCellStyle.NullValue = null;
            return c;
        }

        public override string FormatValue(object value)
        {
            return null;
        }
    }

    /// <summary>A column whose cells are buttons; a click raises the grid's CommandCellClick.</summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn()
        {
        }

        public GridViewCommandColumn(string fieldName) : base(fieldName)
        {
        }

        protected override DataGridViewColumn CreateColumn()
        {
            return new DataGridViewButtonColumn();
        }

        public string DefaultText
        {
            get { return ((DataGridViewButtonColumn)GridColumn).Text; }
            set { ((DataGridViewButtonColumn)GridColumn).Text = value; }
        }

        public bool UseDefaultText
        {
            get { return ((DataGridViewButtonColumn)GridColumn).UseColumnTextForButtonValue; }
            set { ((DataGridViewButtonColumn)GridColumn).UseColumnTextForButtonValue = value; }
        }
    }

    /// <summary>A column that stores ValueMember of an item of DataSource and shows its DisplayMember.</summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        private object dataSource;

        public GridViewComboBoxColumn()
        {
        }

        public GridViewComboBoxColumn(string fieldName) : base(fieldName)
        {
        }

        protected override DataGridViewColumn CreateColumn()
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn { CellTemplate = new GridComboBoxCell() };
            c.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            return c;
        }

        private DataGridViewComboBoxColumn Combo
        {
            get { return (DataGridViewComboBoxColumn)GridColumn; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Combo.DataSource = value;
                // The rows are made again, so that their cells list the new items too.
                if (OwnerGrid != null)
                    OwnerGrid.RefreshView();
            }
        }

        public string DisplayMember
        {
            get { return Combo.DisplayMember; }
            set { Combo.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return Combo.ValueMember; }
            set { Combo.ValueMember = value; }
        }

        /// <summary>The place in DataSource of the item whose ValueMember equals the value (-1 when none does).</summary>
        public int IndexOfValue(object value)
        {
            System.Collections.IEnumerable list = ListBindingHelper.GetList(dataSource) as System.Collections.IEnumerable;
            if (value == null || list == null)
                return -1;
            int i = 0;
            foreach (object item in list)
            {
                if (Equals(GridDataAccess.GetValue(item, ValueMember), value))
                    return i;
                i++;
            }
            return -1;
        }

        /// <summary>The ValueMember of the item whose DisplayMember text is the given text (null when none is).</summary>
        public object ParseDisplayText(string text)
        {
            System.Collections.IEnumerable list = ListBindingHelper.GetList(dataSource) as System.Collections.IEnumerable;
            if (string.IsNullOrEmpty(text) || list == null)
                return null;
            foreach (object item in list)
            {
                if (Convert.ToString(GridDataAccess.GetValue(item, DisplayMember), CultureInfo.CurrentCulture) == text)
                    return GridDataAccess.GetValue(item, ValueMember);
            }
            return null;
        }

        /// <summary>Shows DisplayMember of the item whose ValueMember equals the value.</summary>
        public override string FormatValue(object value)
        {
            System.Collections.IEnumerable list = ListBindingHelper.GetList(dataSource) as System.Collections.IEnumerable;
            if (value == null || list == null)
                return base.FormatValue(value);
            foreach (object item in list)
            {
                if (Equals(GridDataAccess.GetValue(item, ValueMember), value))
                    return Convert.ToString(GridDataAccess.GetValue(item, DisplayMember), CultureInfo.CurrentCulture);
            }
            return base.FormatValue(value);
        }
    }

    /// <summary>A combo box column whose editor (the grid's ActiveEditor while a cell is edited) is a multi-column combo box element.</summary>
    public class GridViewMultiComboBoxColumn : GridViewComboBoxColumn
    {
        private RadMultiColumnComboBoxElement editor;

        public GridViewMultiComboBoxColumn()
        {
        }

        public GridViewMultiComboBoxColumn(string fieldName) : base(fieldName)
        {
        }

        /// <summary>The editor of this column's cells, bound to the column's DataSource.</summary>
        internal RadMultiColumnComboBoxElement Editor
        {
            get
            {
                if (editor == null)
                    editor = new RadMultiColumnComboBoxElement();
                if (editor.DataSource != DataSource)
                    editor.DataSource = DataSource;
                editor.DisplayMember = DisplayMember;
                editor.ValueMember = ValueMember;
                return editor;
            }
        }
    }

    /// <summary>A text cell that reads numbers with their format's symbols (currency, percent, group spaces).</summary>
    public class GridTextBoxCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            string text = formattedValue as string;
            Type type = ValueType == null ? null : Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            bool number = type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int)
                || type == typeof(long) || type == typeof(short);
            if (text == null || !number)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string digits = new string(text.Where(ch => char.IsDigit(ch) || ch == '-' || nf.NumberDecimalSeparator.IndexOf(ch) >= 0).ToArray());
            if (digits.Length == 0)
                return null;
            return Convert.ChangeType(decimal.Parse(digits, NumberStyles.Number, nf), type, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A combo box cell whose value is the chosen item's ValueMember (Mono would parse the shown text instead).</summary>
    public class GridComboBoxCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            GridViewComboBoxColumn column = OwningColumn != null ? OwningColumn.Tag as GridViewComboBoxColumn : null;
            if (column == null)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            ComboBox editor = DataGridView != null ? DataGridView.EditingControl as ComboBox : null;
            if (editor != null && DataGridView.CurrentCell == this)
                return editor.SelectedItem != null ? GridDataAccess.GetValue(editor.SelectedItem, column.ValueMember) : null;
            return column.ParseDisplayText(formattedValue as string);
        }
    }

    /// <summary>The columns of a grid: adding one adds its DataGridView column.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly RadGridView owner;

        public GridViewColumnCollection(RadGridView owner)
        {
            this.owner = owner;
        }

        public GridViewDataColumn this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            // The rows are filled once, after the last column.
            owner.BeginUpdate();
            try
            {
                foreach (GridViewDataColumn c in columns)
                    Add(c);
            }
            finally
            {
                owner.EndUpdate();
            }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerGrid = owner;
            owner.OnColumnInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            GridViewDataColumn item = this[index];
            base.RemoveItem(index);
            owner.OnColumnRemoved(item);
            item.OwnerGrid = null;
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            List<GridViewDataColumn> old = this.ToList();
            base.ClearItems();
            foreach (GridViewDataColumn item in old)
            {
                owner.OnColumnRemoved(item);
                item.OwnerGrid = null;
            }
        }
    }
}
