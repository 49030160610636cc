/*
 * Lists Reporting Services reports in a grid and renders the selected one remotely in a
 * ReportViewer. RefreshModule lists the non-hidden children of the configured root folder plus the
 * subclass's GetReportPath into a BindingSource. A change of position points the viewer at that
 * report, applies remembered parameter values and refreshes it. After each render, the values of
 * visible prompted parameters go into a static dictionary shared by every instance. That
 * dictionary is loaded once from _ReportParams.xml and written back whenever user preferences are
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Services;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Linq;
using System.Net;
using POS.Expert.Reports;
using POS.Expert.RS2008;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using POS.Expert.Localization;
using System.Data;

namespace POS.Expert.Modules
{
	public partial class ReportModule : ModuleBase
	{
		ISystemService _sysService;
		BindingSource _srcReports;
        /// <summary>
        /// Keyed by parameter name alone, so parameters with the same name in different reports and
        /// report modules share their remembered values.
        /// </summary>
        static Dictionary<string, IList<string>> _parameters;

		public ReportModule()
		{
			InitializeComponent();
			_sysService = ServiceLocator.Current.GetInstance<ISystemService>();
			InitGridColumns();
			InitReportViewer();
			_srcReports = new BindingSource();
			_srcReports.PositionChanged += new EventHandler(_srcReports_PositionChanged);
			grdReports.DataSource = _srcReports;

            // Only the first instance created reads the file; later instances reuse the same
            // dictionary.
            if (_parameters == null)
            {
                _parameters = LoadParamsCache();
            }
        }

        public override void SaveCustomUserPreferences(UserPreference sender, XmlElement elem)
        {
            base.SaveCustomUserPreferences(sender, elem);
            
            // The whole cache file is rewritten on every preference save.
            SaveParamsCache(_parameters);
        }

        private Dictionary<string, IList<string>> LoadParamsCache()
        {
            Dictionary<string, IList<string>> parameters;

            // A relative name, so the file is resolved against the process's current working
            // directory.
            var fiCache = new FileInfo("_ReportParams.xml");
            if (fiCache.Exists)
            {
                try
                {
                    using (var fs = File.OpenRead(fiCache.FullName))
                    {
                        var sr = new System.Xml.Serialization.XmlSerializer(typeof(DictSerItem[]));
                        // A duplicate key makes ToDictionary throw, and a missing values list
                        // fails the ToList call; both end in the catch below.
                        parameters = ((DictSerItem[])sr.Deserialize(fs)).ToDictionary(p => p.key, p => (IList<string>)p.values.ToList());
                    }
                }
                catch (Exception)
                {
                    // Any read or parse failure deletes the file and starts with an empty cache,
                    // so a broken file is not read again on the next start.
                    fiCache.Delete();
                    parameters = new Dictionary<string, IList<string>>();
                }
            }
            else
            {
                parameters = new Dictionary<string, IList<string>>();
            }
            return parameters;
        }

        private void SaveParamsCache(Dictionary<string, IList<string>> parameters)
        {
            var fiCache = new FileInfo("_ReportParams.xml");
            if (fiCache.Exists)
            {
                fiCache.Delete();
            }

            var fs = File.Create(fiCache.FullName);
            var sr = new System.Xml.Serialization.XmlSerializer(typeof(DictSerItem[]));
            // The dictionary is flattened into an array of key and value-list pairs because
            // XmlSerializer cannot serialize a Dictionary directly.
            DictSerItem[] p = _parameters.Select(kvp => new DictSerItem { key = kvp.Key, values = kvp.Value.ToList() }).ToArray();
            sr.Serialize(fs, p);
            fs.Close();
        }


        /// <summary>
        /// One entry per parameter name; the public fields are what XmlSerializer reads and writes.
        /// </summary>
        [Serializable]
        public class DictSerItem
        {
            public string key;
            public List<string> values;
        }

		void InitReportViewer()
		{
			reportViewer1.ProcessingMode = ProcessingMode.Remote;

			// Everything from the last slash of the service URL setting onward is cut off, leaving
			// the server base URL. A value with no slash makes Substring throw.
			string baseURL = Properties.Settings.Default.ReportingServiceUrl;
			//odriznem vsechno az do posledniho lomitka                                       
			baseURL = baseURL.Substring(0, baseURL.LastIndexOf('/'));

			Uri repServerURL = new Uri(baseURL);
			reportViewer1.ServerReport.ReportServerUrl = repServerURL;

            // Credentials are set only for a non-blank user name; a null setting would throw in
            // Trim.
            if (Properties.Settings.Default.ReportingServiceUserName.Trim().Length > 0)
            {
                reportViewer1.ServerReport.ReportServerCredentials.NetworkCredentials =
                    new NetworkCredential(Properties.Settings.Default.ReportingServiceUserName, Properties.Settings.Default.ReportingServiceUserPassword);
            }

            // Rendering completion is where the values the user entered are captured into the
            // cache.
            reportViewer1.RenderingComplete += new RenderingCompleteEventHandler(reportViewer1_RenderingComplete);
		}


        void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            ReportParameterInfoCollection parCol = reportViewer1.ServerReport.GetParameters();
            foreach (ReportParameterInfo par in parCol)
            {
                // Only visible, prompted parameters are remembered, and a newer value replaces the
                // older one under the same name.
                if (par.PromptUser && par.Visible)
                {
                    if (_parameters.ContainsKey(par.Name))
                    {
                        _parameters[par.Name] = par.Values;
                    }
                    else
                    {
                        _parameters.Add(par.Name, par.Values);
                    }
                }
            }
        }

		void _srcReports_PositionChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged before the position is set; while Position is -1, Current throws.
			if (_srcReports.Position >= 0 && _srcReports.Current != null)
			{
				// The cast holds because RefreshModule binds a List<ServerReportItem>.
				ServerReportItem reportItem = (ServerReportItem)_srcReports.Current;
				reportViewer1.ServerReport.ReportPath = reportItem.ReportPath;

				// Parameters are set before RefreshReport so that the first render already uses
				// the remembered values.
				SetDefaultParameters();
				reportViewer1.RefreshReport();
			}
		}

		private void SetDefaultParameters()
		{
			List<ReportParameter> parameters = new List<ReportParameter>();

            foreach (ReportParameterInfo par in reportViewer1.ServerReport.GetParameters())
            {
                ReportParameter p = new ReportParameter();
                p.Name = par.Name;
                p.Visible = par.Visible;

                // Every parameter is sent back with its name and visibility, but values are filled
                // in only from the cache for visible prompted ones; the others go with an empty
                // value list.
                if (_parameters.ContainsKey(par.Name) && par.Visible && par.PromptUser)
                {
                    foreach (string val in _parameters[par.Name])
                    {
                        p.Values.Add(val);
                    }
                }
                parameters.Add(p);
            }

            reportViewer1.ServerReport.SetParameters(parameters);
            
		}

		public override void RefreshModule()
		{
			List<ServerReportItem> repLst = GetReportList();
			_srcReports.DataSource = repLst;
		}


		private void InitGridColumns()
		{
			GridViewColumnCollection cols = grdReports.Columns;

			// Column names match the ServerReportItem properties ReportName and ReportDescription,
			// since the columns are not generated automatically.
			cols.AddRange(new GridViewDataColumn[] { 
				new GridViewTextBoxColumn("ReportName") { 
					WrapText = true, 
					HeaderText = POS.Expert.Localization.ReportModule.ReportName, 
					Width = 90 
				}, 
				new GridViewTextBoxColumn("ReportDescription") { 
					WrapText = true, 
					HeaderText = POS.Expert.Localization.ReportModule.ReportDescription, 
					Width = 200 
				} 
			});

			grdReports.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
		}

		List<ServerReportItem> GetReportList()
		{
			// Uses the configured user name and password when a user name is given, otherwise the
			// current Windows credentials.
			ReportingService2005  rs = new ReportingService2005();
            List<ServerReportItem> reportList = new List<ServerReportItem>();

            if (Properties.Settings.Default.ReportingServiceUserName.Trim().Length > 0)
            {
                rs.Credentials =
                    new NetworkCredential(Properties.Settings.Default.ReportingServiceUserName, Properties.Settings.Default.ReportingServiceUserPassword);
            }
            else
            {
                rs.UseDefaultCredentials = true;
            }

            // Non-recursive listing; for example, root "/R" in ReportModule_Stock lists
            // "/R/POSExpert/Stock", while the base class lists "/R" itself.
            CatalogItem[] catalogItems = rs.ListChildren(Properties.Settings.Default.ReportingServiceRootFolder + GetReportPath(), false);

			foreach (CatalogItem item in catalogItems)
			{
				if (!item.Hidden)
				{
					ServerReportItem r = new ServerReportItem();

					r.ReportName = item.Name;
					r.ReportDescription = item.Description;
					r.ReportPath = item.Path;

					reportList.Add(r);
				}
			}

			return reportList;
		}

		/// <summary>
		/// Subclasses override this to choose a subfolder under the configured root; here it is
		/// empty.
		/// </summary>
		protected virtual string GetReportPath()
		{
			return "";
		}
	}
}
