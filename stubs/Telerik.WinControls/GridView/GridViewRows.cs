// Stand-in for Telerik UI for WinForms: grid rows and cells, each over a DataGridView row and its bound item.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A data row of a grid: its bound item (null in virtual mode and for a row the user is adding) and the
    /// DataGridView row that shows it (null while filtered out).
    /// </summary>
    public class GridViewRowInfo
    {
        private readonly Dictionary<GridViewColumn, object> unboundValues = new Dictionary<GridViewColumn, object>();
        private GridViewCellInfoCollection cells;

        public GridViewRowInfo(RadGridView grid, object dataBoundItem)
        {
            Grid = grid;
            DataBoundItem = dataBoundItem;
        }

        public RadGridView Grid { get; private set; }

        /// <summary>The item the data source holds at the row's place now (see RadGridView.ItemNow).</summary>
        public object DataBoundItem
        {
            get { return Grid != null ? Grid.ItemNow(this) : BoundItem; }
            internal set { BoundItem = value; }
        }

        /// <summary>The item the row was made for or last given.</summary>
        internal object BoundItem { get; set; }

        /// <summary>Where the row was last found among the grid's rows (a hint for ItemNow).</summary>
        internal int ListIndex { get; set; }

        public object Tag { get; set; }
        internal DataGridViewRow GridRow { get; set; }

        /// <summary>The row's place among the rows the grid shows (-1 while filtered out).</summary>
        public int Index
        {
            get { return GridRow != null && GridRow.DataGridView != null ? GridRow.Index : -1; }
        }

        public bool IsSelected
        {
            get { return GridRow != null && GridRow.Index >= 0 && GridRow.Selected; }
            set
            {
                if (GridRow != null && GridRow.Index >= 0)
                    GridRow.Selected = value;
            }
        }

        public bool IsCurrent
        {
            get { return Grid.CurrentRow == this; }
            set
            {
                if (value)
                    Grid.CurrentRow = this;
            }
        }

        public GridViewCellInfoCollection Cells
        {
            get { return cells ?? (cells = new GridViewCellInfoCollection(this)); }
        }

        /// <summary>Removes the row and its item from the grid's data source.</summary>
        public void Delete()
        {
            Grid.DeleteRow(this);
        }

        /// <summary>Reads the row's values from its item again and repaints it.</summary>
        public void InvalidateRow()
        {
            Grid.RefreshRow(this);
        }

        internal object GetValue(GridViewDataColumn column)
        {
            if (GridRow != null && Grid.VirtualMode)
                return GridRow.Cells[column.GridColumn.Index].Value;
            if (!string.IsNullOrEmpty(column.Expression))
                return GridDataAccess.Evaluate(column.Expression, name => Grid.ResolveValue(this, name));
            if (DataBoundItem != null && GridDataAccess.HasPath(DataBoundItem, column.FieldName))
                return GridDataAccess.GetValue(DataBoundItem, column.FieldName);
            object value;
            return unboundValues.TryGetValue(column, out value) ? value : null;
        }

        /// <summary>Stores a cell's value (in the item when the column shows one of its properties); true when it changed.</summary>
        internal bool SetValue(GridViewDataColumn column, object value)
        {
            if (DataBoundItem != null && string.IsNullOrEmpty(column.Expression) && GridDataAccess.HasPath(DataBoundItem, column.FieldName))
                return GridDataAccess.SetValue(DataBoundItem, column.FieldName, value);
            object old;
            bool changed = !unboundValues.TryGetValue(column, out old) || !Equals(old, value);
            unboundValues[column] = value;
            return changed;
        }

        /// <summary>Values the user typed into a new row, for the item created when the row is committed.</summary>
        internal IEnumerable<KeyValuePair<GridViewColumn, object>> UnboundValues
        {
            get { return unboundValues; }
        }
    }

    /// <summary>The row the filter boxes stand for (the grid raises no row events for it).</summary>
    public class GridViewFilteringRowInfo : GridViewRowInfo
    {
        public GridViewFilteringRowInfo(RadGridView grid) : base(grid, null)
        {
        }
    }

    public class GridViewCellInfo
    {
        private readonly GridViewRowInfo row;

        public GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column)
        {
            this.row = row;
            ColumnInfo = column;
        }

        public GridViewDataColumn ColumnInfo { get; private set; }

        public GridViewRowInfo RowInfo
        {
            get { return row; }
        }

        public object Value
        {
            get { return row.GetValue(ColumnInfo); }
            set { row.Grid.SetCellValue(row, ColumnInfo, value); }
        }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        public GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row, row.Grid.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get
            {
                GridViewDataColumn column = row.Grid.Columns[name];
                if (column == null)
                    throw new System.ArgumentException("No column named " + name, "name");
                return new GridViewCellInfo(row, column);
            }
        }

        public int Count
        {
            get { return row.Grid.Columns.Count; }
        }
    }

    /// <summary>All data rows of a grid, filtered out or not.</summary>
    public class GridViewRowCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        public GridViewRowCollection(IList<GridViewRowInfo> rows) : base(rows)
        {
        }
    }

    /// <summary>The rows the grid shows, in the order it shows them (after filtering, sorting and grouping).</summary>
    public class GridViewChildRowCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        public GridViewChildRowCollection(IList<GridViewRowInfo> rows) : base(rows)
        {
        }
    }

    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        public GridViewSelectedRowsCollection(IList<GridViewRowInfo> rows) : base(rows)
        {
        }
    }
}
