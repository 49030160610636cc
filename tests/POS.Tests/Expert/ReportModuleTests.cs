/*
 * Checks that every report module of the menu lists only server reports and that the stock report,
 * rendered to PDF by the report server, shows a freshly created stock item. The test first saves
 * an item with a unique name in its own new category of stock 1. It then logs in on the main form
 * and shows each module in turn. The last module's viewer is rendered to PDF, and the text that
 * pdftotext pulls out of the file is searched for the report title and that name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CommonServiceLocator;
using Microsoft.Reporting.WinForms;
using POS.DataService.Model;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Expert.Reports;
using Telerik.WinControls.UI;
using Xunit;

namespace POS.Tests.Expert
{
    /// <summary>The report modules of the menu: their lists of reports and a report from the report server.</summary>
    [Collection("Expert")]
    public class ReportModuleTests
    {
        public ReportModuleTests()
        {
            Bootstrapper.ConfigureUnityContainer();
        }

        [Fact]
        public void EachReportModuleListsItsReportsAndTheStockReportShowsAnItem()
        {
            // A random suffix keeps the name unique across runs, so finding it in the report
            // proves that this run's item reached the server report.
            string name = "Sestava " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
            {
                StockItem item = stockService.NewStockItem(1);
                item.Name = name;
                item.ItemNo = Guid.NewGuid().ToString("N").Substring(0, 12);
                item.Stock_FK = 1;
                item.StockUnit_FK = 1;
                // SaveStockCategory returns the saved category, whose pkID is then known to link
                // the item to it.
                item.StockCategory_FK = stockService.SaveStockCategory(new StockCategory { Name = name, Stock_FK = 1, Visible = true }).pkID;
                stockService.SaveStockItem(item);
            }

            using (var form = new MainForm())
            {
                Assert.True(form.LogIn("admin", "admin"));
                // ReportModule_Stock must stay last, because the viewer found after the loop is
                // taken from whichever module is current when the loop ends.
                foreach (Type type in new[] { typeof(ReportModule2_Incomes), typeof(ReportModule2_Statistics), typeof(ReportModule2_Discount),
                    typeof(ReportModule2_Production), typeof(ReportModule_Statistics), typeof(ReportModule_Discount), typeof(ReportModule_Incomes),
                    typeof(ReportModule_Production), typeof(ReportModule2_Stock), typeof(ReportModule_Stock) })
                {
                    form.ShowModule(new ModuleRef(new Module { Name = type.Name }, type));
                    // Find searches child controls recursively, and Single fails the test if the
                    // grid is missing or appears twice.
                    var grid = (RadGridView)form.CurrentModule.Controls.Find("grdReports", true).Single();
                    // The module's type name is the failure message, so a failing run names the
                    // module whose list was empty or held something other than a ServerReportItem.
                    Assert.True(grid.Rows.Count > 0 && grid.Rows.All(r => r.DataBoundItem is ServerReportItem), type.Name);
                }

                // the last module shown selected its first report, Stav skladu, in its viewer
                var viewer = (ReportViewer)form.CurrentModule.Controls.Find("reportViewer1", true).Single();
                string mimeType, encoding, extension;
                string[] streams;
                Warning[] warnings;
                string pdf = Path.Combine(Path.GetTempPath(), "sestava-" + Guid.NewGuid().ToString("N") + ".pdf");
                // Render returns the whole PDF as bytes, and the out parameters are required by
                // the signature but not checked.
                File.WriteAllBytes(pdf, viewer.ServerReport.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings));
                string text = PdfText(pdf);
                // The file is deleted before the assertions, so a failing check does not leave it
                // behind in the temp folder.
                File.Delete(pdf);
                Assert.Contains("Stav skladu", text);
                Assert.Contains(name, text);
            }
        }

        /// <summary>
        /// Runs pdftotext with "-" as its output, which writes the text to standard output, and
        /// returns that text.
        /// </summary>
        static string PdfText(string pdf)
        {
            using (var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a large PDF cannot
                // fill the pipe and block the child while the test waits for it to exit.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}
