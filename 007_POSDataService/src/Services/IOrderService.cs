/*
 * Contract for orders: listing by stock, optional department, state, type and date range, then
 * get, save, delete and processing into a stock document through a given stock service.
 */
using System;
using System.Collections.Generic;
using POS.DataService.Model;

namespace POS.DataService.Services
{
    public interface IOrderService : IBaseService
    {
        IList<Order> GetOrderList(int stockId, int? departmentId, OrderState state, OrderType type, DateTime? from, DateTime? to);
        Order GetOrder(int orderId);
        Order SaveOrder(Order order);
        void DeleteOrder(Order order);
        Order ProcessOrder(Order order, StockDocumentType docType, IStockService stockService);
    }
}
