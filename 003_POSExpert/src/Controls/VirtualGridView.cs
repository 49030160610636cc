/*
 * Provides a RadGridView base that shows rows on demand: a subclass turns the grid's filters and
 * sorts into a reader through GetVirtualReader, and cells are filled from pages of 100 rows that
 * are fetched from that reader and cached a few at a time. Filter and sort changes rebuild the
 * reader and drop the cache. Cell values come from getters built by ResetColumnsInfo and indexed
 * by column position, so it must run after columns are added or changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace POS.Expert.Controls
{
    /// <summary>
    /// Zdroj dat virtualniho gridu: pocet radku a jedna stranka radku.
    /// </summary>
    public interface IVirtualDataReader2<T>
    {
        int RowCount { get; }

        /// <summary>
        /// The boundary is a zero-based row offset; a page may hold fewer rows than asked for, and
        /// the missing rows show as empty cells.
        /// </summary>
        IList<T> SupplyPageOfData(int lowerPageBoundary, int rowsPerPage);
    }

    /// <summary>
    /// Grid ve virtualnim rezimu: radky nacita po strankach ze ctenare, ktery vytvori potomek podle filtru a razeni gridu.
    /// Nazev sloupce je nazev vlastnosti polozky; "A_B" znamena vlastnost B navigace A.
    /// </summary>
    public abstract class VirtualGridView<T, TView> : RadGridView where T : TView
    {
        private const int PageSize = 100;
        private readonly Dictionary<int, IList<T>> _pages = new Dictionary<int, IList<T>>();
        private readonly List<Func<object, object>> _columnValues = new List<Func<object, object>>();
        private IVirtualDataReader2<T> _reader;

        protected VirtualGridView()
        {
            CellValueNeeded += VirtualGridView_CellValueNeeded;
            FilterChanged += (s, e) => ReCreateDataCache();
            SortChanged += (s, e) => ReCreateDataCache();
        }

        /// <summary>
        /// The predicate is null when no filter applies, and the sort text is empty when nothing is
        /// sorted.
        /// </summary>
        public abstract IVirtualDataReader2<T> GetVirtualReader(Expression<Func<T, bool>> predicate, string sortExpression);

        /// <summary>
        /// Pripravi cteni hodnot sloupcu; vola se po pridani sloupcu.
        /// </summary>
        protected void ResetColumnsInfo()
        {
            _columnValues.Clear();
            foreach (GridViewDataColumn column in Columns)
                _columnValues.Add(ValueGetter(column.FieldName ?? column.Name));
        }

        private static Func<object, object> ValueGetter(string name)
        {
            // A property named exactly like the column wins; otherwise "Customer_Name" reads
            // item.Customer.Name through the runtime types, and any null link or missing property
            // yields null.
            PropertyInfo property = typeof(TView).GetProperty(name);
            if (property != null)
                return item => property.GetValue(item, null);
            var path = name.Split('_');
            return item =>
            {
                object value = item;
                foreach (string part in path)
                {
                    PropertyInfo p = value == null ? null : value.GetType().GetProperty(part);
                    value = p == null ? null : p.GetValue(value, null);
                }
                return value;
            };
        }

        /// <summary>
        /// Zahodi nactene stranky a vytvori noveho ctenare podle aktualniho filtru a razeni.
        /// </summary>
        protected void ReCreateDataCache()
        {
            _pages.Clear();
            // Sorting by Name descending, then by Id, gives "Name DESC,Id ASC".
            _reader = GetVirtualReader(BuildPredicate(), string.Join(",", SortDescriptors.Select(s =>
                s.PropertyName + (s.Direction == ListSortDirection.Descending ? " DESC" : " ASC"))));
            // Virtual mode starts only here, and RowCount is taken once, so rows added later
            // appear only after the next rebuild.
            VirtualMode = true;
            RowCount = _reader.RowCount;
            Invalidate();
        }

        private Expression<Func<T, bool>> BuildPredicate()
        {
            ParameterExpression item = Expression.Parameter(typeof(T), "p");
            Expression body = null;
            foreach (FilterDescriptor filter in FilterDescriptors)
            {
                // Filters with no operator or value, or naming no property of T, are skipped
                // rather than failing.
                if (filter.Operator == FilterOperator.None || filter.Value == null || typeof(T).GetProperty(filter.PropertyName) == null)
                    continue;
                Expression property = Expression.Property(item, filter.PropertyName);
                Expression condition;
                // The operator's name is used as the string method, so Name Contains "ab" becomes
                // p.Name != null && p.Name.ToString().Contains("ab").
                if (filter.Operator == FilterOperator.Contains || filter.Operator == FilterOperator.StartsWith)
                    condition = Expression.AndAlso(Expression.NotEqual(property, Expression.Constant(null, property.Type)),
                        Expression.Call(Expression.Call(property, "ToString", null), filter.Operator.ToString(), null,
                            Expression.Constant(filter.Value.ToString())));
                else
                {
                    Type type = Nullable.GetUnderlyingType(property.Type) ?? property.Type;
                    // The filter value is converted to the property's base type, so text that does
                    // not convert throws; IsEqualTo compares with Equal, and every other operator
                    // here compares with NotEqual.
                    Expression value = Expression.Convert(Expression.Constant(Convert.ChangeType(filter.Value, type)), property.Type);
                    condition = filter.Operator == FilterOperator.IsEqualTo ? Expression.Equal(property, value) : Expression.NotEqual(property, value);
                }
                body = body == null ? condition : Expression.AndAlso(body, condition);
            }
            return body == null ? null : Expression.Lambda<Func<T, bool>>(body, item);
        }

        private void VirtualGridView_CellValueNeeded(object sender, GridViewCellValueEventArgs e)
        {
            if (_reader == null || e.ColumnIndex >= _columnValues.Count)
                return;
            // Row 250 falls on page 2, which is loaded from offset 200, at index 50.
            int page = e.RowIndex / PageSize;
            IList<T> rows;
            if (!_pages.TryGetValue(page, out rows))
            {
                // Drzi jen nekolik stranek, aby pamet nerostla s poctem radku.
                if (_pages.Count > 4)
                    _pages.Clear();
                // Before this load, more than four held pages are all dropped, so at most five
                // stay cached.
                rows = _pages[page] = _reader.SupplyPageOfData(page * PageSize, PageSize);
            }
            int index = e.RowIndex % PageSize;
            if (index < rows.Count)
                e.Value = _columnValues[e.ColumnIndex](rows[index]);
        }
    }
}
