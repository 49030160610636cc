using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class POSService : RepositoryBase, IPOSService
    {
        private readonly IPOSRepository _repository;

        public POSService(IPOSRepository repository)
        {
            _repository = repository;
        }

        public IList<POSConfig> GetPOSConfigList() { throw new NotImplementedException(); }
        public IDictionary<int, string> GetPriceLevels(bool includeEmpty, bool includeNames) { throw new NotImplementedException(); }
        public IList<POSBill> GetPOSBillList(int posId, DateTime? from, DateTime to, BillStateForList state, int? contactId) { throw new NotImplementedException(); }
        public void CreateInvoiceFromPOSBills(Contact contact, DateTime from, DateTime to, IStockService stockService) { throw new NotImplementedException(); }
        public IList<POSShift> GetPOSShiftList(int posId, DateTime? from, DateTime to) { throw new NotImplementedException(); }
        public void SavePOSShift(POSShift shift) { throw new NotImplementedException(); }
        public IEnumerable<CashSummary> GetCashSummaryByShift(int shiftId) { throw new NotImplementedException(); }
        public void ProcessBills(int posId, int shiftId) { throw new NotImplementedException(); }
        public IList<POSTransactionType> GetPOSTransactionTypes() { throw new NotImplementedException(); }
        public void SavePOSTransactionType(POSTransactionType type) { throw new NotImplementedException(); }
        public void DeletePOSTransactionType(POSTransactionType type) { throw new NotImplementedException(); }
        public IList<Complaint> GetComplaintList(DateTime? from, DateTime? to, ComplaintState state, int? contactId) { throw new NotImplementedException(); }
        public Complaint GetComplaint(int complaintId) { throw new NotImplementedException(); }
        public void SaveComplaint(Complaint complaint) { throw new NotImplementedException(); }
        public void DeleteComplaint(Complaint complaint) { throw new NotImplementedException(); }
        public IList<DiscountDefinition> GetDiscountDefinitionList(DateTime? validDate) { throw new NotImplementedException(); }
        public IList<DiscountDefinition> GetDiscountDefinitionList(DiscountCharacter character) { throw new NotImplementedException(); }
        public DiscountDefinition GetDiscountDefinition(int discountId) { throw new NotImplementedException(); }
        public DiscountDefinition SaveDiscountDefinition(DiscountDefinition discount) { throw new NotImplementedException(); }
        public void DeleteDiscountDefinition(DiscountDefinition discount) { throw new NotImplementedException(); }
        public IList<DiscountDepartmentView> GetDiscountDepartments(DiscountDefinition discount) { throw new NotImplementedException(); }
        public void SaveDiscountDepartment(int discountId, IList<DiscountDepartmentView> list) { throw new NotImplementedException(); }
        public IList<DiscountStockCategoryView> GetDiscountStockCategories(int discountId, int optimalizationTaskId) { throw new NotImplementedException(); }
        public void SaveDiscountStockCategories(int discountId, IList<DiscountStockCategoryView> list) { throw new NotImplementedException(); }
        public IList<DiscountStockCategoryConditionView> GetDiscountStockCategoryConditions(int discountId, int optimalizationTaskId) { throw new NotImplementedException(); }
        public void SaveDiscountStockCategoryConditions(int discountId, IList<DiscountStockCategoryConditionView> list) { throw new NotImplementedException(); }
        public void SaveDiscountVoucher(DiscountVoucher voucher) { throw new NotImplementedException(); }
        public string GenerateVoucher(int length) { throw new NotImplementedException(); }
        public POSConfig GetPOSConfig(int posConfigId) { throw new NotImplementedException(); }
        public POSConfig SavePOSConfig(POSConfig config) { throw new NotImplementedException(); }
    }
}
