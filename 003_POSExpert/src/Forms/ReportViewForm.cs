/*
 * Shows a report either from a definition embedded in the assembly, with data sources the caller
 * adds, or from a report server with parameters fixed in code, and can export it as bytes or a PDF
 * file. For local reports, callers use InitializeReport and then AddDataSource; for server
 * reports, InitalizeServerReport. Each render method reads LocalReport or ServerReport, so it must
 * match the mode that was set up. Print layout and zoom are applied once the form is visible.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Microsoft.Reporting.WinForms;
using System.Net;
using POS.Expert.Properties;

namespace POS.Expert.Forms
{
    public partial class ReportViewForm : RadForm
    {
        public ReportViewForm()
        {
            InitializeComponent();
        }

        private void ReportViewForm_Load(object sender, EventArgs e)
        {

        }


        private void ReportViewForm_Shown(object sender, EventArgs e)
        {
            // Page-width zoom is set again after switching to print layout, even though the
            // designer already sets it.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);

            reportViewer1.ZoomMode = ZoomMode.PageWidth;
        }
        public void InitializeReport(string reportSource) 
        {
            this.reportViewer1.ProcessingMode = ProcessingMode.Local;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = reportSource;           
        }

        public void InitalizeServerReport(string reportName, List<ReportParameter> prms)
        {
            this.reportViewer1.ProcessingMode = ProcessingMode.Remote;
            string reportServerUrl = Settings.Default.ReportingServiceUrl;
            // Keeps only the text before the last '/', so "x/ReportServer/svc" becomes
            // "x/ReportServer"; a setting with no '/' makes LastIndexOf return -1 and Substring
            // throw.
            reportServerUrl = reportServerUrl.Substring(0, reportServerUrl.LastIndexOf('/'));
            Uri reportServerUri = new Uri(reportServerUrl);            
            this.reportViewer1.ServerReport.ReportServerUrl = reportServerUri;
            // Credentials are assigned only when the configured user name is not blank after
            // trimming.
            if (Settings.Default.ReportingServiceUserName.Trim().Length > 0)
            {
                this.reportViewer1.ServerReport.ReportServerCredentials.NetworkCredentials 
                    = new NetworkCredential(Settings.Default.ReportingServiceUserName, Settings.Default.ReportingServiceUserPassword);
            }
            this.reportViewer1.ServerReport.ReportPath = reportName;
            this.reportViewer1.ServerReport.SetParameters(prms);
            // Parameters come only from the caller's list, because the user is not prompted for
            // them.
            this.reportViewer1.ShowParameterPrompts = false;
        }

        /// <summary>
        /// Each call adds another source, and its name must match a dataset name in the embedded
        /// report definition.
        /// </summary>
        public void AddDataSource(string dataSourceName, object dataSource) 
        {
            ReportDataSource ods = new ReportDataSource(dataSourceName, dataSource);
            this.reportViewer1.LocalReport.DataSources.Add(ods);
        }

        public void RenderToPDF(string fileName) 
        {
            Warning[] warnings;
            string[] streamids;
            string mimeType, encoding, filenameExtension;

            byte[] bytes = this.reportViewer1.LocalReport.Render("PDF", null, out mimeType, out encoding, out 
            filenameExtension, out streamids, out warnings);

            // FileMode.Create overwrites any existing file at that path.
            using (var fs = new FileStream(fileName, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }
        public byte[] RenderServerTo(string format)
        {
            Warning[] warnings;
            string[] streamids;
            string mimeType, encoding, filenameExtension;

            // The format name goes straight to the server renderer, and only the bytes are
            // returned; the other outputs are discarded.
            byte[] bytes = this.reportViewer1.ServerReport.Render(format, null, out mimeType, out encoding,
            out filenameExtension, out streamids, out warnings);

            return bytes;
        }
        public void RenderServerToPDF(string fileName)
        {
            Warning[] warnings;
            string[] streamids;
            string mimeType, encoding, filenameExtension;

            byte[] bytes = this.reportViewer1.ServerReport.Render("PDF", null, out mimeType, out encoding,
            out filenameExtension, out streamids, out warnings);

            using (var fs = new FileStream(fileName, FileMode.Create))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
