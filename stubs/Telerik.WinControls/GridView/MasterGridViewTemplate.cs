// Stand-in for Telerik UI for WinForms: the grid's master template, view definition, summary rows and cell elements.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class TableViewDefinition
    {
    }

    public class GridViewTemplate
    {
    }

    /// <summary>The grid's settings as the designer writes them; each one is the grid's own setting.</summary>
    public class MasterGridViewTemplate : GridViewTemplate, ISupportInitialize
    {
        private readonly RadGridView grid;

        public MasterGridViewTemplate(RadGridView grid)
        {
            this.grid = grid;
            ViewDefinition = new TableViewDefinition();
        }

        public bool AllowAddNewRow
        {
            get { return grid.AllowAddNewRow; }
            set { grid.AllowAddNewRow = value; }
        }

        public bool AllowDeleteRow
        {
            get { return grid.AllowDeleteRow; }
            set { grid.AllowDeleteRow = value; }
        }

        public bool AllowEditRow
        {
            get { return grid.AllowEditRow; }
            set { grid.AllowEditRow = value; }
        }

        public bool AllowColumnReorder
        {
            get { return grid.AllowUserToOrderColumns; }
            set { grid.AllowUserToOrderColumns = value; }
        }

        public bool AutoGenerateColumns
        {
            get { return grid.AutoGenerateColumns; }
            set { grid.AutoGenerateColumns = value; }
        }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None; }
            set { grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public bool EnableFiltering
        {
            get { return grid.EnableFiltering; }
            set { grid.EnableFiltering = value; }
        }

        public bool ShowFilteringRow
        {
            get { return grid.ShowFilteringRow; }
            set { grid.ShowFilteringRow = value; }
        }

        public GridViewSelectionMode SelectionMode
        {
            get { return grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? GridViewSelectionMode.FullRowSelect : GridViewSelectionMode.CellSelect; }
            set { grid.SelectionMode = value == GridViewSelectionMode.FullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        public bool ShowRowHeaderColumn
        {
            get { return grid.RowHeadersVisible; }
            set { grid.RowHeadersVisible = value; }
        }

        /// <summary>The grid has one place for the new row: below the data rows.</summary>
        public SystemRowPosition AddNewRowPosition { get; set; }

        public string Caption { get; set; }
        public bool AllowDragToGroup { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }

        /// <summary>When false, filtering and sorting in virtual mode only raise FilterChanged/SortChanged.</summary>
        public bool ThrowExceptionOnDataOperationInVirtualMode { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GridViewSummaryItem
    {
        public GridViewSummaryItem()
        {
        }

        public GridViewSummaryItem(string name, string formatString, GridAggregateFunction aggregate)
        {
            Name = name;
            FormatString = formatString;
            Aggregate = aggregate;
        }

        /// <summary>The name of the column summed up.</summary>
        public string Name { get; set; }

        public string FormatString { get; set; }
        public GridAggregateFunction Aggregate { get; set; }
    }

    /// <summary>One summary row: the grid shows it below the data rows.</summary>
    public class GridViewSummaryRowItem : Collection<GridViewSummaryItem>
    {
    }

    public class GridViewSummaryRowItemCollection : Collection<GridViewSummaryRowItem>
    {
        private readonly RadGridView grid;

        public GridViewSummaryRowItemCollection(RadGridView grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, GridViewSummaryRowItem item)
        {
            base.InsertItem(index, item);
            grid.RefreshView();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            grid.RefreshView();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            grid.RefreshView();
        }
    }

    /// <summary>How one cell is painted: CellFormatting handlers change it, the grid paints with it.</summary>
    public class GridCellElement : LightVisualElement
    {
        public GridCellElement(GridViewColumn column, GridViewRowInfo row)
        {
            ColumnInfo = column;
            RowInfo = row;
        }

        public GridViewColumn ColumnInfo { get; private set; }
        public GridViewRowInfo RowInfo { get; private set; }
    }

    /// <summary>A cell of a summary row.</summary>
    public class GridSummaryCellElement : GridCellElement
    {
        public GridSummaryCellElement(GridViewColumn column) : base(column, null)
        {
        }
    }
}
