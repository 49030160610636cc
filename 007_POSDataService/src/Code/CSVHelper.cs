using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace POS.DataService.Code
{
    /// <summary>
    /// Reads and writes CSV files: fields separated by ';' (or ',' when the first line has no ';'),
    /// optionally quoted with '"'. All columns are read as strings.
    /// </summary>
    public static class CSVHelper
    {
        public static DataTable Load(string fileName)
        {
            return Load(fileName, false, null);
        }

        public static DataTable Load(string fileName, bool hasHeader)
        {
            return Load(fileName, hasHeader, null);
        }

        /// <summary>
        /// Loads the file into a table. With a header the first line names the columns, otherwise
        /// they are named Column1, Column2... Empty lines are skipped.
        /// </summary>
        public static DataTable Load(string fileName, bool hasHeader, Encoding encoding)
        {
            var lines = File.ReadAllLines(fileName, encoding ?? Encoding.UTF8).Where(l => l.Trim().Length > 0).ToList();
            var table = new DataTable();
            if (lines.Count == 0)
                return table;
            char separator = lines[0].Contains(";") ? ';' : ',';
            var rows = lines.Select(l => SplitLine(l, separator)).ToList();
            int columns = rows.Max(r => r.Count);
            for (int i = 0; i < columns; i++)
            {
                string name = hasHeader && i < rows[0].Count && rows[0][i].Length > 0 ? rows[0][i] : "Column" + (i + 1);
                table.Columns.Add(table.Columns.Contains(name) ? name + "_" + (i + 1) : name, typeof(string));
            }
            foreach (var row in rows.Skip(hasHeader ? 1 : 0))
            {
                var dataRow = table.NewRow();
                for (int i = 0; i < row.Count; i++)
                    dataRow[i] = row[i];
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>Writes the table with a header line of the column names, fields separated by ';'.</summary>
        public static void Save(DataTable table, string fileName, Encoding encoding)
        {
            using (var writer = new StreamWriter(fileName, false, encoding ?? Encoding.UTF8))
            {
                writer.WriteLine(string.Join(";", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))));
                foreach (DataRow row in table.Rows)
                    writer.WriteLine(string.Join(";", row.ItemArray.Select(v => Quote(v == null ? "" : v.ToString()))));
            }
        }

        private static string Quote(string value)
        {
            if (value.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private static List<string> SplitLine(string line, char separator)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == separator) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
