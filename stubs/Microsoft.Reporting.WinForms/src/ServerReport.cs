// Stands in for Microsoft.Reporting.WinForms.ServerReport: the report server is a local folder (the server URL's path, under the program folder unless it is a file: URL) holding .rdl definitions, whose queries run through the connection the definition names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ReportStandIn;

namespace Microsoft.Reporting.WinForms
{
    public class ServerReport
    {
        readonly Dictionary<string, IList<string>> _values = new Dictionary<string, IList<string>>();
        string _path;

        public ServerReport()
        {
            this.ReportServerCredentials = new ReportServerCredentials();
        }

        public Uri ReportServerUrl { get; set; }

        public ReportServerCredentials ReportServerCredentials { get; private set; }

        /// <summary>Path of the report on the server, e.g. /POSExpert/Custom/OrderDetail; a new path forgets the values set.</summary>
        public string ReportPath
        {
            get { return _path; }
            set
            {
                _path = value;
                _values.Clear();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                _values[p.Name] = p.Values.Cast<string>().ToList();
            }
        }

        public ReportParameterInfoCollection GetParameters()
        {
            return new ReportParameterInfoCollection(Parameters(Definition()));
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            return Renderer.Render(format, Process(), out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
        }

        /// <summary>The folder that stands in for the server: a file: URL's path, else the URL's path under the program folder.</summary>
        internal static string Folder(Uri server)
        {
            return server.IsFile ? server.LocalPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Uri.UnescapeDataString(server.AbsolutePath).Trim('/'));
        }

        RdlDefinition Definition()
        {
            if (this.ReportServerUrl == null || string.IsNullOrEmpty(_path))
            {
                throw new InvalidOperationException("The report server URL and the report path must be set.");
            }
            string file = Path.Combine(Folder(this.ReportServerUrl), _path.TrimStart('/'));
            if (!File.Exists(file))
            {
                file += ".rdl";
            }
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("The report '" + _path + "' does not exist on the report server.", file);
            }
            using (Stream s = File.OpenRead(file))
            {
                return new RdlDefinition(s, Path.GetFileNameWithoutExtension(file));
            }
        }

        /// <summary>The definition's parameters, with the values set in place of the defaults.</summary>
        List<ReportParameterInfo> Parameters(RdlDefinition definition)
        {
            List<ReportParameterInfo> parameters = definition.Parameters.ToList();
            foreach (ReportParameterInfo p in parameters)
            {
                IList<string> values;
                if (_values.TryGetValue(p.Name, out values))
                {
                    p.Values = values;
                }
            }
            return parameters;
        }

        internal PlainDocument Process()
        {
            RdlDefinition definition = Definition();
            List<ReportParameterInfo> parameters = Parameters(definition);
            var args = parameters.ToDictionary(p => p.Name, p => Convert(p));
            var notes = parameters.Where(p => p.Visible).Select(p => (p.Prompt ?? p.Name) + ": " + string.Join(", ", p.Values));
            return definition.Fill(notes, name =>
            {
                string provider, connect, command;
                if (!definition.TryGetQuery(name, out provider, out connect, out command))
                {
                    return null;
                }
                return PlainData.Query(provider, connect, command, args).DefaultView;
            });
        }

        /// <summary>The value a query gets: typed by the parameter's DataType, an array when it has several.</summary>
        static object Convert(ReportParameterInfo p)
        {
            Func<string, object> typed = v => PlainData.Parse(p.DataType, v);
            if (p.Values.Count == 0)
            {
                return null;
            }
            if (p.Values.Count == 1)
            {
                return typed(p.Values[0]);
            }
            var array = Array.CreateInstance(typed(p.Values[0]).GetType(), p.Values.Count);
            for (int i = 0; i < p.Values.Count; i++)
            {
                array.SetValue(typed(p.Values[i]), i);
            }
            return array;
        }
    }
}
