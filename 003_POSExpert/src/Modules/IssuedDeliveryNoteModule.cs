/*
 * Sets up the shared invoice module for issued delivery notes and changes how selected documents
 * are printed or saved. ShowOrSaveSelectedDocuments works on the first document of the list only.
 * When a report-server report is configured, it renders that server report with the document's key
 * as a parameter. Otherwise it loads the invoice and fills the local RDLC report. On both paths a
 * non-null file name writes a PDF, and a null one opens a modal preview.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using POS.DataService.Services;
using POS.DataService.ModelView;
using POS.Security;
using POS.Expert.Forms;
using POS.DataService.Model;
using CommonServiceLocator;

namespace POS.Expert.Modules
{
    /// <summary>
    /// Form pre upravu dodacieho listu - vydané
    /// </summary>
    [Authorization("71BED62E-FF33-4CB3-8049-6C264944FEF5")]
    public class IssuedDeliveryNoteModule : InvoiceModule
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="IssuedDeliveryNoteModule"/> class.
        /// </summary>
        public IssuedDeliveryNoteModule()
            :base(InvoiceType.IssuedDeliveryNote)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects at least one document in docs, because only docs[0] is read and any further
        /// documents are ignored.
        /// </summary>
        protected override void ShowOrSaveSelectedDocuments(string fileName, List<Invoice> docs)
        {
            // tlaèenie dodacieho listu
            Invoice inv;
            ReportViewForm rpvNew = new ReportViewForm();
            List<InvoicePrintView> detail = new List<InvoicePrintView>();
            // This config value chooses the path: a null or empty string falls through to the
            // local RDLC report.
            string reportServerReport = (string)_sysService.GetConfigValue(ConfigKey.DeliveryListReportServer);
            // Resolved before the branch and disposed at the end of the method on both paths,
            // though only the local-report path passes it on.
            IAccountService accService = ServiceLocator.Current.GetInstance<IAccountService>();
            if (reportServerReport != null && reportServerReport.Length > 0)
            {
                List<Microsoft.Reporting.WinForms.ReportParameter> plist = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                // The server report gets just one parameter, DeliveryListID, set to the primary
                // key of the first document.
                plist.Add(new Microsoft.Reporting.WinForms.ReportParameter("DeliveryListID", docs[0].pkID.ToString()));
                rpvNew.InitalizeServerReport(reportServerReport, plist);
                // A non-null file name means the report is exported to that PDF file instead of
                // shown.
                if (fileName != null) {
                    rpvNew.RenderServerToPDF(fileName);
                }
                else {
                    rpvNew.ShowDialog();
                }
            }
            else
            {
                // The full invoice is loaded again by key rather than using the list item, so the
                // print view is built from stored data.
                inv = _stockService.GetInvoice(docs[0].pkID);
                detail.AddRange(InvoicePrintView.FromInvoice(inv, 1, _sysService, accService));
                rpvNew.InitializeReport("POS.Expert.Reports.Invoice.rdlc");
                rpvNew.AddDataSource("InvoicePrint", detail);
                if (fileName != null) {
                    rpvNew.RenderToPDF(fileName);
                }
                else {
                    rpvNew.ShowDialog();
                }
            }
            // Both the account service and the viewer are released once the report has been
            // exported or the preview closed.
            accService.Dispose();
            rpvNew.Dispose();
        }
        /// <summary>
        /// Uvolní všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">true ak sa majú spravované prostriedky uvoľniť, inak false.</param>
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
            components = new System.ComponentModel.Container();
        }

    }
}
