/*
 * Declares the contract for productions of a stock in a date range (save, delete and create), a
 * buy price per stock item, production orders per plan number and date, and delivery groups with
 * their contacts per day of week and plan number. Three members take an IStockService from the
 * caller, so the caller chooses the stock service those calls use.
 */
using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.ModelView;

namespace POS.DataService.Services
{
    public interface IProductionService : IBaseService
    {
        /// <summary>
        /// Either bound of the date range may be passed as null.
        /// </summary>
        IList<Production> GetProductionList(int stockId, DateTime? from, DateTime? to);
        Production GetProduction(int productionId);
        Production SaveProduction(Production production);
        void DeleteProduction(Production production);
        Production CreateProduction(Production production, IStockService stockService);
        IList<Production> SaveAndCreateProductions(List<Production> productions, IStockService stockService);
        void CreateProductionFromStockItems(IEnumerable<KeyValuePair<StockItem, decimal>> items, DateTime date, IStockService stockService);
        decimal CalculateProductBuyPrice(int stockItemId);
        IList<ProductionOrderView> GetProductionOrder(int? stockId, IList<int> pubProductionIds, int planNo, DateTime date);

        string[] GetDayOfWeeks();
        IList<DeliveryGroup> GetDeliveryGroupList();
        IList<DeliveryGroupContact> GetDeliveryGroupContactList(int deliveryGroupId, int dayOfWeek, int planNo);
        void SaveDeliveryGroupContact(DeliveryGroupContact contact);
        void CopyDeliveryGroup(int deliveryGroupId, int dayOfWeek, IList<int> destinationDays);
        IList<DeliveryGroupView> GetDeliveryGroupListByContact(int contactId);
        void SaveDeliveryGroupList(int contactId, IList<DeliveryGroupView> list);
        DeliveryGroup SaveDeliveryGroup(DeliveryGroup group);
    }
}
