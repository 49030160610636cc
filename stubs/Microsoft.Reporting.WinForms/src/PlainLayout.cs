// Stands in for the page renderers of the report viewers: a plain layout (title, notes, one table per data set, totals), shared by the ReportViewer and Telerik Reporting stand-ins.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ReportStandIn
{
    /// <summary>A data set laid out as a table (or as label/value lines when it has one row).</summary>
    internal sealed class PlainTable
    {
        public string Title;
        /// <summary>The name of the group whose rows the table holds (null: all rows of its data set).</summary>
        public string Group;
        public readonly List<string> Columns = new List<string>();
        public readonly List<object[]> Rows = new List<object[]>();
        /// <summary>The totals shown under the table.</summary>
        public readonly List<string> Totals = new List<string>();

        /// <summary>Reads the named fields of each item (properties, or columns of a DataRowView); a field the item lacks stays empty.</summary>
        public static PlainTable FromData(string title, IList<KeyValuePair<string, string>> fields, IEnumerable data)
        {
            var table = new PlainTable { Title = title };
            table.Columns.AddRange(fields.Select(f => f.Key));
            if (data == null)
            {
                return table;
            }
            foreach (object item in data)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                table.Rows.Add(fields.Select(f =>
                {
                    PropertyDescriptor p = props.Find(f.Value, true);
                    return p == null ? null : p.GetValue(item);
                }).ToArray());
            }
            return table;
        }

        /// <summary>The rows split by the values of the given columns, in the order they first come: a table of the named group for each.</summary>
        public IEnumerable<PlainTable> Split(string group, IEnumerable<string> columns)
        {
            int[] keys = columns.Select(c => Columns.IndexOf(c)).Where(i => i >= 0).ToArray();
            Group = group;
            if (Rows.Count == 0)
            {
                return new[] { this };
            }
            return Rows.GroupBy(r => string.Join("\u0001", keys.Select(i => Format(r[i])))).Select(rows =>
            {
                var table = new PlainTable { Title = Title, Group = group };
                table.Columns.AddRange(Columns);
                table.Rows.AddRange(rows);
                return table;
            }).ToList();
        }

        /// <summary>The sum of a column: a whole number when the column holds whole numbers.</summary>
        public object Sum(string column)
        {
            int i = Columns.IndexOf(column);
            decimal sum = 0;
            bool whole = true;
            foreach (object[] row in Rows)
            {
                if (i >= 0 && IsNumber(row[i]))
                {
                    sum += Convert.ToDecimal(row[i], CultureInfo.InvariantCulture);
                    whole &= !(row[i] is decimal || row[i] is double || row[i] is float);
                }
            }
            return whole ? (object)(long)sum : sum;
        }

        public static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte;
        }

        public static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is decimal || value is double || value is float)
            {
                return Convert.ToDecimal(value).ToString("N2");
            }
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g");
            }
            if (value is bool)
            {
                return (bool)value ? "\u2713" : "";
            }
            return Convert.ToString(value);
        }
    }

    /// <summary>What a report shows, before it is laid out on a page.</summary>
    internal sealed class PlainDocument
    {
        public string Title = "";
        public readonly List<string> Notes = new List<string>();
        public readonly List<PlainTable> Tables = new List<PlainTable>();
        public readonly List<string> Totals = new List<string>();

        public sealed class Cell
        {
            public float X, Width;
            public string Text;
            public bool Bold, Right;
        }

        public sealed class Line
        {
            public float Height;
            public readonly List<Cell> Cells = new List<Cell>();
        }

        /// <summary>
        /// Lays the document out in lines for a page of the given width; measure(text, bold) gives
        /// the text width and lineHeight the height of one text line (both in the page's unit).
        /// </summary>
        public List<Line> Layout(Func<string, bool, float> measure, float width, float lineHeight)
        {
            var lines = new List<Line>();
            Action<float, string, bool> text = (h, s, bold) =>
            {
                var l = new Line { Height = h };
                l.Cells.Add(new Cell { X = 0, Width = width, Text = s, Bold = bold });
                lines.Add(l);
            };
            text(lineHeight * 2, Title, true);
            foreach (string note in Notes)
            {
                text(lineHeight, note, false);
            }
            foreach (PlainTable table in Tables)
            {
                text(lineHeight / 2, "", false);
                if (!string.IsNullOrEmpty(table.Title))
                {
                    text(lineHeight * 1.3f, table.Title, true);
                }
                // Fields with one value in every row (numbers only when there is one row) are shown
                // once, as label and value lines.
                var same = Enumerable.Range(0, table.Columns.Count)
                    .Where(i => table.Rows.Count > 0 && (table.Rows.Count == 1 || !PlainTable.IsNumber(table.Rows[0][i]))
                        && table.Rows.All(r => PlainTable.Format(r[i]) == PlainTable.Format(table.Rows[0][i]))).ToList();
                foreach (int i in same)
                {
                    var l = new Line { Height = lineHeight };
                    l.Cells.Add(new Cell { X = 0, Width = width * 0.3f, Text = table.Columns[i], Bold = true });
                    l.Cells.Add(new Cell { X = width * 0.3f, Width = width * 0.7f, Text = PlainTable.Format(table.Rows[0][i]) });
                    lines.Add(l);
                }
                int[] cols = Enumerable.Range(0, table.Columns.Count).Where(i => !same.Contains(i)).ToArray();
                if (table.Rows.Count == 0)
                {
                    text(lineHeight, "\u2014", false);
                }
                if (table.Rows.Count < 2 || cols.Length == 0)
                {
                    table.Totals.ForEach(t => text(lineHeight * 1.2f, t, true));
                    continue;
                }
                float gap = lineHeight / 2;
                float[] widths = cols.Select(i => Math.Max(measure(table.Columns[i], true), table.Rows.Max(r => measure(PlainTable.Format(r[i]), false))) + gap).ToArray();
                // Too wide: the widest columns are cut down to one common width, the narrow ones stay.
                float cap = widths.Max();
                while (widths.Sum(w => Math.Min(w, cap)) > width && cap > 1)
                {
                    cap *= 0.95f;
                }
                var header = new Line { Height = lineHeight };
                float x = 0;
                for (int k = 0; k < cols.Length; k++)
                {
                    widths[k] = Math.Min(widths[k], cap);
                    header.Cells.Add(new Cell { X = x, Width = widths[k] - gap, Text = table.Columns[cols[k]], Bold = true });
                    x += widths[k];
                }
                lines.Add(header);
                foreach (object[] row in table.Rows)
                {
                    var l = new Line { Height = lineHeight };
                    x = 0;
                    for (int k = 0; k < cols.Length; k++)
                    {
                        object v = row[cols[k]];
                        l.Cells.Add(new Cell { X = x, Width = widths[k] - gap, Text = PlainTable.Format(v), Right = PlainTable.IsNumber(v) });
                        x += widths[k];
                    }
                    lines.Add(l);
                }
                table.Totals.ForEach(t => text(lineHeight * 1.2f, t, true));
            }
            if (Totals.Count > 0)
            {
                text(lineHeight / 2, "", false);
            }
            foreach (string t in Totals)
            {
                text(lineHeight * 1.2f, t, true);
            }
            return lines;
        }

        /// <summary>Text that does not fit the cell is cut and ends with an ellipsis.</summary>
        public static string Fit(string s, float width, Func<string, float> measure)
        {
            if (string.IsNullOrEmpty(s) || measure(s) <= width + 0.5f)
            {
                return s;
            }
            while (s.Length > 1 && measure(s + "\u2026") > width)
            {
                s = s.Substring(0, s.Length - 1);
            }
            return s + "\u2026";
        }
    }

    /// <summary>The viewers' page: the laid-out document painted on a white scrollable sheet.</summary>
    internal sealed class PlainView : Panel
    {
        PlainDocument _document;
        List<PlainDocument.Line> _lines;
        float _width;
        string _error;

        public PlainView()
        {
            this.DoubleBuffered = true;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ResizeRedraw = true;
        }

        public void Show(PlainDocument document)
        {
            _document = document;
            _lines = null;
            _error = null;
            Invalidate();
        }

        public void ShowError(Exception ex)
        {
            _document = null;
            _lines = null;
            _error = ex.Message;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var regular = new Font(this.Font.FontFamily, 9f))
            using (var bold = new Font(this.Font.FontFamily, 9f, FontStyle.Bold))
            {
                Graphics g = e.Graphics;
                g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
                float margin = 20, lineHeight = regular.GetHeight(g) * 1.3f;
                if (_document == null)
                {
                    g.DrawString(_error ?? "", regular, Brushes.DarkRed, new RectangleF(margin, margin, Math.Max(ClientSize.Width - 2 * margin, 100), 1000));
                    return;
                }
                float width = Math.Max(ClientSize.Width - 2 * margin - SystemInformation.VerticalScrollBarWidth, 300);
                if (_lines == null || _width != width)
                {
                    Func<string, bool, float> measure = (s, b) => g.MeasureString(s ?? "", b ? bold : regular).Width;
                    _lines = _document.Layout(measure, width, lineHeight);
                    _width = width;
                }
                float y = margin;
                foreach (PlainDocument.Line line in _lines)
                {
                    foreach (PlainDocument.Cell c in line.Cells)
                    {
                        Font f = c.Bold ? bold : regular;
                        string s = PlainDocument.Fit(c.Text, c.Width, t => g.MeasureString(t, f).Width);
                        float x = margin + c.X + (c.Right ? c.Width - g.MeasureString(s ?? "", f).Width : 0);
                        g.DrawString(s ?? "", f, Brushes.Black, x, y);
                    }
                    y += line.Height;
                }
                Size size = new Size((int)(width + 2 * margin), (int)(y + margin));
                if (this.AutoScrollMinSize != size)
                {
                    this.AutoScrollMinSize = size;
                }
            }
        }
    }
}
