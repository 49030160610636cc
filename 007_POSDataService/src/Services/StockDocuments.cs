using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    /// <summary>
    /// Writes the stock documents that orders and productions turn into: the document, numbered from its stock's
    /// sequence of that kind, and its transactions.
    /// </summary>
    internal static class StockDocuments
    {
        public static StockDocument Create(RepositoryBase db, StockDocumentType type, int stockId, int? destinationDepartmentId, DateTime date, string note, IEnumerable<StockTransaction> items)
        {
            if (type == StockDocumentType.ReceiptFromSupplier)
            {
                type = StockDocumentType.Receipt;
            }
            string seq = type == StockDocumentType.Release ? "Seq_Release" : type == StockDocumentType.Transfer ? "Seq_Transfer" : "Seq_Receipt";
            StockDocument doc = new StockDocument()
            {
                DocType = (int)type,
                Stock_FK = stockId,
                DocDate = date,
                Note = note,
                Created = DateTime.Now,
                Modified = DateTime.Now
            };
            doc.DocNo = db.ExecuteScalar<int>("UPDATE Stock SET " + seq + " = " + seq + " + 1 WHERE pkID = @stockId RETURNING " + seq, new { stockId }).ToString();
            doc.pkID = db.ExecuteScalar<int>(
                "INSERT INTO StockDocument (DocType, DocNo, DocDate, Stock_FK, Department_FK, DestinationDepartment_FK, DestinationStock_FK, Note, Created, Modified) " +
                "SELECT @DocType, @DocNo, @DocDate, pkID, Department_FK, COALESCE(@destinationDepartmentId, 0), " +
                "COALESCE((SELECT min(d.pkID) FROM Stock d WHERE d.Department_FK = @destinationDepartmentId AND NOT d.Deleted), 0), @Note, @Created, @Modified " +
                "FROM Stock WHERE pkID = @Stock_FK RETURNING pkID",
                new { doc.DocType, doc.DocNo, doc.DocDate, doc.Stock_FK, destinationDepartmentId, doc.Note, doc.Created, doc.Modified });
            int printOrder = 0;
            foreach (StockTransaction item in items)
            {
                item.StockDocument_FK = doc.pkID;
                item.printOrder = ++printOrder;
                item.UnitPriceWithVat = Math.Round(item.UnitPrice * (1 + item.VatRate / 100), 2);
                item.TotalPrice = item.Quantity * item.UnitPrice;
                item.TotalPriceWithVat = item.Quantity * item.UnitPriceWithVat;
                db.Insert(item);
                doc.StockTransaction.Add(item);
            }
            return doc;
        }
    }
}
