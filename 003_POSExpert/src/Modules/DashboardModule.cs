/*
 * Shows a report dashboard loaded from a Dashboard.trdp file in the same folder as the executing
 * assembly. The constructor works out that folder once. Each RefreshModule call builds a new
 * UriReportSource for the file and renders it in a viewer that has no toolbar and uses full-page
 * zoom.
 */
using System; 
using System.IO;
using System.Reflection;
using Telerik.Reporting;
using Telerik.WinControls.UI;
using Telerik.ReportViewer.WinForms;
using Telerik.ReportViewer;
using POS.DataService.Model;
using POS.Security;


namespace POS.Expert.Modules
{
    [Authorization("65B8A0F6-523F-41F0-88F5-26C4F137CD93")]
    public class DashboardModule : ModuleBase
    {
        DirectoryInfo _dirInfo;
        private System.ComponentModel.IContainer components;
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;

        public DashboardModule()
        {
            
            this.InitializeComponent();

            // CodeBase is a file URI, so its path is unescaped before the directory name is taken
            // (for example, %20 becomes a space again).
            var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            var path = Uri.UnescapeDataString(uri.Path);
            _dirInfo = new DirectoryInfo(Path.GetDirectoryName(path));
        }
        /// <summary>
        /// Creates an in-memory Module record for the dashboard with pkID -1.
        /// </summary>
        public static POS.DataService.Model.Module CreateDefaultModule()
        {
            return new POS.DataService.Model.Module() { Description = "Dashboard", Name = "Dashboard" , pkID = -1 };
        }

        public override void RefreshModule()
        {
            UriReportSource rep = new Telerik.Reporting.UriReportSource();
            rep.Uri = Path.Combine(this._dirInfo.FullName, "Dashboard.trdp");
            this.reportViewer1.ReportSource = rep;
            this.reportViewer1.RefreshReport();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            this.SuspendLayout();
            // reportViewer1
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(669, 318);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ToolbarVisible = false;
            this.reportViewer1.ZoomMode = Telerik.ReportViewer.WinForms.ZoomMode.FullPage;
            // DashboardModule
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.reportViewer1);
            this.Name = "DashboardModule";
            this.ResumeLayout(false);
        }
    }
}
