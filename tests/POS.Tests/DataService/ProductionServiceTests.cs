/*
 * Integration tests for ProductionService on a live database, working alongside the order, account
 * and stock services. One test follows a customer order through the production plan into a
 * processed production with its stock receipt, and checks the buy price worked out from the
 * recipe. The other assigns a delivery group for one day slot and copies it to other days. The
 * expected numbers follow from the recipe and order values set inside each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;
using POS.DataService.Services;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IProductionService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class ProductionServiceTests
    {
        [Fact]
        public void ProductionFromACustomerOrderIsCreatedAtTheBuyPriceOfItsComponents()
        {
            using (var service = new ProductionService(new ProductionRepository()))
            using (var orders = new OrderService(new OrderRepository()))
            using (var accounts = new AccountService(new AccountRepository()))
            using (var stock = new StockService(new StockRepository()))
            {
                StockItem flour = TestData.NewStockItem(service, "Mouka", 20, 2);
                StockItem bread = TestData.NewStockItem(service, "Chléb");
                // Raw SQL turns the bread into a product that yields 1 per recipe.
                service.Execute("UPDATE StockItem SET IsProduct = true, ProductQuantity = 1 WHERE pkID = @pkID", new { bread.pkID });
                // The recipe uses 500 of flour in unit 3 with a 10 percent loss. The bread's buy
                // price must come out as 11.
                service.Insert(new StockProductItem() { ParentStockItem_FK = bread.pkID, StockItem_FK = flour.pkID, Quantity = 500, StockUnit_FK = 3, LossInPercent = 10 });
                Assert.Equal(11M, service.CalculateProductBuyPrice(bread.pkID));

                // The ProductBuyer category and PriceLevel 2 are what the production plan is
                // expected to pick up.
                Contact customer = accounts.SaveContact(new Contact() { Category = (int)ContactCategory.ProductBuyer, CompanyName = "Bistro", PriceLevel = 2 });
                Order order = new Order() { orderType = (int)OrderType.CustomerOrder, OrderDate = DateTime.Today.AddHours(6), Stock_FK = 1, Contact_FK = customer.pkID };
                order.OrderItem.Add(new OrderItem() { StockItem_FK = bread.pkID, Quantity = 4, UnitPrice = 30, VatRate = 12 });
                orders.SaveOrder(order);

                // With 1 as the third argument, today's plan shows this customer's 4 breads as
                // DatePlan with price level 2. With 2 there is no row for them.
                ProductionOrderView planned = service.GetProductionOrder(null, null, 1, DateTime.Today).Single(p => p.Contact != null && p.Contact.pkID == customer.pkID);
                Assert.Equal(4M, planned.DatePlan);
                Assert.Equal(2, planned.PriceLevel);
                Assert.Empty(service.GetProductionOrder(null, null, 2, DateTime.Today).Where(p => p.Contact != null && p.Contact.pkID == customer.pkID));

                Production production = new Production() { DocDate = DateTime.Now, Stock_FK = 1, PlanNo = 1 };
                // The production line takes the planned quantity and the computed buy price.
                production.ProductionItem.Add(new ProductionItem() { StockItem_FK = bread.pkID, Quantity = planned.DatePlan.Value, UnitPrice = service.CalculateProductBuyPrice(bread.pkID), VatRate = 12 });
                // Saving with the stock service must process the production at once and link it to
                // a receipt document.
                Production created = service.SaveAndCreateProductions(new List<Production> { production }, stock).Single();

                Assert.True(created.IsProcessed);
                var moves = service.GetList<StockTransaction>("StockDocument_FK = @id", new { id = created.Receipt_FK.Value });
                Assert.Equal(4M, moves.Single(p => p.StockItem_FK == bread.pkID).Quantity);
                // The flour movement of -2.2 is 4 × 0.5 × 1.1, which is 500 in unit 3 per bread
                // taken as 0.5 of flour's own quantity plus the 10 percent loss.
                Assert.Equal(-2.2M, moves.Single(p => p.StockItem_FK == flour.pkID).Quantity);
                Assert.Equal(4M, service.GetById<StockItem>(bread.pkID).Quantity);
                // A processed production can no longer be saved.
                Assert.Throws<ApplicationException>(() => service.SaveProduction(created));
            }
        }

        [Fact]
        public void DeliveryGroupOfOneDayIsCopiedToOtherDays()
        {
            using (var service = new ProductionService(new ProductionRepository()))
            using (var accounts = new AccountService(new AccountRepository()))
            {
                DeliveryGroup group = service.Insert(new DeliveryGroup() { Name = "Trasa" });
                Contact contact = accounts.SaveContact(new Contact() { Category = (int)ContactCategory.NormalCanteen, CompanyName = "Jídelna" });
                // Each row holds one group id per day slot, GroupID1 to GroupID7. Setting the
                // first row's GroupID1 puts the contact in the group for slot 1.
                IList<DeliveryGroupView> plans = service.GetDeliveryGroupListByContact(contact.pkID);
                plans[0].GroupID1 = group.pkID;
                service.SaveDeliveryGroupList(contact.pkID, plans);
                // Saving the same list twice must not duplicate the membership, because the
                // contact is still listed once for slot 1.
                service.SaveDeliveryGroupList(contact.pkID, plans);

                // Copying from slot 1 to slots 3 and 5 must fill GroupID3 and GroupID5 and leave
                // the other slots at 0, as the last assertion shows.
                service.CopyDeliveryGroup(group.pkID, 1, new List<int> { 3, 5 });

                Assert.Equal(contact.pkID, service.GetDeliveryGroupContactList(group.pkID, 1, 1).Single().Contact.pkID);
                Assert.Single(service.GetDeliveryGroupContactList(group.pkID, 5, 1));
                DeliveryGroupView plan1 = service.GetDeliveryGroupListByContact(contact.pkID)[0];
                Assert.Equal(new[] { group.pkID, 0, group.pkID, 0, group.pkID, 0, 0 },
                    new[] { plan1.GroupID1, plan1.GroupID2, plan1.GroupID3, plan1.GroupID4, plan1.GroupID5, plan1.GroupID6, plan1.GroupID7 });
            }
        }
    }
}
