/*
 * Shows a report browser: the constructor finds a report folder beside the executing assembly,
 * joined with a subfolder the subclass returns, and RefreshModule lists every "*.trdp.xml"
 * descriptor in it in a grid. Picking a row loads the matching report into the Telerik viewer,
 * filled with parameter values remembered from earlier renders. After each render the viewer's
 * parameter values go back into a static dictionary shared by all instances. That dictionary is
 * written to an XML file when user preferences are saved and read back when the first instance is
 * built.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using POS.Print;
using POS.DataService.Services;
using CommonServiceLocator;
using System.IO;
using Telerik.Reporting;
using POS.Expert.Reports;
using Telerik.ReportViewer.Common;
using Telerik.Reporting.Processing;
using Telerik.WinControls.UI;
using POS.Expert.Forms;
using POS.Security;
using System.Xml;
using System.Xml.Serialization;

namespace POS.Expert.Modules
{
    public class ReportModule2 : ModuleBase
    {
        /// <summary>
        /// Folder that GetReportList scans; fixed at construction from the assembly location plus
        /// GetReportPath.
        /// </summary>
        DirectoryInfo _dirInfo;

        ISystemService _sysService;
        /// <summary>
        /// Holds the ServerReportItem list; its position changes drive which report the viewer
        /// shows.
        /// </summary>
        BindingSource _srcReports = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadGridView grdReports;
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;

        public ReportModule2()
        {
            InitializeComponent();

            _sysService = ServiceLocator.Current.GetInstance<ISystemService>();

            InitGridColumns();

            this.reportViewer1.RenderingEnd += reportViewer1_RenderingEnd;

            // CodeBase is a file URI, so its path is unescaped to turn sequences such as %20 back
            // into spaces. For an assembly in C:\App and a subclass returning "Reports/Stock", the
            // folder is C:\App\Reports/Stock.
            UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            // GetReportPath is virtual and called from the base constructor, so the subclass
            // override runs before any subclass constructor body.
            _dirInfo = new DirectoryInfo(Path.Combine(Path.GetDirectoryName(path), GetReportPath()));


            _srcReports = new BindingSource();
            _srcReports.PositionChanged += _srcReports_PositionChanged;

            grdReports.DataSource = _srcReports;

            // _parameters is static, so the file is read only by the first instance; later
            // instances reuse the same dictionary.
            if (_parameters == null)
            {
                _parameters = LoadParamsCache();
            }
        }

        public override void SaveCustomUserPreferences(UserPreference sender, System.Xml.XmlElement elem)
        {
            base.SaveCustomUserPreferences(sender, elem);
            // Only the parameter cache is persisted here, to a file separate from the preference
            // element.
            SaveParamsCache(_parameters);
        }

        /// <summary>
        /// Undoes ValueToList: ["5"] becomes the string "5", while ["a","b"] or an empty list
        /// becomes a string array.
        /// </summary>
        private object ObjectFromArray(IList<string> array)
        {
            if (array.Count() == 1)
            {
                return array[0];
            }
            return array.ToArray();
        }

        /// <summary>
        /// The file name is relative, so it resolves against the current working directory.
        /// Unreadable XML, or duplicate keys (ToDictionary throws), land in the catch, which
        /// deletes the file and starts empty.
        /// </summary>
        private Dictionary<string, object> LoadParamsCache()
        {
            Dictionary<string, object> result;

            FileStream fs = null;
            var f=new FileInfo("_ReportParams2.xml");

            if (f.Exists)
            {
                try
                {
                    fs = File.OpenRead(f.FullName);
                    var ser = new XmlSerializer(typeof(DictSerItem[]));
                    result =
                        ((DictSerItem[]) ser.Deserialize(fs)).ToDictionary(p => p.key, p => ObjectFromArray(p.values));
                    fs.Close();         //закрываем файл             
                }
                catch (Exception)
                {
                    if(fs!=null) fs.Close();
                    f.Delete();
                    result=new Dictionary<string, object>();
                }
            }
            else
            {
                result=new Dictionary<string, object>();
            }
            return result;
        }

        /// <summary>
        /// Every value is stored as text, so an integer 5 comes back from LoadParamsCache as the
        /// string "5".
        /// </summary>
        private List<string> ValueToList(object o)
        {
            var result=new List<string>();
            // Any array is split into items; any other value is stored as one string via
            // ToString.
            if (o is Array)
            {
                foreach (object p in (Array) o)
                {
                    result.Add(p.ToString());
                }
            }
            else
            {
                result.Add(o.ToString());
            }
            return result;
        }

        /// <summary>
        /// Rewrites the file from scratch each time rather than appending.
        /// </summary>
        private void SaveParamsCache(Dictionary<string, object> parameters)
        {
            var f = new FileInfo("_ReportParams2.xml");
            if (f.Exists)
            {
                f.Delete();
            }

            //создаем файл для записи
            FileStream fs = File.Create(f.FullName);

            XmlSerializer ser = new XmlSerializer(typeof(DictSerItem[]));
            // Entries with a null value are skipped, so ValueToList never receives null.
            var array = (from p in _parameters where p.Value != null select new DictSerItem() {key=p.Key,values=ValueToList(p.Value)}).ToArray();
            ser.Serialize(fs,array);

            fs.Close();         //закрываем файл
        }

        /// <summary>
        /// XmlSerializer cannot serialize a Dictionary directly, so each entry is flattened into a
        /// key and a list of strings.
        /// </summary>
        [Serializable]
        public class DictSerItem
        {
            public string key;
            public List<string> values;
        }

        /// <summary>
        /// Shared by every ReportModule2 subclass, so a parameter name used in reports from
        /// different folders shares one value.
        /// </summary>
        static Dictionary<string, object> _parameters = null;

        void _srcReports_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged before the position is set; while Position is -1, Current throws.
            if (_srcReports.Position >= 0 && _srcReports.Current != null)
            {
                // Items come from GetReportList; ReportPath is the descriptor's path minus ".xml".
                ServerReportItem i = (ServerReportItem)_srcReports.Current;
                var src=new UriReportSource();
                src.Uri = i.ReportPath;
                // Parameters are added before the source is assigned, so the first render already
                // uses the cached values.
                SetDefaultParameters(src);
                
                reportViewer1.ReportSource = src;
                reportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// Each cached entry is added under its name, whatever report the source points at.
        /// </summary>
        void SetDefaultParameters(ReportSource src)
        {
            foreach (KeyValuePair<string, object> p in _parameters)
            {
                src.Parameters.Add(p.Key,p.Value);
            }
        }

        /// <summary>
        /// Copies the values the user last rendered with, adding new names and overwriting existing
        /// ones, so the next report opened starts from them.
        /// </summary>
        private void reportViewer1_RenderingEnd(object sender, RenderingEndEventArgs args)
        {
            foreach (Telerik.Reporting.Parameter p in this.reportViewer1.ReportSource.Parameters)
            {
                if (_parameters.ContainsKey(p.Name))
                {
                    _parameters[p.Name] = p.Value;
                }
                else
                {
                    _parameters.Add(p.Name,p.Value);
                }
            }
        }


        public override void RefreshModule()
        {
            // The folder is re-scanned on every refresh, so added or removed descriptors appear
            // then.
            var list = GetReportList();

            _srcReports.DataSource = list;
        }

        void InitGridColumns()
        {
            grdReports.Columns.AddRange(new GridViewDataColumn[]
                {
                    new GridViewTextBoxColumn("ReportDescription")
                        {WrapText = true, HeaderText = Expert.Localization.ReportModule.ReportDescription, Width = 200}
                });
            // Fill stretches the single description column across the grid's width.
            grdReports.MasterTemplate.AutoSizeColumnsMode=GridViewAutoSizeColumnsMode.Fill;
        }


        List<ServerReportItem> GetReportList()
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps external references inside descriptors from being fetched.
            doc.XmlResolver = null;
            String name, path;
            var list = new List<ServerReportItem>();

            // One XmlDocument is reused; each Load replaces the previous content. A descriptor
            // whose root lacks a description element gives null from the indexer, and reading
            // InnerText then throws.
            foreach (FileInfo file in _dirInfo.GetFiles("*.trdp.xml"))
            {
                doc.Load(file.FullName);

                name = doc.DocumentElement["description"].InnerText;
                // Strips the trailing ".xml": "Sales.trdp.xml" becomes "Sales.trdp", the report
                // file the viewer opens.
                path = file.FullName.Substring(0, file.FullName.Length - 4);

                ServerReportItem item = new ServerReportItem();                
                item.ReportName = path;
                item.ReportDescription = name;

                FileInfo fileInfo = new FileInfo(Path.Combine(_dirInfo.FullName, item.ReportName));
                if (file.Exists)
                {
                    item.ReportPath = path;
                    list.Add(item);
                }

            }

            return list;
        }

        /// <summary>
        /// The empty default makes the assembly's own folder the report folder.
        /// </summary>
        protected virtual string GetReportPath()
        {
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container with the report grid on the left (156 px) and the viewer
        /// filling the right.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdReports = new Telerik.WinControls.UI.RadGridView();
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdReports);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.reportViewer1);
            this.splitContainer1.Size = new System.Drawing.Size(669, 318);
            this.splitContainer1.SplitterDistance = 156;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdReports
            // 
            this.grdReports.AutoSizeRows = true;
            this.grdReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReports.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.grdReports.MasterTemplate.AllowAddNewRow = false;
            this.grdReports.MasterTemplate.AllowColumnReorder = false;
            this.grdReports.MasterTemplate.AutoGenerateColumns = false;
            this.grdReports.MasterTemplate.ShowFilteringRow = false;
            this.grdReports.MasterTemplate.ShowRowHeaderColumn = false;
            this.grdReports.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdReports.Name = "grdReports";
            this.grdReports.ReadOnly = true;
            this.grdReports.ShowGroupPanel = false;
            this.grdReports.Size = new System.Drawing.Size(156, 318);
            this.grdReports.TabIndex = 1;
            this.grdReports.Text = "radGridView1";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(509, 318);
            this.reportViewer1.TabIndex = 0;
            // 
            // ReportModule2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ReportModule2";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReports.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).EndInit();
            this.ResumeLayout(false);
        }
    }




    /// <summary>
    /// Each subclass only picks the folder, relative to the assembly directory, and carries its own
    /// authorization id.
    /// </summary>
    [AuthorizationAttribute("267E6C1E-FA51-4D5D-B02A-04941459519F")] //#Отчет по приходу
    public class ReportModule2_Incomes : ReportModule2
    {
        protected override string GetReportPath()
        {
            return @"Reports/Incomes";
        }
    }

    [AuthorizationAttribute("D2B92F8D-0BB8-49ED-B09A-DAD7847620DC")] //#Отчет статистика
    public class ReportModule2_Statistics : ReportModule2
    {
        protected override string GetReportPath()
        {
            return @"Reports/Statistics";
        }
    }

    [AuthorizationAttribute("89BCB664-FF4A-4A71-91DF-DF16017B8FF5")] //#Отчет по остаткам на складе
    public class ReportModule2_Stock : ReportModule2
    {
        protected override string GetReportPath()
        {
            return @"Reports/Stock";
        }
    }


    [AuthorizationAttribute("91D2203B-C8AB-40E5-95D7-737A8BA002EC")] //#Отчет по скидкам
    public class ReportModule2_Discount : ReportModule2
    {
        protected override string GetReportPath()
        {
            return @"Reports/Discount";
        }
    }

    [AuthorizationAttribute("46DE22BE-DD35-4765-B320-54F803DB1184")] //#Отчет по производству
    public class ReportModule2_Production : ReportModule2
    {
        protected override string GetReportPath()
        {
            return @"Reports/Production";
        }
    }

    [AuthorizationAttribute("95232CF0-4850-4108-8A55-ACD98E7F2F8D")] //#возвращенные товары
    public class ReturnedItemsModule : InvoiceModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Reuses the invoice module for the expense invoice type.
        /// </summary>
        public ReturnedItemsModule() : base(InvoiceType.Expense)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates an empty container so Dispose has something to release.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
