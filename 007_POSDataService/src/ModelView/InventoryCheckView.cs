/*
 * Maps an inventory check into the flat header row of its printed report.
 */
using System;
using POS.DataService.Model;

namespace POS.DataService.ModelView
{
    /// <summary>The header of a printed inventory check (report data source "InventoryCheck").</summary>
    public class InventoryCheckView
    {
        public int pkID { get; set; }
        public string DocNo { get; set; }
        public DateTime CheckDate { get; set; }
        public string Note { get; set; }
        public string StockName { get; set; }
        public bool IsRecorded { get; set; }

        /// <summary>
        /// The check must not be null. StockName is null when no Stock is loaded, and the other
        /// fields are copied as they are.
        /// </summary>
        public static InventoryCheckView FromInventoryCheck(InventoryCheck inventoryCheck)
        {
            return new InventoryCheckView()
            {
                pkID = inventoryCheck.pkID,
                DocNo = inventoryCheck.DocNo,
                CheckDate = inventoryCheck.CheckDate,
                Note = inventoryCheck.Note,
                StockName = inventoryCheck.Stock != null ? inventoryCheck.Stock.Name : null,
                IsRecorded = inventoryCheck.IsRecorded
            };
        }
    }
}
