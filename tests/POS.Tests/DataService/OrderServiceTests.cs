/*
 * Integration tests for OrderService on a live database: saving orders with their items,
 * processing an order into a stock receipt, and filtering the order list. NewOrder gives every
 * item quantity 10, confirmed quantity 8, unit price 5 and VAT 21, so the expected totals and
 * stock movements can be worked out from those numbers. Processing needs a StockService opened
 * alongside, which is passed to ProcessOrder.
 */
using System;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IOrderService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class OrderServiceTests
    {
        private static Order NewOrder(OrderService service, int stockId, OrderType type, DateTime date, params StockItem[] items)
        {
            // Every order starts in state New. The list test relies on this, since none of its
            // orders is Confirmed.
            Order order = new Order() { orderType = (int)type, OrderDate = date, OrderState = (int)OrderState.New, Stock_FK = stockId, CustomOrderNo = "OBJ-1" };
            foreach (StockItem item in items)
            {
                order.OrderItem.Add(new OrderItem() { StockItem_FK = item.pkID, Quantity = 10, ConfirmedQuantity = 8, UnitPrice = 5, VatRate = 21 });
            }
            return service.SaveOrder(order);
        }

        [Fact]
        public void OrderIsProcessedIntoAReceiptOfItsConfirmedQuantities()
        {
            using (var service = new OrderService(new OrderRepository()))
            using (var stock = new StockService(new StockRepository()))
            {
                StockItem milk = TestData.NewStockItem(service, "Mléko"), bread = TestData.NewStockItem(service, "Chléb");
                Order order = NewOrder(service, 1, OrderType.IssuedOrder, DateTime.Today, milk, bread);
                // Marking the bread item deleted and saving again leaves only milk. The expected
                // TotalPrice of 40 is the confirmed 8 times the unit price 5, not the ordered 10 ×
                // 5 = 50.
                order.OrderItem.Single(p => p.StockItem_FK == bread.pkID).Deleted = true;
                order = service.SaveOrder(order);
                Assert.Equal(40M, order.OrderItem.Single().TotalPrice);

                // Processing with ReceiptFromSupplier is expected to store a document of the plain
                // Receipt type. That document holds one transaction of the confirmed 8 for milk,
                // the bread line having been deleted, and milk's stock quantity then reads 8.
                Order processed = service.ProcessOrder(order, StockDocumentType.ReceiptFromSupplier, stock);
                Assert.Equal((int)OrderState.Processed, processed.OrderState);
                var doc = service.GetById<StockDocument>(processed.StockDocument_FK.Value);
                Assert.Equal((int)StockDocumentType.Receipt, doc.DocType);
                var trans = service.GetList<StockTransaction>("StockDocument_FK = @id", new { id = doc.pkID }).Single();
                Assert.Equal(milk.pkID, trans.StockItem_FK);
                Assert.Equal(8M, trans.Quantity);
                Assert.Equal(8M, service.GetById<StockItem>(milk.pkID).Quantity);
                // Processing the same order a second time must throw, so an order is booked to
                // stock only once.
                Assert.Throws<ApplicationException>(() => service.ProcessOrder(processed, StockDocumentType.ReceiptFromSupplier, stock));
            }
        }

        [Fact]
        public void OrderListFiltersByTypeStateAndDays()
        {
            using (var service = new OrderService(new OrderRepository()))
            {
                // A fixed past day keeps these orders apart from other orders dated today, and the
                // list is asked only for the stock made by TestData.NewStock.
                DateTime day = new DateTime(2001, 2, 3);
                int stockId = TestData.NewStock(service);
                Order received = NewOrder(service, stockId, OrderType.RecievedOrder, day.AddHours(15));
                Order issued = NewOrder(service, stockId, OrderType.IssuedOrder, day);
                NewOrder(service, stockId, OrderType.RecievedOrder, day.AddDays(1));

                // Asking from day to day must include the order at 15:00 of that day and leave out
                // the one a day later, so the end date is taken as the whole day rather than its
                // midnight.
                var list = service.GetOrderList(stockId, null, OrderState.All, OrderType.RecievedOrder, day, day);
                Assert.Equal(new[] { received.pkID }, list.Select(p => p.pkID));
                Assert.Empty(service.GetOrderList(stockId, null, OrderState.Confirmed, OrderType.IssuedOrder, day, day));
                // Once deleted, the issued order is no longer listed even with OrderState.All.
                service.DeleteOrder(issued);
                Assert.Empty(service.GetOrderList(stockId, null, OrderState.All, OrderType.IssuedOrder, day, day));
            }
        }
    }
}
