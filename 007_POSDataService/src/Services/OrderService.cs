using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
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

        /// <summary>The orders of the stock and type (not deleted) in the state (any for All), for the destination department if given, dated within the days from and to.</summary>
        public IList<Order> GetOrderList(int stockId, int? departmentId, OrderState state, OrderType type, DateTime? from, DateTime? to)
        {
            return GetList<Order>("NOT Deleted AND Stock_FK = @stockId AND orderType = @type AND (@state = 0 OR OrderState = @state) " +
                "AND (@departmentId::integer IS NULL OR DestinationDepartment_FK = @departmentId) " +
                "AND (@from::timestamp IS NULL OR OrderDate >= @from) AND (@to::timestamp IS NULL OR OrderDate < @to)",
                new { stockId, departmentId, state = (int)state, type = (int)type, from = from.HasValue ? from.Value.Date : (DateTime?)null, to = to.HasValue ? to.Value.Date.AddDays(1) : (DateTime?)null },
                "OrderDate DESC, pkID DESC");
        }

        /// <summary>The order with its stock and its items (not deleted), each with its stock item and unit.</summary>
        public Order GetOrder(int orderId)
        {
            Order order = GetById<Order>(orderId);
            if (order != null)
            {
                order.Stock = GetById<Stock>(order.Stock_FK);
                foreach (OrderItem item in GetList<OrderItem>("Order_FK = @orderId AND NOT Deleted", new { orderId }))
                {
                    item.StockItem = GetById<StockItem>(item.StockItem_FK);
                    item.StockItem.StockUnit = GetById<StockUnit>(item.StockItem.StockUnit_FK);
                    order.OrderItem.Add(item);
                }
            }
            return order;
        }

        /// <summary>Checks and stores the order with its items (items marked Deleted stay marked) and returns it read again.</summary>
        public Order SaveOrder(Order order)
        {
            Validate(order);
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                if (order.pkID == 0)
                {
                    order.Created = DateTime.Now;
                }
                order.Modified = DateTime.Now;
                Save(order);
                foreach (OrderItem item in order.OrderItem.Where(p => p.pkID != 0 || !p.Deleted))
                {
                    Validate(item);
                    item.Order_FK = order.pkID;
                    if (item.UnitPriceWithVat == 0)
                    {
                        item.UnitPriceWithVat = Math.Round(item.UnitPrice * (1 + item.VatRate / 100), 2);
                    }
                    item.TotalPrice = (item.ConfirmedQuantity ?? item.Quantity) * item.UnitPrice;
                    item.TotalPriceWithVat = (item.ConfirmedQuantity ?? item.Quantity) * item.UnitPriceWithVat;
                    Save(item);
                }
                tran.Commit();
            }
            return GetOrder(order.pkID);
        }

        /// <summary>Marks the order deleted.</summary>
        public void DeleteOrder(Order order)
        {
            Execute("UPDATE \"order\" SET Deleted = true WHERE pkID = @pkID", new { order.pkID });
            order.Deleted = true;
        }

        /// <summary>
        /// Posts, through the stock service, the stock document of the kind asked for (a receipt from the supplier, a
        /// release or a transfer to a stock of the order's destination department) with the confirmed (else ordered)
        /// quantities, links it to the order and marks the order processed.
        /// </summary>
        public Order ProcessOrder(Order order, StockDocumentType docType, IStockService stockService)
        {
            if (order.StockDocument_FK.HasValue)
            {
                throw new ApplicationException("Z objednávky už byl vytvořen skladový doklad.");
            }
            StockDocument doc = new StockDocument()
            {
                DocType = (int)(docType == StockDocumentType.ReceiptFromSupplier ? StockDocumentType.Receipt : docType),
                DocDate = DateTime.Now,
                Stock_FK = order.Stock_FK,
                Department_FK = ExecuteScalar<int?>("SELECT Department_FK FROM Stock WHERE pkID = @Stock_FK", new { order.Stock_FK }),
                Contact_FK = order.Contact_FK,
                CustomDocNo = order.CustomOrderNo,
                Note = order.Note
            };
            if (docType == StockDocumentType.Transfer)
            {
                doc.DestinationDepartment_FK = order.DestinationDepartment_FK;
                doc.DestinationStock_FK = ExecuteScalar<int?>("SELECT min(pkID) FROM Stock WHERE Department_FK = @DestinationDepartment_FK AND NOT Deleted", new { order.DestinationDepartment_FK });
            }
            foreach (OrderItem item in order.OrderItem.Where(p => !p.Deleted))
            {
                doc.StockTransaction.Add(new StockTransaction() { StockItem_FK = item.StockItem_FK, Quantity = item.ConfirmedQuantity ?? item.Quantity, UnitPrice = item.UnitPrice, VatRate = item.VatRate });
            }
            doc = stockService.SaveStockDocument(doc);
            Execute("UPDATE \"order\" SET StockDocument_FK = @docId, OrderState = @state, Modified = now() WHERE pkID = @pkID",
                new { docId = doc.pkID, state = (int)OrderState.Processed, order.pkID });
            return GetOrder(order.pkID);
        }

        public override void Dispose()
        {
            IDisposable repository = _repository as IDisposable;
            if (repository != null)
            {
                repository.Dispose();
            }
            base.Dispose();
        }
    }
}
