using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Npgsql;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class ProductionService : RepositoryBase, IProductionService
    {
        private readonly IProductionRepository _repository;

        /// <summary>Plans a contact can be delivered in (the plan choices of the forms).</summary>
        private const int PlanCount = 10;

        /// <summary>
        /// The components of a product per one unit of it: quantity in the component's unit (the recipe's unit converted
        /// by the unit ratios), with the loss added, divided by the quantity the recipe makes.
        /// </summary>
        private const string ComponentSql =
            "SELECT c.pkID AS StockItem_FK, c.AveragePrice AS UnitPrice, t.Value AS VatRate, " +
            "round(p.Quantity * (1 + p.LossInPercent / 100) * COALESCE(NULLIF(u.Ratio, 0) / NULLIF(cu.Ratio, 0), 1) / COALESCE(NULLIF(s.ProductQuantity, 0), 1), 6) AS Quantity " +
            "FROM StockProductItem p JOIN StockItem s ON s.pkID = p.ParentStockItem_FK JOIN StockItem c ON c.pkID = p.StockItem_FK " +
            "LEFT JOIN Tax t ON t.pkID = c.VatRate_FK LEFT JOIN StockUnit u ON u.pkID = p.StockUnit_FK LEFT JOIN StockUnit cu ON cu.pkID = c.StockUnit_FK " +
            "WHERE p.ParentStockItem_FK = @stockItemId AND NOT p.Deleted ORDER BY p.pkID";

        public ProductionService(IProductionRepository repository)
        {
            _repository = repository;
        }

        /// <summary>The productions of the stock (not deleted) from the moment <paramref name="from"/> to the end of the day <paramref name="to"/>.</summary>
        public IList<Production> GetProductionList(int stockId, DateTime? from, DateTime? to)
        {
            return GetList<Production>("NOT Deleted AND Stock_FK = @stockId AND (@from::timestamp IS NULL OR DocDate >= @from) AND (@to::timestamp IS NULL OR DocDate < @to)",
                new { stockId, from, to = to.HasValue ? to.Value.Date.AddDays(1) : (DateTime?)null }, "DocDate DESC, pkID DESC");
        }

        /// <summary>The production with its items (not deleted), each with its stock item and unit.</summary>
        public Production GetProduction(int productionId)
        {
            Production production = GetById<Production>(productionId);
            if (production != null)
            {
                foreach (ProductionItem item in GetList<ProductionItem>("Production_FK = @productionId AND NOT Deleted", new { productionId }, "PrintOrder, pkID"))
                {
                    item.StockItem = GetStockItem(item.StockItem_FK);
                    production.ProductionItem.Add(item);
                }
            }
            return production;
        }

        /// <summary>Checks and stores a production not yet created (numbered in its stock's series when new), with its items, and returns it read again.</summary>
        public Production SaveProduction(Production production)
        {
            Validate(production);
            if (production.pkID != 0 && ExecuteScalar<int?>("SELECT Receipt_FK FROM Production WHERE pkID = @pkID", new { production.pkID }).HasValue)
            {
                throw new ApplicationException("Výroba už byla vytvořena, nelze ji měnit.");
            }
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                if (production.pkID == 0)
                {
                    production.Created = DateTime.Now;
                    if (string.IsNullOrEmpty(production.DocNo))
                    {
                        production.DocNo = string.Format("VR{0}-{1:D5}", production.Stock_FK,
                            ExecuteScalar<int>("SELECT count(*) + 1 FROM Production WHERE Stock_FK = @Stock_FK", new { production.Stock_FK }));
                    }
                }
                production.Modified = DateTime.Now;
                Save(production);
                foreach (ProductionItem item in production.ProductionItem.Where(p => p.pkID != 0 || !p.Deleted))
                {
                    item.Production_FK = production.pkID;
                    item.UnitPriceWithVat = Math.Round(item.UnitPrice * (1 + item.VatRate / 100), 2);
                    Save(item);
                }
                tran.Commit();
            }
            return GetProduction(production.pkID);
        }

        /// <summary>Marks a production not yet created deleted.</summary>
        public void DeleteProduction(Production production)
        {
            if (ExecuteScalar<int?>("SELECT Receipt_FK FROM Production WHERE pkID = @pkID", new { production.pkID }).HasValue)
            {
                throw new ApplicationException("Výroba už byla vytvořena, nelze ji smazat.");
            }
            Execute("UPDATE Production SET Deleted = true WHERE pkID = @pkID", new { production.pkID });
            production.Deleted = true;
        }

        /// <summary>
        /// Creates the saved production: posts, through the stock service, one stock document of the kind Production that
        /// receives the products at their prices and takes out their components at their average prices; the production
        /// points at it and is processed.
        /// </summary>
        public Production CreateProduction(Production production, IStockService stockService)
        {
            Production saved = GetProduction(production.pkID);
            if (saved.Receipt_FK.HasValue)
            {
                throw new ApplicationException("Výroba už byla vytvořena.");
            }
            StockDocument doc = new StockDocument()
            {
                DocType = (int)StockDocumentType.Production,
                DocDate = saved.DocDate ?? DateTime.Now,
                Stock_FK = saved.Stock_FK,
                Department_FK = ExecuteScalar<int?>("SELECT Department_FK FROM Stock WHERE pkID = @Stock_FK", new { saved.Stock_FK }),
                CustomDocNo = saved.DocNo,
                Note = saved.Note
            };
            foreach (ProductionItem item in saved.ProductionItem)
            {
                doc.StockTransaction.Add(new StockTransaction() { StockItem_FK = item.StockItem_FK, Quantity = item.Quantity, UnitPrice = item.UnitPrice, VatRate = item.VatRate });
                foreach (StockTransaction component in Query<StockTransaction>(ComponentSql, new { stockItemId = item.StockItem_FK }))
                {
                    component.Quantity = -component.Quantity * item.Quantity;
                    doc.StockTransaction.Add(component);
                }
            }
            doc = stockService.SaveStockDocument(doc);
            Execute("UPDATE Production SET Receipt_FK = @docId, IsProcessed = true, Modified = now() WHERE pkID = @pkID", new { docId = doc.pkID, saved.pkID });
            return GetProduction(production.pkID);
        }

        public IList<Production> SaveAndCreateProductions(List<Production> productions, IStockService stockService)
        {
            return productions.Select(p => CreateProduction(SaveProduction(p), stockService)).ToList();
        }

        /// <summary>Produces the quantities of the products on the date: one production per stock, priced from the components.</summary>
        public void CreateProductionFromStockItems(IEnumerable<KeyValuePair<StockItem, decimal>> items, DateTime date, IStockService stockService)
        {
            foreach (var stock in items.Where(p => p.Value > 0).GroupBy(p => p.Key.Stock_FK))
            {
                Production production = new Production() { DocDate = date, Stock_FK = stock.Key, PlanNo = 1 };
                foreach (var item in stock)
                {
                    production.ProductionItem.Add(new ProductionItem()
                    {
                        PrintOrder = 1,
                        StockItem_FK = item.Key.pkID,
                        Quantity = item.Value,
                        UnitPrice = Math.Round(CalculateProductBuyPrice(item.Key.pkID), 2, MidpointRounding.AwayFromZero),
                        VatRate = ExecuteScalar<decimal>("SELECT Value FROM Tax WHERE pkID = @VatRate_FK", new { item.Key.VatRate_FK })
                    });
                }
                CreateProduction(SaveProduction(production), stockService);
            }
        }

        /// <summary>The buy price of one unit of the product: its components at their average prices.</summary>
        public decimal CalculateProductBuyPrice(int stockItemId)
        {
            return Query<StockTransaction>(ComponentSql, new { stockItemId }).Sum(p => p.Quantity * p.UnitPrice);
        }

        /// <summary>
        /// What the customers ordered (customer orders of the date, confirmed else ordered quantities) of the products
        /// of the stock (any for null) and the pub productions (any for null), for the customers delivered in the plan on
        /// that weekday (those in no delivery group that day in plan 1).
        /// </summary>
        public IList<ProductionOrderView> GetProductionOrder(int? stockId, IList<int> pubProductionIds, int planNo, DateTime date)
        {
            var rows = Query<(int? ContactId, int StockItemId, decimal DatePlan)>(
                "SELECT o.Contact_FK, i.StockItem_FK, sum(COALESCE(i.ConfirmedQuantity, i.Quantity)) " +
                "FROM \"order\" o JOIN OrderItem i ON i.Order_FK = o.pkID AND NOT i.Deleted JOIN StockItem s ON s.pkID = i.StockItem_FK " +
                "WHERE NOT o.Deleted AND o.orderType = @type AND o.OrderDate >= @day AND o.OrderDate < @day + interval '1 day' AND s.IsProduct " +
                "AND (@stockId::integer IS NULL OR s.Stock_FK = @stockId) AND (@ids::integer[] IS NULL OR s.PubProduction_FK = ANY(@ids)) " +
                "AND (EXISTS (SELECT 1 FROM DeliveryGroupContact g WHERE g.Contact_FK = o.Contact_FK AND g.DayOfWeek = @dayOfWeek AND g.PlanNo = @planNo AND NOT g.Deleted) " +
                "OR @planNo = 1 AND NOT EXISTS (SELECT 1 FROM DeliveryGroupContact g WHERE g.Contact_FK = o.Contact_FK AND g.DayOfWeek = @dayOfWeek AND NOT g.Deleted)) " +
                "GROUP BY o.Contact_FK, i.StockItem_FK ORDER BY o.Contact_FK, i.StockItem_FK",
                new
                {
                    type = (int)OrderType.CustomerOrder, day = date.Date, stockId, ids = pubProductionIds == null ? null : pubProductionIds.ToArray(),
                    dayOfWeek = ((int)date.DayOfWeek + 6) % 7 + 1, planNo
                });
            Dictionary<int, Contact> contacts = new Dictionary<int, Contact>();
            Dictionary<int, StockItem> stockItems = new Dictionary<int, StockItem>();
            List<ProductionOrderView> result = new List<ProductionOrderView>();
            foreach (var row in rows)
            {
                Contact contact = null;
                if (row.ContactId.HasValue && !contacts.TryGetValue(row.ContactId.Value, out contact))
                {
                    contacts.Add(row.ContactId.Value, contact = GetById<Contact>(row.ContactId.Value));
                }
                StockItem stockItem;
                if (!stockItems.TryGetValue(row.StockItemId, out stockItem))
                {
                    stockItems.Add(row.StockItemId, stockItem = GetStockItem(row.StockItemId));
                }
                result.Add(new ProductionOrderView()
                {
                    Contact = contact,
                    StockItem = stockItem,
                    DatePlan = row.DatePlan,
                    PriceLevel = contact != null ? contact.PriceLevel : null,
                    DatePriceLevel = contact != null ? contact.PriceLevel : null
                });
            }
            return result;
        }

        /// <summary>The stock item with its unit, tax and category (the production forms show them).</summary>
        private StockItem GetStockItem(int stockItemId)
        {
            StockItem item = GetById<StockItem>(stockItemId);
            item.StockUnit = GetById<StockUnit>(item.StockUnit_FK);
            item.Tax = GetById<Tax>(item.VatRate_FK);
            item.StockCategory = GetById<StockCategory>(item.StockCategory_FK);
            return item;
        }

        /// <summary>The names of the days, Monday first (day 1).</summary>
        public string[] GetDayOfWeeks()
        {
            string[] names = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            return Enumerable.Range(1, 7).Select(i => names[i % 7]).ToArray();
        }

        public IList<DeliveryGroup> GetDeliveryGroupList()
        {
            return GetList<DeliveryGroup>("NOT Deleted", null, "Name, pkID");
        }

        /// <summary>The contacts of the group delivered on the day in the plan, in their order.</summary>
        public IList<DeliveryGroupContact> GetDeliveryGroupContactList(int deliveryGroupId, int dayOfWeek, int planNo)
        {
            IList<DeliveryGroupContact> list = GetList<DeliveryGroupContact>("DeliveryGroup_FK = @deliveryGroupId AND DayOfWeek = @dayOfWeek AND PlanNo = @planNo AND NOT Deleted",
                new { deliveryGroupId, dayOfWeek, planNo }, "ContactOrder, pkID");
            foreach (DeliveryGroupContact item in list)
            {
                item.Contact = GetById<Contact>(item.Contact_FK);
            }
            return list;
        }

        /// <summary>Stores the group (one marked Deleted stays, marked).</summary>
        public DeliveryGroup SaveDeliveryGroup(DeliveryGroup group)
        {
            return Save(group);
        }

        public void SaveDeliveryGroupContact(DeliveryGroupContact contact)
        {
            Save(contact);
        }

        /// <summary>Makes the group's contacts on each destination day (every plan) those of the source day.</summary>
        public void CopyDeliveryGroup(int deliveryGroupId, int dayOfWeek, IList<int> destinationDays)
        {
            int[] days = destinationDays.Where(d => d != dayOfWeek).ToArray();
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                Execute("DELETE FROM DeliveryGroupContact WHERE DeliveryGroup_FK = @deliveryGroupId AND DayOfWeek = ANY(@days)", new { deliveryGroupId, days });
                Execute("INSERT INTO DeliveryGroupContact (ContactOrder, Contact_FK, DayOfWeek, DeliveryGroup_FK, PlanNo) " +
                    "SELECT c.ContactOrder, c.Contact_FK, d, c.DeliveryGroup_FK, c.PlanNo FROM DeliveryGroupContact c CROSS JOIN unnest(@days) d " +
                    "WHERE c.DeliveryGroup_FK = @deliveryGroupId AND c.DayOfWeek = @dayOfWeek AND NOT c.Deleted",
                    new { deliveryGroupId, dayOfWeek, days });
                tran.Commit();
            }
        }

        /// <summary>The contact's delivery group on each day (0 for none), one row per plan.</summary>
        public IList<DeliveryGroupView> GetDeliveryGroupListByContact(int contactId)
        {
            List<DeliveryGroupView> list = Enumerable.Range(1, PlanCount).Select(p => new DeliveryGroupView() { PlanNo = p }).ToList();
            foreach (DeliveryGroupContact item in GetList<DeliveryGroupContact>("Contact_FK = @contactId AND NOT Deleted AND PlanNo BETWEEN 1 AND @PlanCount AND DayOfWeek BETWEEN 1 AND 7",
                new { contactId, PlanCount }))
            {
                typeof(DeliveryGroupView).GetProperty("GroupID" + item.DayOfWeek).SetValue(list[item.PlanNo - 1], item.DeliveryGroup_FK, null);
            }
            return list;
        }

        /// <summary>Puts the contact into the group chosen for each day and plan (at the end of its order), out of any other.</summary>
        public void SaveDeliveryGroupList(int contactId, IList<DeliveryGroupView> list)
        {
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                foreach (DeliveryGroupView plan in list)
                {
                    for (int dayOfWeek = 1; dayOfWeek <= 7; dayOfWeek++)
                    {
                        int groupId = (int)typeof(DeliveryGroupView).GetProperty("GroupID" + dayOfWeek).GetValue(plan, null);
                        var param = new { contactId, dayOfWeek, plan.PlanNo, groupId };
                        Execute("DELETE FROM DeliveryGroupContact WHERE Contact_FK = @contactId AND DayOfWeek = @dayOfWeek AND PlanNo = @PlanNo AND DeliveryGroup_FK <> @groupId", param);
                        Execute("INSERT INTO DeliveryGroupContact (ContactOrder, Contact_FK, DayOfWeek, DeliveryGroup_FK, PlanNo) " +
                            "SELECT COALESCE(max(ContactOrder), 0) + 1, @contactId, @dayOfWeek, @groupId, @PlanNo FROM DeliveryGroupContact " +
                            "WHERE DeliveryGroup_FK = @groupId AND DayOfWeek = @dayOfWeek AND PlanNo = @PlanNo AND NOT Deleted " +
                            "HAVING @groupId <> 0 AND (count(*) = 0 OR NOT bool_or(Contact_FK = @contactId))", param);
                    }
                }
                tran.Commit();
            }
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
