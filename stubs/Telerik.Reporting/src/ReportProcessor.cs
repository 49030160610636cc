// Stands in for Telerik Reporting's report processing: reads a plain .trdp definition, runs its data sources and lays the report out plainly.
//
// The .trdp files of this stand-in are plain UTF-8 XML (no package, nothing encoded):
//   <Report Title="Caption shown on top">
//     <Parameter Name="DateFrom" Type="DateTime" Value="2026-01-01" Visible="true" />
//     <DataSource Name="Table caption" ConnectionString="SollaViaReports" Totals="Amount,Count">
//       SELECT ... WHERE "Date" >= @DateFrom
//     </DataSource>
//   </Report>
// Parameter: Type is String (default), Integer, Float, DateTime or Boolean; Value is the default (e.g. 2026-01-31;
//   none or empty gives null, so a query can fall back with COALESCE(CAST(@DateFrom AS date), CURRENT_DATE - 30));
//   Visible="false" hides it from the viewer's prompts and from the page. A value from ReportSource.Parameters wins.
// DataSource: ConnectionString is the name of a connection string in the program's .config (its providerName is
//   used) or a connection string for the ADO.NET provider named by ProviderName. The command text is run with
//   each @Parameter it names passed as a parameter; every column of the result is shown, and Totals names the
//   columns summed under the table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ReportStandIn;

namespace Telerik.Reporting.Processing
{
    internal sealed class ReportParameterDefinition
    {
        public string Name;
        public object Value;
        public bool Visible;
    }

    internal static class ReportProcessor
    {
        /// <summary>The definition's parameters with the values the report source gives them.</summary>
        public static List<ReportParameterDefinition> GetParameters(UriReportSource source)
        {
            return Load(source).Elements("Parameter").Select(p =>
            {
                string name = (string)p.Attribute("Name");
                Parameter given = source.Parameters[name];
                return new ReportParameterDefinition
                {
                    Name = name,
                    Value = Convert((string)p.Attribute("Type"), given != null ? given.Value : (string)p.Attribute("Value")),
                    Visible = (string)p.Attribute("Visible") != "false"
                };
            }).ToList();
        }

        public static PlainDocument Process(UriReportSource source)
        {
            XElement report = Load(source);
            List<ReportParameterDefinition> parameters = GetParameters(source);
            var doc = new PlainDocument { Title = (string)report.Attribute("Title") ?? System.IO.Path.GetFileNameWithoutExtension(source.Uri) };
            doc.Notes.AddRange(parameters.Where(p => p.Visible).Select(p => p.Name + ": " + PlainTable.Format(p.Value)));
            Dictionary<string, object> args = parameters.ToDictionary(p => p.Name, p => p.Value);
            foreach (XElement ds in report.Elements("DataSource"))
            {
                System.Data.DataTable data = PlainData.Query((string)ds.Attribute("ProviderName"), (string)ds.Attribute("ConnectionString"), ds.Value.Trim(), args);
                var fields = data.Columns.Cast<System.Data.DataColumn>().Select(c => new KeyValuePair<string, string>(c.ColumnName, c.ColumnName)).ToList();
                PlainTable table = PlainTable.FromData((string)ds.Attribute("Name"), fields, data.DefaultView);
                doc.Tables.Add(table);
                foreach (string column in ((string)ds.Attribute("Totals") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    doc.Totals.Add("\u03a3 " + column.Trim() + ": " + PlainTable.Format(table.Sum(column.Trim())));
                }
            }
            return doc;
        }

        static XElement Load(UriReportSource source)
        {
            return XDocument.Load(source.Uri).Root;
        }

        /// <summary>A string value typed as the definition says; other values stay as they are.</summary>
        static object Convert(string type, object value)
        {
            string s = value as string;
            return s == null ? value : PlainData.Parse(type, s);
        }
    }
}
