/*
 * Declares the stock contract that StockService implements and that other services receive as a
 * parameter. It covers stocks, departments and units, category trees, stock items with prices,
 * visibility and steps, price and VAT changes, valuation on a date, stock documents and transfers,
 * transaction queues, inventory checks and invoices. The members that take an
 * Expression<Func<StockItem, bool>> filter get it compiled and applied in memory by the
 * implementation, to the items already read for the stock, not in SQL. Quantities derive from
 * document movements, so every write that changes stock goes through SaveStockDocument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using POS.DataService.Model;
using POS.DataService.ModelView;

namespace POS.DataService.Services
{
    public interface IStockService : IBaseService
    {
        /// <summary>
        /// includeDeleted also lists stocks flagged Deleted; a departmentId limits the list to that
        /// department's stocks.
        /// </summary>
        IList<Stock> GetStockList(bool includeDeleted = false, int? departmentId = null);
        bool ContainsStockItems(int stockId);
        IList<Department> GetDepartmentList(bool includeDeleted = false);
        IList<StockUnit> GetUnitList(int? unitGroup = null);

        IList<StockCategory> GetStockCategories(int stockId);
        /// <summary>
        /// A null parentId gives the top-level categories; includeAll keeps deleted categories and
        /// items in the tree.
        /// </summary>
        IList<StockCategory> GetStockCategories(int stockId, int? parentId, bool includeAll);
        StockCategory SaveStockCategory(StockCategory category);
        void DeleteStockCategory(StockCategory category);
        bool ExistReferenceToCategory(StockCategory category);

        StockItem NewStockItem(int taxId);
        StockItem GetStockItem(int stockItemId, bool loadDetails = false);
        /// <summary>
        /// A null stockId searches every stock; searchEan also matches the number against Ean1 and
        /// Ean2, and the result comes loaded with details.
        /// </summary>
        StockItem GetStockItemByItemNo(int? stockId, string itemNo, bool searchEan = false);
        IList<StockItem> GetStockItemList(int? stockId, Expression<Func<StockItem, bool>> filter);
        /// <summary>
        /// sortExpression names StockItem properties, such as "Name DESC, ItemNo"; unknown names
        /// are skipped, and skip and take then cut the page.
        /// </summary>
        IEnumerable<StockItem> GetStockItems(int stockId, Expression<Func<StockItem, bool>> predicate, string sortExpression, int skip, int take);
        int GetCountOfStockItems(int? stockId, Expression<Func<StockItem, bool>> predicate);
        StockItem SaveStockItem(StockItem item);
        StockItem CloneStockItem(StockItem item);
        StockItem GetOrCopyStockItem(StockItem item, int stockId);
        bool CanDeleteStockItem(int stockItemId);
        void DeleteStockItem(StockItem item);
        IList<StockItemDepartmentVisibilityView> GetStockItemVisiblities(int stockItemId);
        void SaveStockItemVisiblities(IList<StockItemDepartmentVisibilityView> list);
        /// <summary>changeType and rounding are the choices of the price change form.</summary>
        void ChangePrices(List<StockItem> items, int priceLevel, decimal percent, object changeType, object rounding);
        void ChangeTax(List<StockItem> items, Tax tax);
        void CopyPriceLevel(List<StockItem> items, int sourcePriceLevel, int targetPriceLevel);
        void ChangeStockItemTransaction(int stockItemId, int destinationStockItemId, decimal quantity);
        void RecalcAveragePrice(int stockItemId, DateTime from);
        /// <summary>
        /// Always false in StockService, which values stock at the moving average purchase price.
        /// </summary>
        bool IsFIFO();
        /// <summary>
        /// Returns the next free code after the highest one of the same shape in the stock, check
        /// digit included.
        /// </summary>
        string GenerateEAN(int stockId, EANCodes type);
        string AddEanCrc(string code);
        decimal GetSalePriceByContact(int contactId, StockItem item, int? priceLevel, out decimal vatRate);

        IList<StockItemView> GetStockOnTheDate(Expression<Func<StockItem, bool>> filter, DateTime date);
        decimal GetQuantityOnTheDate(int stockItemId, DateTime date);
        decimal GetAveragePurchasePriceOnTheDate(int stockItemId, DateTime date);
        decimal GetLastPurchasePriceOnTheDate(int stockItemId, DateTime date);
        /// <summary>
        /// Returns the quantity on the date without the movements of stockDocumentId, so an edited
        /// document is not counted against itself.
        /// </summary>
        decimal CheckAvailableQuantity(int stockItemId, DateTime date, decimal quantity, int? stockDocumentId);
        StockTransaction GetLastTransaction(DateTime date, int stockItemId, StockDocumentType type);

        /// <summary>Stores a stock document with its transactions and changes the stock of its items (other services post their documents through it).</summary>
        StockDocument SaveStockDocument(StockDocument doc);
        IList<StockDocument> GetStockDocumentList(int stockId, StockDocumentType type, DateTime from, DateTime to);
        void DeleteStockDocument(StockDocument doc);
        IList<NonRecievedTransfers> GetNonRecievedTransfers(int? departmentId, int stockId);
        IList<NonRecievedTransfersDetail> GetNonRecievedTransfersDetail(int stockDocumentId);
        void CreateReceiptFromTransfer(int stockDocumentId);

        IList<StockTransactionQueue> GetStockTransactionQueue(int stockId);
        void SaveStockTransactionQueueItem(StockTransactionQueue item);
        void DeleteStockTransactionQueue(List<StockTransactionQueue> queue);
        /// <summary>
        /// Processes every queue entry still waiting, with no cut-off date.
        /// </summary>
        void ProcessTransactionQueue();
        /// <summary>
        /// Entries dated after date are skipped; a null date takes them all.
        /// </summary>
        void ProcessTransactionQueue(IQueryable<StockTransactionQueue> queue, DateTime? date);

        /// <summary>
        /// historyDays reaches back from today for transfers already processed; unprocessed ones
        /// are listed whatever their age.
        /// </summary>
        IList<DepartmentTransactionQueue> GetDepartmentTransactions(int historyDays);
        void ProcessDepartmentTransaction(DepartmentTransactionQueue transaction, DateTime date);

        IList<InventoryCheck> GetInventoryCheckList(int stockId, DateTime? from, DateTime to);
        InventoryCheck GetInventoryCheck(int inventoryCheckId);
        InventoryCheck SaveInventoryCheck(InventoryCheck inventoryCheck);
        void DeleteInventoryCheckItems(List<InventoryCheckItem> items);
        /// <summary>
        /// False while the stock has a check not yet turned into a stock document.
        /// </summary>
        bool IsPossibleToDoInventoryChech(int stockId);
        IList<StockItemView> GetOtherStockItems(InventoryCheck inventoryCheck);
        IList<InventoryCheckItemView> GetInventoryCheckItemView(int inventoryCheckId);
        /// <summary>
        /// Throws when the check already has a stock document; otherwise returns the check
        /// reloaded.
        /// </summary>
        InventoryCheck CreateStockDocumentFromInventoryCheck(int inventoryCheckId);

        IList<Invoice> GetInvoiceList(InvoiceType type, DateTime? from, DateTime? to, int? contactId);
        Invoice GetInvoice(int invoiceId);
        Invoice SaveInvoice(Invoice invoice);
        void DeleteInvoice(Invoice invoice);
        /// <summary>
        /// Does nothing when the contact has no free delivery notes in the range.
        /// </summary>
        void CreateInvoiceFromDeliveryNote(Contact contact, DateTime from, DateTime to);

        IList<Step> GetPOSSteps();
        IList<StepValue> GetPOSStepValueList(int stepId, bool includeHiddenStepValues = false);
        void DeleteStepValue(StepValue stepValue);
        IEnumerable<StockItemStepView> GetStepValuesByStockItem(int stockItemId);
        void SaveStepValues(List<StockItemStepView> values);

        void SendMail(string to, string subject, string body, IList<string> attachments);
        void DeleteInventoryCheck(InventoryCheck inventoryCheck);
        Stock SaveStock(Stock stock);
        /// <summary>
        /// Refused with an exception while the stock still holds items not deleted.
        /// </summary>
        void DeleteStock(Stock stock);
        StepValue GetStepValue(int stepValueId);
        StepValue SaveStepValue(StepValue stepValue);

        /// <summary>The document with its transactions (each with its StockItem and unit), Stock, Stock1 and Contact.</summary>
        StockDocument GetStockDocument(int stockDocumentId);
        /// <summary>The transactions of the item, each with its StockDocument, by document date.</summary>
        IList<StockTransaction> GetStockItemTransactions(int stockItemId);
        /// <summary>Locks (sets locked) the documents of the type (all types for Standard) dated up to the date.</summary>
        void LockStockDocuments(StockDocumentType type, DateTime to);
        StockCategory GetStockCategory(int stockCategoryId);
    }
}
