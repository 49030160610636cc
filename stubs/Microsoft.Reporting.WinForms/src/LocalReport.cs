// Stands in for Microsoft.Reporting.WinForms.LocalReport: an RDLC definition embedded in the caller's assembly, filled from the data sources handed to it.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using ReportStandIn;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        string _resource;
        Assembly _assembly;

        public LocalReport()
        {
            this.DataSources = new ReportDataSourceCollection();
        }

        /// <summary>Manifest resource name of the definition, looked up in the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return _resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _resource = value;
                _assembly = Assembly.GetCallingAssembly();
            }
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>Renders the report; "PDF" is the one format this stand-in writes.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // deviceInfo is ignored in this stub, while ReportViewer reads page size, margins and
            // other settings from it.
            return Renderer.Render(format, Process(), out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
        }

        internal PlainDocument Process()
        {
            Stream stream = null;
            foreach (Assembly a in new[] { _assembly, Assembly.GetEntryAssembly() }.Concat(AppDomain.CurrentDomain.GetAssemblies()))
            {
                if (a != null && _resource != null && (stream = a.GetManifestResourceStream(_resource)) != null)
                {
                    break;
                }
            }
            if (stream == null)
            {
                throw new InvalidOperationException("The report definition '" + _resource + "' has not been found.");
            }
            using (stream)
            {
                var definition = new RdlDefinition(stream, _resource);
                return definition.Fill(new string[0], name =>
                {
                    ReportDataSource source = this.DataSources.FirstOrDefault(d => d.Name == name);
                    if (source == null)
                    {
                        throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                    }
                    return source.Value as IEnumerable ?? new[] { source.Value };
                });
            }
        }
    }

    internal static class Renderer
    {
        public static byte[] Render(string format, PlainDocument document, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Only PDF is accepted in this stub; ReportViewer's LocalReport also renders formats
            // such as Excel, Word and Image.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("The rendering format '" + format + "' is not supported; use PDF.");
            }
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return PdfRenderer.Render(document);
        }
    }
}
