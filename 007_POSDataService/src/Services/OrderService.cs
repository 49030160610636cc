using System;
using System.Collections.Generic;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class OrderService : RepositoryBase, IOrderService
    {
        private readonly IOrderRepository _repository;

        public OrderService(IOrderRepository repository)
        {
            _repository = repository;
        }

        public IList<Order> GetOrderList(int stockId, int? departmentId, OrderState state, OrderType type, DateTime? from, DateTime? to) { throw new NotImplementedException(); }
        public Order GetOrder(int orderId) { throw new NotImplementedException(); }
        public Order SaveOrder(Order order) { throw new NotImplementedException(); }
        public void DeleteOrder(Order order) { throw new NotImplementedException(); }
        public Order ProcessOrder(Order order, StockDocumentType docType, IStockService stockService) { throw new NotImplementedException(); }
    }
}
