// Stands in for the report processing of ReportViewer: reads an RDL/RDLC definition (data sets, fields, parameters, title, Sum totals) and fills a plain document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ReportStandIn;

namespace Microsoft.Reporting.WinForms
{
    internal sealed class RdlDefinition
    {
        static readonly Regex FieldExpr = new Regex(@"^=Fields!(\w+)\.Value$");
        static readonly Regex SumExpr = new Regex(@"Sum\(\s*Fields!(\w+)\.Value\s*(?:,\s*""([^""]+)"")?\s*\)");

        readonly XElement _root;
        readonly string _name;

        public RdlDefinition(Stream stream, string name)
        {
            _root = XDocument.Load(stream).Root;
            _name = name;
        }

        IEnumerable<XElement> All(string localName)
        {
            return _root.Descendants().Where(e => e.Name.LocalName == localName);
        }

        static string Child(XElement e, string localName)
        {
            XElement c = e.Elements().FirstOrDefault(x => x.Name.LocalName == localName);
            return c == null ? null : c.Value;
        }

        /// <summary>The first constant text box of the report, else the definition's name.</summary>
        public string Title
        {
            get
            {
                string title = All("Textbox").Select(t => t.Descendants().FirstOrDefault(v => v.Name.LocalName == "Value"))
                    .Where(v => v != null && !v.Value.StartsWith("=")).Select(v => v.Value).FirstOrDefault();
                return title ?? _name;
            }
        }

        /// <summary>Data set name with its fields: (field name, data field) pairs.</summary>
        public IEnumerable<KeyValuePair<string, IList<KeyValuePair<string, string>>>> DataSets
        {
            get
            {
                foreach (XElement ds in All("DataSet"))
                {
                    IList<KeyValuePair<string, string>> fields = ds.Descendants().Where(f => f.Name.LocalName == "Field")
                        .Select(f => new KeyValuePair<string, string>((string)f.Attribute("Name"), Child(f, "DataField") ?? (string)f.Attribute("Name")))
                        .ToList();
                    yield return new KeyValuePair<string, IList<KeyValuePair<string, string>>>((string)ds.Attribute("Name"), fields);
                }
            }
        }

        /// <summary>The command text of a data set and the connection properties of its data source.</summary>
        public bool TryGetQuery(string dataSet, out string provider, out string connect, out string command)
        {
            provider = connect = command = null;
            XElement ds = All("DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == dataSet);
            XElement query = ds == null ? null : ds.Elements().FirstOrDefault(e => e.Name.LocalName == "Query");
            if (query == null)
            {
                return false;
            }
            string source = Child(query, "DataSourceName");
            command = Child(query, "CommandText");
            XElement src = All("DataSource").FirstOrDefault(d => (string)d.Attribute("Name") == source);
            XElement props = src == null ? null : src.Elements().FirstOrDefault(e => e.Name.LocalName == "ConnectionProperties");
            if (props == null)
            {
                return false;
            }
            provider = Child(props, "DataProvider");
            connect = Child(props, "ConnectString");
            return true;
        }

        public IEnumerable<ReportParameterInfo> Parameters
        {
            get
            {
                foreach (XElement p in All("ReportParameter"))
                {
                    XElement def = p.Elements().FirstOrDefault(e => e.Name.LocalName == "DefaultValue");
                    var info = new ReportParameterInfo
                    {
                        Name = (string)p.Attribute("Name"),
                        PromptUser = !string.IsNullOrEmpty(Child(p, "Prompt")),
                        Prompt = Child(p, "Prompt"),
                        Visible = Child(p, "Hidden") != "true",
                        DataType = Child(p, "DataType")
                    };
                    if (def != null)
                    {
                        foreach (XElement v in def.Descendants().Where(e => e.Name.LocalName == "Value"))
                        {
                            info.Values.Add(v.Value);
                        }
                    }
                    yield return info;
                }
            }
        }

        /// <summary>
        /// Lays the report out: its title, the given notes, each data set as a table of its fields
        /// (data from the function, by data set name) and a total for each Sum(Fields!X.Value) the
        /// definition holds.
        /// </summary>
        public PlainDocument Fill(IEnumerable<string> notes, Func<string, IEnumerable> data)
        {
            var doc = new PlainDocument { Title = Title };
            doc.Notes.AddRange(notes);
            foreach (var ds in DataSets)
            {
                PlainTable table = PlainTable.FromData(ds.Key, ds.Value, data(ds.Key));
                // A group of a data region over the data set lays each group of rows out as a table of its own.
                XElement group = All("Group").FirstOrDefault(g => g.Ancestors().Any(r => Child(r, "DataSetName") == ds.Key));
                doc.Tables.AddRange(group == null ? new[] { table } : table.Split((string)group.Attribute("Name"),
                    group.Descendants().Where(e => e.Name.LocalName == "GroupExpression").Select(e => FieldExpr.Match(e.Value).Groups[1].Value)));
            }
            foreach (Match m in SumExpr.Matches(_root.ToString()))
            {
                string field = m.Groups[1].Value, scope = m.Groups[2].Value;
                // A sum in a group's scope is a total of each of the group's tables.
                foreach (PlainTable t in doc.Tables.Where(x => scope.Length > 0 && x.Group == scope))
                {
                    t.Totals.Add("\u03a3 " + field + ": " + PlainTable.Format(t.Sum(field)));
                }
                PlainTable table = doc.Tables.FirstOrDefault(t => t.Columns.Contains(field) && (scope.Length == 0 || t.Title == scope));
                string line = "\u03a3 " + field + ": " + PlainTable.Format(table == null ? 0m : table.Sum(field));
                if (table != null && !doc.Totals.Contains(line))
                {
                    doc.Totals.Add(line);
                }
            }
            return doc;
        }
    }
}
