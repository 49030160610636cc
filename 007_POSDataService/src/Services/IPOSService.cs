/*
 * Contract for the point-of-sale side: POS configs and price levels, bills and invoicing from
 * bills, shifts and cash summaries. It also covers transaction types, complaints, discount
 * definitions with their department and category settings, and vouchers. GetEnumeration and
 * GetContact, used when printing complaints, are not declared here, so they come through
 * IBaseService.
 */
using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;

namespace POS.DataService.Services
{
    public interface IPOSService : IBaseService
    {
        IList<POSConfig> GetPOSConfigList();
        /// <summary>
        /// The two flags choose whether an empty entry and names are included.
        /// </summary>
        IDictionary<int, string> GetPriceLevels(bool includeEmpty, bool includeNames);

        /// <summary>
        /// from is nullable while to is required, so a list can be open-ended at its start only.
        /// </summary>
        IList<POSBill> GetPOSBillList(int posId, DateTime? from, DateTime to, BillStateForList state, int? contactId);
        void CreateInvoiceFromPOSBills(Contact contact, DateTime from, DateTime to, IStockService stockService);

        IList<POSShift> GetPOSShiftList(int posId, DateTime? from, DateTime to);
        void SavePOSShift(POSShift shift);
        IEnumerable<CashSummary> GetCashSummaryByShift(int shiftId);
        void ProcessBills(int posId, int shiftId);

        IList<POSTransactionType> GetPOSTransactionTypes();
        void SavePOSTransactionType(POSTransactionType type);
        void DeletePOSTransactionType(POSTransactionType type);

        IList<Complaint> GetComplaintList(DateTime? from, DateTime? to, ComplaintState state, int? contactId);
        Complaint GetComplaint(int complaintId);
        void SaveComplaint(Complaint complaint);
        void DeleteComplaint(Complaint complaint);

        IList<DiscountDefinition> GetDiscountDefinitionList(DateTime? validDate);
        IList<DiscountDefinition> GetDiscountDefinitionList(DiscountCharacter character);
        DiscountDefinition GetDiscountDefinition(int discountId);
        DiscountDefinition SaveDiscountDefinition(DiscountDefinition discount);
        void DeleteDiscountDefinition(DiscountDefinition discount);
        IList<DiscountDepartmentView> GetDiscountDepartments(DiscountDefinition discount);
        void SaveDiscountDepartment(int discountId, IList<DiscountDepartmentView> list);
        /// <summary>
        /// Category rows and conditions are both keyed by a discount id plus an optimalization task
        /// id.
        /// </summary>
        IList<DiscountStockCategoryView> GetDiscountStockCategories(int discountId, int optimalizationTaskId);
        void SaveDiscountStockCategories(int discountId, IList<DiscountStockCategoryView> list);
        IList<DiscountStockCategoryConditionView> GetDiscountStockCategoryConditions(int discountId, int optimalizationTaskId);
        void SaveDiscountStockCategoryConditions(int discountId, IList<DiscountStockCategoryConditionView> list);
        void SaveDiscountVoucher(DiscountVoucher voucher);
        /// <summary>
        /// Returns a voucher string built for the requested length.
        /// </summary>
        string GenerateVoucher(int length);
        POSConfig GetPOSConfig(int posConfigId);
        POSConfig SavePOSConfig(POSConfig config);
    }
}
