using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class ProductionService : RepositoryBase, IProductionService
    {
        private readonly IProductionRepository _repository;

        public ProductionService(IProductionRepository repository)
        {
            _repository = repository;
        }

        public IList<Production> GetProductionList(int stockId, DateTime? from, DateTime? to) { throw new NotImplementedException(); }
        public Production GetProduction(int productionId) { throw new NotImplementedException(); }
        public Production SaveProduction(Production production) { throw new NotImplementedException(); }
        public void DeleteProduction(Production production) { throw new NotImplementedException(); }
        public Production CreateProduction(Production production, IStockService stockService) { throw new NotImplementedException(); }
        public IList<Production> SaveAndCreateProductions(List<Production> productions, IStockService stockService) { throw new NotImplementedException(); }
        public void CreateProductionFromStockItems(IEnumerable<KeyValuePair<StockItem, decimal>> items, DateTime date, IStockService stockService) { throw new NotImplementedException(); }
        public decimal CalculateProductBuyPrice(int stockItemId) { throw new NotImplementedException(); }
        public IList<ProductionOrderView> GetProductionOrder(int? stockId, IList<int> pubProductionIds, int planNo, DateTime date) { throw new NotImplementedException(); }
        public string[] GetDayOfWeeks() { throw new NotImplementedException(); }
        public IList<DeliveryGroup> GetDeliveryGroupList() { throw new NotImplementedException(); }
        public IList<DeliveryGroupContact> GetDeliveryGroupContactList(int deliveryGroupId, int dayOfWeek, int planNo) { throw new NotImplementedException(); }
        public void SaveDeliveryGroupContact(DeliveryGroupContact contact) { throw new NotImplementedException(); }
        public void CopyDeliveryGroup(int deliveryGroupId, int dayOfWeek, IList<int> destinationDays) { throw new NotImplementedException(); }
        public IList<DeliveryGroupView> GetDeliveryGroupListByContact(int contactId) { throw new NotImplementedException(); }
        public void SaveDeliveryGroupList(int contactId, IList<DeliveryGroupView> list) { throw new NotImplementedException(); }
        public DeliveryGroup SaveDeliveryGroup(DeliveryGroup group) { throw new NotImplementedException(); }
    }
}
