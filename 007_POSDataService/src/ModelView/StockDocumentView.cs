/*
 * Builds the header row of a printed stock document. The stock, destination stock and department
 * names are resolved from lists fetched through the services. The own company name comes from the
 * configured company contact. The totals are summed from the document's transactions.
 */
using System;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Services;

namespace POS.DataService.ModelView
{
    /// <summary>The header of a printed stock document (report data source "StockDocument").</summary>
    public class StockDocumentView
    {
        public int pkID { get; set; }
        public int DocType { get; set; }
        public string DocNo { get; set; }
        public string CustomDocNo { get; set; }
        public DateTime DocDate { get; set; }
        public string Note { get; set; }
        public string StockName { get; set; }
        public string DestinationStockName { get; set; }
        public string DepartmentName { get; set; }
        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalPriceWithVat { get; set; }

        /// <summary>The document with the names of its stocks and department and the own company's name.</summary>
        public static StockDocumentView FromStockDocument(StockDocument document, ISystemService sysService, IStockService stockService)
        {
            // The stock list is fetched once and reused by both name lookups below.
            var stocks = stockService.GetStockList(true);
            // Returns the name of the stock whose pkID equals the id, or null when none matches. A
            // null id never equals an int key, so it also gives null.
            Func<int?, string> stockName = id => stocks.Where(p => p.pkID == id).Select(p => p.Name).FirstOrDefault();
            // A null company contact leaves CompanyName null.
            Contact company = sysService.GetContact((int)sysService.GetConfigValue(ConfigKey.CompanyContactId));
            // The transactions are materialised once so both sums read the same list. Sum over an
            // empty list gives 0.
            var transactions = document.StockTransaction.ToList();
            return new StockDocumentView()
            {
                pkID = document.pkID,
                DocType = document.DocType,
                DocNo = document.DocNo,
                CustomDocNo = document.CustomDocNo,
                DocDate = document.DocDate,
                Note = document.Note,
                StockName = stockName(document.Stock_FK),
                DestinationStockName = stockName(document.DestinationStock_FK),
                DepartmentName = sysService.GetDepartments(true).Where(p => p.pkID == document.Department_FK).Select(p => p.Name).FirstOrDefault(),
                CompanyName = company != null ? company.CompanyName : null,
                ContactName = document.Contact != null ? document.Contact.CompanyName : null,
                TotalPrice = transactions.Sum(p => p.TotalPrice),
                TotalPriceWithVat = transactions.Sum(p => p.TotalPriceWithVat)
            };
        }
    }
}
