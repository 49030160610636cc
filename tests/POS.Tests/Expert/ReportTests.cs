/*
 * Prints documents through the program's own report definitions and checks the text that pdftotext
 * extracts from the PDF. The invoice test saves an issued invoice for a contact that wants two
 * copies and exports it through PdfInvoiceModule, a subclass that reaches the issued-invoice
 * module's export path. The product list test drives the production module's print dialog, adds a
 * product and renders the viewer it opens. Both tests remove the PDF before asserting on its text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using POS.Tests.DataService;
using Telerik.WinControls.UI;
using Xunit;

using static POS.Tests.Expert.FormDriver;

namespace POS.Tests.Expert
{
    /// <summary>Printed documents: the report definitions of the program filled with its print views.</summary>
    [Collection("Expert")]
    public class ReportTests
    {
        public ReportTests()
        {
            Bootstrapper.ConfigureUnityContainer();
        }

        [Fact]
        public void InvoiceExportedToPdfHoldsItsNumberAndTotalOnEachCopy()
        {
            var invoice = new Invoice { InvoiceType = (int)InvoiceType.Issued, Department_FK = 1, InvoiceDate = DateTime.Today, DueDate = DateTime.Today.AddDays(14) };
            invoice.InvoiceItem.Add(new InvoiceItem { ItemText = "Oprava", Quantity = 2M, UnitPrice = 1234.5M, VatRate = 21M });
            // The contact is inserted with raw SQL so that CountOfCopyOfInvoice can be set to 2,
            // and RETURNING hands back its new pkID as the invoice's contact.
            using (var db = new StockRepository())
                invoice.Contact_FK = db.ExecuteScalar<int>("INSERT INTO Contact (CompanyName, Category, CountOfCopyOfInvoice) VALUES ('Dvě kopie', 1, 2) RETURNING pkID");
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
                invoice = stockService.SaveInvoice(invoice);
            string pdf = Path.Combine(Path.GetTempPath(), "faktura-" + invoice.InvoiceNo + ".pdf");

            using (var form = new MainForm())
            using (var module = new PdfInvoiceModule())
            {
                // The export runs while the main form is logged in as admin.
                Assert.True(form.LogIn("admin", "admin"));
                module.SaveAsPdf(pdf, invoice);
            }

            string text = PdfText(pdf);
            File.Delete(pdf);
            Assert.Contains(invoice.InvoiceNo, text);
            // Splitting on the label's ": " plus the formatted total gives one more part than
            // there are matches, so the minus 1 counts matches: exactly 2, one per copy the
            // contact asks for.
            Assert.Equal(2, text.Split(new[] { ": " + 2987.50M.ToString("N2") }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ProductListPrintListsTheChosenProductsWithQuantityAndPrice()
        {
            StockItem product;
            using (var db = new StockRepository())
            {
                product = TestData.NewStockItem(db, "Výrobek " + Guid.NewGuid().ToString("N").Substring(0, 8));
                // IsProduct and SalePrice are set directly in the database, so the item is a
                // product that the print form accepts and its price is known (45.5).
                db.Execute("UPDATE StockItem SET IsProduct = true, SalePrice = 45.5 WHERE pkID = @pkID", new { product.pkID });
            }
            string pdf = Path.Combine(Path.GetTempPath(), "cenik-" + product.pkID + ".pdf");

            using (var form = new MainForm())
            {
                Assert.True(form.LogIn("admin", "admin"));
                form.ShowModule(new ModuleRef(new Module { Name = "Výroba" }, typeof(ProductionModule)));
                // WithDialog waits for the ProductPrintForm that the click on the
                // PrintProductionList item opens, which sits in the command bar's first row and
                // second strip.
                WithDialog<ProductPrintForm>(f =>
                {
                    // Adds the product with quantity 3 and VAT 21 through the form's own search
                    // callback, as picking it in the search form would.
                    Call(f, "_searchForm_OnStockItemInserting", product, null, 3M, null, 21M, null);
                    // the next dialog is the viewer (a message box instead fails the cast and is closed)
                    WithDialog<Form>(v => { ((ReportViewForm)v).RenderServerToPDF(pdf); v.Close(); }, () => ClickOK(f));
                    // The print form is closed only after the viewer has rendered, so the PDF
                    // exists before the dialog and the module go away.
                    f.Close();
                }, () => form.Controls.OfType<RadCommandBar>().Single().Rows[0].Strips[1].Items["PrintProductionList"].PerformClick());
            }

            string text = PdfText(pdf);
            File.Delete(pdf);
            Assert.Contains(product.Name, text);
            // N2 formats by the current culture, so the expected quantity and price match the
            // culture that the report renders with.
            Assert.Contains(3M.ToString("N2"), text);
            Assert.Contains(45.5M.ToString("N2"), text);
        }

        /// <summary>
        /// Same extraction as in ReportModuleTests, with standard output read fully before waiting
        /// for exit.
        /// </summary>
        static string PdfText(string pdf)
        {
            using (var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }

    /// <summary>The issued-invoice module's export to PDF, as its toolbar item calls it for the selected invoices.</summary>
    public class PdfInvoiceModule : IssuedInvoiceModule
    {
        /// <summary>
        /// Passes a one-invoice list and a file name to the module's export, which writes that
        /// invoice to the file instead of showing it.
        /// </summary>
        public void SaveAsPdf(string fileName, Invoice invoice)
        {
            ShowOrSaveSelectedDocuments(fileName, new List<Invoice> { invoice });
        }
    }
}
