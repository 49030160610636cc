using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class StockService : RepositoryBase, IStockService
    {
        private readonly IStockRepository _repository;

        public StockService(IStockRepository repository)
        {
            _repository = repository;
        }

        public IList<Stock> GetStockList(bool includeDeleted = false, int? departmentId = null) { throw new NotImplementedException(); }
        public bool ContainsStockItems(int stockId) { throw new NotImplementedException(); }
        public IList<Department> GetDepartmentList(bool includeDeleted = false) { throw new NotImplementedException(); }
        public IList<StockUnit> GetUnitList(int? unitGroup = null) { throw new NotImplementedException(); }
        public IList<StockCategory> GetStockCategories(int stockId) { throw new NotImplementedException(); }
        public IList<StockCategory> GetStockCategories(int stockId, int? parentId, bool includeAll) { throw new NotImplementedException(); }
        public StockCategory SaveStockCategory(StockCategory category) { throw new NotImplementedException(); }
        public void DeleteStockCategory(StockCategory category) { throw new NotImplementedException(); }
        public bool ExistReferenceToCategory(StockCategory category) { throw new NotImplementedException(); }
        public StockItem NewStockItem(int taxId) { throw new NotImplementedException(); }
        public StockItem GetStockItem(int stockItemId, bool loadDetails = false) { throw new NotImplementedException(); }
        public StockItem GetStockItemByItemNo(int? stockId, string itemNo, bool searchEan = false) { throw new NotImplementedException(); }
        public IList<StockItem> GetStockItemList(int? stockId, Expression<Func<StockItem, bool>> filter) { throw new NotImplementedException(); }
        public IEnumerable<StockItem> GetStockItems(int stockId, Expression<Func<StockItem, bool>> predicate, string sortExpression, int skip, int take) { throw new NotImplementedException(); }
        public int GetCountOfStockItems(int? stockId, Expression<Func<StockItem, bool>> predicate) { throw new NotImplementedException(); }
        public StockItem SaveStockItem(StockItem item) { throw new NotImplementedException(); }
        public StockItem CloneStockItem(StockItem item) { throw new NotImplementedException(); }
        public StockItem GetOrCopyStockItem(StockItem item, int stockId) { throw new NotImplementedException(); }
        public bool CanDeleteStockItem(int stockItemId) { throw new NotImplementedException(); }
        public void DeleteStockItem(StockItem item) { throw new NotImplementedException(); }
        public IList<StockItemDepartmentVisibilityView> GetStockItemVisiblities(int stockItemId) { throw new NotImplementedException(); }
        public void SaveStockItemVisiblities(IList<StockItemDepartmentVisibilityView> list) { throw new NotImplementedException(); }
        public void ChangePrices(List<StockItem> items, int priceLevel, decimal percent, object changeType, object rounding) { throw new NotImplementedException(); }
        public void ChangeTax(List<StockItem> items, Tax tax) { throw new NotImplementedException(); }
        public void CopyPriceLevel(List<StockItem> items, int sourcePriceLevel, int targetPriceLevel) { throw new NotImplementedException(); }
        public void ChangeStockItemTransaction(int stockItemId, int destinationStockItemId, decimal quantity) { throw new NotImplementedException(); }
        public void RecalcAveragePrice(int stockItemId, DateTime from) { throw new NotImplementedException(); }
        public bool IsFIFO() { throw new NotImplementedException(); }
        public string GenerateEAN(int stockId, EANCodes type) { throw new NotImplementedException(); }
        public string AddEanCrc(string code) { throw new NotImplementedException(); }
        public decimal GetSalePriceByContact(int contactId, StockItem item, int? priceLevel, out decimal vatRate) { throw new NotImplementedException(); }
        public IList<StockItemView> GetStockOnTheDate(Expression<Func<StockItem, bool>> filter, DateTime date) { throw new NotImplementedException(); }
        public decimal GetQuantityOnTheDate(int stockItemId, DateTime date) { throw new NotImplementedException(); }
        public decimal GetAveragePurchasePriceOnTheDate(int stockItemId, DateTime date) { throw new NotImplementedException(); }
        public decimal GetLastPurchasePriceOnTheDate(int stockItemId, DateTime date) { throw new NotImplementedException(); }
        public decimal CheckAvailableQuantity(int stockItemId, DateTime date, decimal quantity, int? stockDocumentId) { throw new NotImplementedException(); }
        public StockTransaction GetLastTransaction(DateTime date, int stockItemId, StockDocumentType type) { throw new NotImplementedException(); }
        public IList<StockDocument> GetStockDocumentList(int stockId, StockDocumentType type, DateTime from, DateTime to) { throw new NotImplementedException(); }
        public void DeleteStockDocument(StockDocument doc) { throw new NotImplementedException(); }
        public IList<NonRecievedTransfers> GetNonRecievedTransfers(int? departmentId, int stockId) { throw new NotImplementedException(); }
        public IList<NonRecievedTransfersDetail> GetNonRecievedTransfersDetail(int stockDocumentId) { throw new NotImplementedException(); }
        public void CreateReceiptFromTransfer(int stockDocumentId) { throw new NotImplementedException(); }
        public IList<StockTransactionQueue> GetStockTransactionQueue(int stockId) { throw new NotImplementedException(); }
        public void SaveStockTransactionQueueItem(StockTransactionQueue item) { throw new NotImplementedException(); }
        public void DeleteStockTransactionQueue(List<StockTransactionQueue> queue) { throw new NotImplementedException(); }
        public void ProcessTransactionQueue() { throw new NotImplementedException(); }
        public void ProcessTransactionQueue(IQueryable<StockTransactionQueue> queue, DateTime? date) { throw new NotImplementedException(); }
        public IList<DepartmentTransactionQueue> GetDepartmentTransactions(int historyDays) { throw new NotImplementedException(); }
        public void ProcessDepartmentTransaction(DepartmentTransactionQueue transaction, DateTime date) { throw new NotImplementedException(); }
        public IList<InventoryCheck> GetInventoryCheckList(int stockId, DateTime? from, DateTime to) { throw new NotImplementedException(); }
        public InventoryCheck GetInventoryCheck(int inventoryCheckId) { throw new NotImplementedException(); }
        public InventoryCheck SaveInventoryCheck(InventoryCheck inventoryCheck) { throw new NotImplementedException(); }
        public void DeleteInventoryCheckItems(List<InventoryCheckItem> items) { throw new NotImplementedException(); }
        public bool IsPossibleToDoInventoryChech(int stockId) { throw new NotImplementedException(); }
        public IList<StockItemView> GetOtherStockItems(InventoryCheck inventoryCheck) { throw new NotImplementedException(); }
        public IList<InventoryCheckItemView> GetInventoryCheckItemView(int inventoryCheckId) { throw new NotImplementedException(); }
        public InventoryCheck CreateStockDocumentFromInventoryCheck(int inventoryCheckId) { throw new NotImplementedException(); }
        public IList<Invoice> GetInvoiceList(InvoiceType type, DateTime? from, DateTime? to, int? contactId) { throw new NotImplementedException(); }
        public Invoice GetInvoice(int invoiceId) { throw new NotImplementedException(); }
        public Invoice SaveInvoice(Invoice invoice) { throw new NotImplementedException(); }
        public void DeleteInvoice(Invoice invoice) { throw new NotImplementedException(); }
        public void CreateInvoiceFromDeliveryNote(Contact contact, DateTime from, DateTime to) { throw new NotImplementedException(); }
        public IList<Step> GetPOSSteps() { throw new NotImplementedException(); }
        public IList<StepValue> GetPOSStepValueList(int stepId, bool includeHiddenStepValues = false) { throw new NotImplementedException(); }
        public void DeleteStepValue(StepValue stepValue) { throw new NotImplementedException(); }
        public IEnumerable<StockItemStepView> GetStepValuesByStockItem(int stockItemId) { throw new NotImplementedException(); }
        public void SaveStepValues(List<StockItemStepView> values) { throw new NotImplementedException(); }
        public void SendMail(string to, string subject, string body, IList<string> attachments) { throw new NotImplementedException(); }
        public void DeleteInventoryCheck(InventoryCheck inventoryCheck) { throw new NotImplementedException(); }
        public Stock SaveStock(Stock stock) { throw new NotImplementedException(); }
        public void DeleteStock(Stock stock) { throw new NotImplementedException(); }
    }
}
