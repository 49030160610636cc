// Stands in for the Reporting Services catalogue web-service proxy (ReportService2005.asmx): the server is a local folder, the path of ReportingServiceUrl's folder under the program folder (or a file: URL), holding .rdl definitions.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace POS.Expert.RS2008
{
    public class ReportingService2005
    {
        public ReportingService2005()
        {
            this.Url = Properties.Settings.Default.ReportingServiceUrl;
        }

        public string Url { get; set; }

        public ICredentials Credentials { get; set; }

        public bool UseDefaultCredentials { get; set; }

        /// <summary>The reports in the folder at that catalogue path (and in its subfolders when recursive).</summary>
        public CatalogItem[] ListChildren(string item, bool recursive)
        {
            Uri server = new Uri(this.Url.Substring(0, this.Url.LastIndexOf('/')));
            string root = server.IsFile ? server.LocalPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Uri.UnescapeDataString(server.AbsolutePath).Trim('/'));
            string folder = Path.Combine(root, item.Trim('/'));
            return Directory.GetFiles(folder, "*.rdl", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .OrderBy(f => f)
                .Select(f =>
                {
                    string relative = f.Substring(folder.Length, f.Length - folder.Length - 4).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                    return new CatalogItem
                    {
                        Name = Path.GetFileNameWithoutExtension(f),
                        Path = "/" + (item.Trim('/') + "/" + relative).Trim('/'),
                        Description = XDocument.Load(f).Root.Elements().Where(e => e.Name.LocalName == "Description").Select(e => e.Value).FirstOrDefault()
                    };
                })
                .ToArray();
        }
    }

    public class CatalogItem
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string Description { get; set; }

        public bool Hidden { get; set; }
    }
}
