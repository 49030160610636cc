using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using CommonServiceLocator;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Expert;
using POS.Expert.Forms;
using POS.Expert.Modules;
using Xunit;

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
            using (var db = new StockRepository())
                invoice.Contact_FK = db.ExecuteScalar<int>("INSERT INTO Contact (CompanyName, Category, CountOfCopyOfInvoice) VALUES ('Dvě kopie', 1, 2) RETURNING pkID");
            using (var stockService = ServiceLocator.Current.GetInstance<IStockService>())
                invoice = stockService.SaveInvoice(invoice);
            string pdf = Path.Combine(Path.GetTempPath(), "faktura-" + invoice.InvoiceNo + ".pdf");

            using (var form = new MainForm())
            using (var module = new PdfInvoiceModule())
            {
                Assert.True(form.LogIn("admin", "admin"));
                module.SaveAsPdf(pdf, invoice);
            }

            string text = PdfText(pdf);
            File.Delete(pdf);
            Assert.Contains(invoice.InvoiceNo, text);
            Assert.Equal(2, text.Split(new[] { ": " + 2987.50M.ToString("N2") }, StringSplitOptions.None).Length - 1);
        }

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
        public void SaveAsPdf(string fileName, Invoice invoice)
        {
            ShowOrSaveSelectedDocuments(fileName, new List<Invoice> { invoice });
        }
    }
}
