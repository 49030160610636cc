using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.Tests.DataService
{
    /// <summary>Rows the tests of the data layer start from, written with plain SQL.</summary>
    internal static class TestData
    {
        /// <summary>A new stock of department 1.</summary>
        public static int NewStock(RepositoryBase db)
        {
            return db.ExecuteScalar<int>("INSERT INTO Stock (Name, Department_FK) VALUES ('Test', 1) RETURNING pkID");
        }

        /// <summary>A stock item in a new category of stock 1 (unit ks, tax 21 %).</summary>
        public static StockItem NewStockItem(RepositoryBase db, string name, decimal averagePrice = 0, int stockUnitId = 1)
        {
            int categoryId = db.ExecuteScalar<int>("INSERT INTO StockCategory (Name, Stock_FK) VALUES (@name, 1) RETURNING pkID", new { name });
            int id = db.ExecuteScalar<int>("INSERT INTO StockItem (ItemNo, Name, Stock_FK, StockCategory_FK, StockUnit_FK, VatRate_FK, AveragePrice) " +
                "VALUES (@name, @name, 1, @categoryId, @stockUnitId, 1, @averagePrice) RETURNING pkID", new { name, categoryId, stockUnitId, averagePrice });
            return db.GetById<StockItem>(id);
        }
    }
}
