// Stand-in for Telerik UI for WinForms: the grid's enumerations, event arguments and event delegates.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    public enum GridViewSelectionMode
    {
        FullRowSelect,
        CellSelect
    }

    public enum SystemRowPosition
    {
        Top,
        Bottom
    }

    public enum RadGridViewEnterKeyMode
    {
        None,
        EnterMovesToNextCell,
        EnterMovesToNextRow
    }

    public enum GridAggregateFunction
    {
        None,
        Sum,
        Count,
        Min,
        Max,
        Avg
    }

    public class GridViewCellEventArgsBase : EventArgs
    {
        public GridViewCellEventArgsBase(GridViewRowInfo row, GridViewColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }

        public int RowIndex
        {
            get { return Row != null ? Row.Index : -1; }
        }

        public int ColumnIndex
        {
            get { return Column != null ? Column.Index : -1; }
        }
    }

    public class GridViewCellEventArgs : GridViewCellEventArgsBase
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, object value) : base(row, column)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>Asks for (or hands over) a cell value of a grid in virtual mode.</summary>
    public class GridViewCellValueEventArgs : EventArgs
    {
        public GridViewCellValueEventArgs(int rowIndex, int columnIndex, object value)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            Value = value;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public object Value { get; set; }
    }

    public delegate void GridViewCellValueEventHandler(object sender, GridViewCellValueEventArgs e);

    public class CellValidatingEventArgs : CancelEventArgs
    {
        public CellValidatingEventArgs(GridViewRowInfo row, GridViewColumn column, object value, object oldValue)
        {
            Row = row;
            Column = column;
            Value = value;
            OldValue = oldValue;
        }

        public GridViewRowInfo Row { get; private set; }
        public GridViewColumn Column { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; private set; }

        public int RowIndex
        {
            get { return Row != null ? Row.Index : -1; }
        }

        public int ColumnIndex
        {
            get { return Column != null ? Column.Index : -1; }
        }
    }

    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);

    /// <summary>Formatting of one painted cell: the handler changes CellElement, the grid paints with it.</summary>
    public class CellFormattingEventArgs : GridViewCellEventArgsBase
    {
        public CellFormattingEventArgs(GridViewRowInfo row, GridViewColumn column, GridCellElement cellElement) : base(row, column)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; private set; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class GridViewRowEventArgs : EventArgs
    {
        public GridViewRowEventArgs(params GridViewRowInfo[] rows)
        {
            Rows = rows;
        }

        public GridViewRowInfo Row
        {
            get { return Rows.Length > 0 ? Rows[0] : null; }
        }

        public GridViewRowInfo[] Rows { get; private set; }
    }

    public delegate void GridViewRowEventHandler(object sender, GridViewRowEventArgs e);

    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(params GridViewRowInfo[] rows)
        {
            Rows = rows;
        }

        public GridViewRowInfo Row
        {
            get { return Rows.Length > 0 ? Rows[0] : null; }
        }

        public GridViewRowInfo[] Rows { get; private set; }
    }

    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);

    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo oldRow, GridViewRowInfo currentRow)
        {
            OldRow = oldRow;
            CurrentRow = currentRow;
        }

        public GridViewRowInfo OldRow { get; private set; }
        public GridViewRowInfo CurrentRow { get; private set; }
    }

    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    /// <summary>The rows of a grid changed (added, removed, rebound or edited).</summary>
    public class GridViewCollectionChangedEventArgs : EventArgs
    {
        public GridViewCollectionChangedEventArgs(NotifyCollectionChangedAction action, params GridViewRowInfo[] rows)
        {
            Action = action;
            NewItems = rows;
        }

        public NotifyCollectionChangedAction Action { get; private set; }
        public GridViewRowInfo[] NewItems { get; private set; }
    }

    public enum NotifyCollectionChangedAction
    {
        Add,
        Remove,
        Replace,
        Reset,
        ItemChanged
    }

    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);

    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(RadDropDownMenu contextMenu)
        {
            ContextMenu = contextMenu;
        }

        public RadDropDownMenu ContextMenu { get; private set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    /// <summary>Key handling of a grid: the grid hands each key to its behavior first.</summary>
    public interface IGridBehavior
    {
        /// <summary>Called before each key with the grid that got it (one behavior may serve several grids).</summary>
        void Initialize(RadGridView grid);

        /// <summary>True when the key was handled and the grid must not process it.</summary>
        bool ProcessKey(System.Windows.Forms.KeyEventArgs keys);
    }

    public class BaseGridBehavior : IGridBehavior
    {
        public RadGridView GridControl { get; private set; }

        public virtual void Initialize(RadGridView grid)
        {
            GridControl = grid;
        }

        public virtual bool ProcessKey(System.Windows.Forms.KeyEventArgs keys)
        {
            return false;
        }
    }

    /// <summary>An editor of a grid cell.</summary>
    public interface IInputEditor
    {
        object Value { get; set; }
    }
}
