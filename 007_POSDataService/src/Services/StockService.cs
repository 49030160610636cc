/*
 * Implements the stock service over PostgreSQL through the RepositoryBase helpers: filters and
 * updates are SQL text, and entity graphs are assembled in memory from a few batched queries keyed
 * by id. Every write that touches several rows runs inside Begin(), whose Scope objects share the
 * _transaction and _depth fields, so nested calls such as SaveStockDocument from
 * CreateReceiptFromTransfer join one database transaction. Stock documents are the hub: invoices,
 * transfers, queues, inventory checks and item moves all build a StockDocument and hand it to
 * SaveStockDocument, which rewrites its lines and calls Recalc for every item touched. Recalc, the
 * date queries and CheckAvailableQuantity all read the same Movement rows and value them with
 * Valuate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Configuration;
using System.Net.Mail;
using System.Reflection;
using Npgsql;
using POS.DataService.Code.Entity;
using POS.DataService.Model;
using POS.DataService.ModelView;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    /// <summary>
    /// Stock items, categories, stocks, prices, stock documents and their movements, transfers, queues, inventory
    /// checks, invoices and steps. A stock document's transactions carry positive quantities; the document type gives
    /// the direction (releases and transfers lower the stock of Stock_FK), an inventory check's carry the signed
    /// difference. Quantity, average price and total of an item are recomputed from its movements on every change.
    /// </summary>
    public class StockService : RepositoryBase, IStockService
    {
        /// <summary>
        /// Disposed with the service in Dispose when it implements IDisposable.
        /// </summary>
        private readonly IStockRepository _repository;

        /// <summary>
        /// Base of every movement query: one row per line of a document not deleted, with the
        /// document's type and date. It ends in a space so callers can append further AND
        /// conditions. Deleting a document therefore removes its lines from every quantity and
        /// price computed here.
        /// </summary>
        private const string MovementSql =
            "SELECT d.DocType, d.DocDate, t.StockItem_FK AS StockItemId, t.Quantity, t.UnitPrice FROM StockTransaction t " +
            "JOIN StockDocument d ON d.pkID = t.StockDocument_FK WHERE NOT d.Deleted ";

        /// <summary>
        /// The open database transaction and the nesting depth of Begin calls. Both belong to the
        /// service instance and only Begin and Scope change them, so one instance runs one
        /// transaction at a time.
        /// </summary>
        private NpgsqlTransaction _transaction;
        private int _depth;

        public StockService(IStockRepository repository)
        {
            _repository = repository;
        }

        /// <summary>A transaction that nests: only the outermost one commits or rolls back.</summary>
        private Scope Begin()
        {
            // Post-increment: only the call that finds depth 0 opens a transaction; nested calls
            // reuse it and just raise the depth.
            if (_depth++ == 0)
            {
                _transaction = BeginTransaction();
            }
            return new Scope(this);
        }

        /// <summary>
        /// Returned by Begin and used in a using block. Every method here that writes several rows
        /// opens one, so a method called from another, such as SaveStockDocument from SaveInvoice,
        /// joins the caller's transaction.
        /// </summary>
        private sealed class Scope : IDisposable
        {
            private readonly StockService _service;
            private bool _done;

            public Scope(StockService service)
            {
                _service = service;
            }

            /// <summary>
            /// An inner scope only records that it finished; the database commit happens when the
            /// outermost scope (depth 1) commits, so inner work is kept or lost with the outer
            /// transaction.
            /// </summary>
            public void Commit()
            {
                _done = true;
                if (_service._depth == 1)
                {
                    _service._transaction.Commit();
                }
            }

            /// <summary>
            /// Each dispose lowers the depth; the last one rolls back when the outermost scope
            /// never committed, and it always releases the transaction. Example: SaveStockDocument
            /// inside CreateReceiptFromTransfer runs at depth 2, so if the following UPDATE throws,
            /// the outer dispose rolls the receipt back too.
            /// </summary>
            public void Dispose()
            {
                if (--_service._depth == 0)
                {
                    if (!_done)
                    {
                        _service._transaction.Rollback();
                    }
                    _service._transaction.Dispose();
                    _service._transaction = null;
                }
            }
        }

        /// <summary>
        /// One row of MovementSql, mapped by its column aliases.
        /// </summary>
        private class Movement
        {
            public int DocType { get; set; }
            public DateTime DocDate { get; set; }
            public int StockItemId { get; set; }
            public decimal Quantity { get; set; }
            public decimal UnitPrice { get; set; }
            /// <summary>
            /// Quantity with the document's direction: a release line of 4 gives -4 and a receipt
            /// line of 4 gives 4; inventory-check lines already carry a signed difference and pass
            /// through unchanged.
            /// </summary>
            public decimal Signed { get { return IsRelease(DocType) ? -Quantity : Quantity; } }
        }

        /// <summary>Releases and transfers lower the stock of their Stock_FK; the other documents raise it.</summary>
        private static bool IsRelease(int docType)
        {
            // InventoryCheck is not in this list, so its negative differences stay negative and
            // its positive ones count as incoming stock in Valuate.
            return docType == (int)StockDocumentType.Release || docType == (int)StockDocumentType.Transfer
                || docType == (int)StockDocumentType.ReleaseByPOS;
        }

        /// <summary>
        /// Only these two types count as purchases for GetLastPurchasePriceOnTheDate.
        /// </summary>
        private static bool IsPurchase(int docType)
        {
            return docType == (int)StockDocumentType.Receipt || docType == (int)StockDocumentType.ReceiptFromSupplier;
        }

        /// <summary>
        /// Clones through EntityClone and sets pkID to 0 by reflection, so the copy counts as new
        /// wherever this service checks pkID == 0; T needs an int pkID property.
        /// </summary>
        private static T Copy<T>(T entity) where T : EntityObject, new()
        {
            T copy = EntityClone.Clone(entity);
            typeof(T).GetProperty("pkID").SetValue(copy, 0, null);
            return copy;
        }

        /// <summary>
        /// Wraps loaded rows in an EntityCollection so they can be assigned to the entities'
        /// navigation properties.
        /// </summary>
        private static EntityCollection<T> Collection<T>(IEnumerable<T> items) where T : class
        {
            EntityCollection<T> result = new EntityCollection<T>();
            foreach (T item in items)
            {
                result.Add(item);
            }
            return result;
        }

        /// <summary>Saves the rows of a child collection under the parent: rows flagged Deleted are removed.</summary>
        private void SaveChildren<T>(EntityCollection<T> children, Action<T> setParent) where T : class
        {
            // Resolved by reflection, so T needs a bool Deleted and an int pkID property.
            PropertyInfo deleted = typeof(T).GetProperty("Deleted");
            PropertyInfo key = typeof(T).GetProperty("pkID");
            // Iterates over a copy because flagged rows are removed from the collection during the
            // loop.
            foreach (T child in children.ToList())
            {
                int id = (int)key.GetValue(child, null);
                if ((bool)deleted.GetValue(child, null))
                {
                    // A flagged row that was never stored (pkID 0) is only dropped from the
                    // collection.
                    if (id != 0)
                    {
                        Delete<T>(id);
                    }
                    children.Remove(child);
                    continue;
                }
                // The parent key is set just before each save, and callers run this after saving
                // the parent, so a new parent's pkID reaches its children.
                setParent(child);
                Save(child);
            }
        }

        #region Stocks, departments, units, categories

        public IList<Stock> GetStockList(bool includeDeleted = false, int? departmentId = null)
        {
            // With includeDeleted the clause starts with "true" so the department condition can
            // still be appended with AND; departmentId is passed in every case and used only when
            // it has a value.
            return GetList<Stock>((includeDeleted ? "true" : "NOT Deleted") + (departmentId.HasValue ? " AND Department_FK = @departmentId" : ""),
                new { departmentId }, "Name, pkID");
        }

        /// <summary>Stores the stock; a new one without a department belongs to the working department (CurrentDepartment).</summary>
        public Stock SaveStock(Stock stock)
        {
            Validate(stock);
            // A Department_FK of 0 means no department was chosen, and the configured current
            // department fills it.
            if (stock.Department_FK == 0)
            {
                stock.Department_FK = (int)GetConfigValue(ConfigKey.CurrentDepartment);
            }
            return Save(stock);
        }

        /// <summary>Marks the stock deleted; refused while it holds stock items.</summary>
        public void DeleteStock(Stock stock)
        {
            // Checked in a separate query before the update, against items not deleted.
            if (ContainsStockItems(stock.pkID))
            {
                throw new ApplicationException(string.Format("Sklad {0} obsahuje položky a nelze ho smazat.", stock.Name));
            }
            Execute("UPDATE Stock SET Deleted = true WHERE pkID = @pkID", new { stock.pkID });
            stock.Deleted = true;
        }

        public bool ContainsStockItems(int stockId)
        {
            // EXISTS stops at the first matching row.
            return ExecuteScalar<bool>("SELECT EXISTS (SELECT 1 FROM StockItem WHERE Stock_FK = @stockId AND NOT Deleted)", new { stockId });
        }

        public IList<Department> GetDepartmentList(bool includeDeleted = false)
        {
            // A null clause lists every department.
            return GetList<Department>(includeDeleted ? null : "NOT Deleted", null, "Name, pkID");
        }

        public IList<StockUnit> GetUnitList(int? unitGroup = null)
        {
            // Ordered by group, then ratio, so the units of one group come together, starting from
            // the smallest ratio.
            return GetList<StockUnit>("NOT Deleted" + (unitGroup.HasValue ? " AND UnitGroup = @unitGroup" : ""), new { unitGroup }, "UnitGroup, Ratio, pkID");
        }

        /// <summary>Categories of the stock (not deleted), each with its sub-categories in StockCategory1 and its items in StockItem.</summary>
        public IList<StockCategory> GetStockCategories(int stockId)
        {
            // Every category of the stock in one flat list, each already linked to its children,
            // by printOrder then Name.
            return LoadCategories(stockId, false).ToList();
        }

        /// <summary>The categories under the parent (top level for null), with their sub-categories; includeAll keeps deleted ones.</summary>
        public IList<StockCategory> GetStockCategories(int stockId, int? parentId, bool includeAll)
        {
            // Filters in memory; comparing the nullable StockCategory_FK with a null parentId
            // matches the top-level categories.
            return LoadCategories(stockId, includeAll).Where(p => p.StockCategory_FK == parentId).ToList();
        }

        private IList<StockCategory> LoadCategories(int stockId, bool includeDeleted)
        {
            // One query for the categories and one for all items of the stock, instead of one per
            // category.
            IList<StockCategory> all = GetList<StockCategory>("Stock_FK = @stockId" + (includeDeleted ? "" : " AND NOT Deleted"), new { stockId }, "printOrder, Name, pkID");
            // Keyed by category; a category without items gets an empty sequence from the lookup.
            ILookup<int, StockItem> items = GetList<StockItem>("Stock_FK = @stockId" + (includeDeleted ? "" : " AND NOT Deleted"), new { stockId }, "Name, pkID").ToLookup(p => p.StockCategory_FK);
            foreach (StockCategory category in all)
            {
                // Children are found by scanning the same flat list, so the sub-category objects
                // are the very ones in the returned list.
                category.StockCategory1 = Collection(all.Where(p => p.StockCategory_FK == category.pkID));
                category.StockItem = Collection(items[category.pkID]);
            }
            return all;
        }

        /// <summary>Stores the category; its FullName (and its sub-categories') is the path of names from the top category.</summary>
        public StockCategory SaveStockCategory(StockCategory category)
        {
            Validate(category);
            // The parent is read from the database, so its stored FullName is the prefix: parent
            // "Drinks" and name "Beer" give "Drinks / Beer".
            StockCategory parent = category.StockCategory_FK.HasValue ? GetById<StockCategory>(category.StockCategory_FK.Value) : null;
            category.FullName = parent != null ? parent.FullName + " / " + category.Name : category.Name;
            using (Scope tran = Begin())
            {
                Save(category);
                // Save comes first because the recursive query starts from the stored row. It
                // walks down the tree, joining each child to its parent's new FullName, and
                // rewrites every descendant: after "Drinks" is renamed "Beverages", "Drinks / Beer
                // / Lager" becomes "Beverages / Beer / Lager". The saved category itself is
                // excluded.
                Execute("WITH RECURSIVE sub (pkID, FullName) AS (SELECT pkID, FullName FROM StockCategory WHERE pkID = @pkID " +
                    "UNION ALL SELECT c.pkID, sub.FullName || ' / ' || c.Name FROM StockCategory c JOIN sub ON c.StockCategory_FK = sub.pkID) " +
                    "UPDATE StockCategory s SET FullName = sub.FullName FROM sub WHERE s.pkID = sub.pkID AND s.pkID <> @pkID", new { category.pkID });
                tran.Commit();
            }
            return category;
        }

        public void DeleteStockCategory(StockCategory category)
        {
            // Refused while items or sub-categories that are not deleted point to it; otherwise
            // only the Deleted flag is set.
            if (ExistReferenceToCategory(category))
            {
                throw new ApplicationException(string.Format("Kategorie {0} obsahuje položky nebo podkategorie.", category.Name));
            }
            Execute("UPDATE StockCategory SET Deleted = true WHERE pkID = @pkID", new { category.pkID });
            category.Deleted = true;
        }

        public bool ExistReferenceToCategory(StockCategory category)
        {
            return ExecuteScalar<bool>("SELECT EXISTS (SELECT 1 FROM StockItem WHERE StockCategory_FK = @pkID AND NOT Deleted) " +
                "OR EXISTS (SELECT 1 FROM StockCategory WHERE StockCategory_FK = @pkID AND NOT Deleted)", new { category.pkID });
        }

        #endregion

        #region Stock items

        /// <summary>A new item with the given VAT rate and one empty price row per price level.</summary>
        public StockItem NewStockItem(int taxId)
        {
            // Tax is loaded too so the new prices can show it before the item is saved; CustomDate
            // starts at today.
            StockItem item = new StockItem() { VatRate_FK = taxId, Visible = true, CustomDate = DateTime.Today, Tax = GetById<Tax>(taxId) };
            // One price row per configured level, numbered from 1: a PriceLevelCount of 3 gives
            // levels 1, 2 and 3, all at the item's VAT.
            int levels = Convert.ToInt32(GetConfigValue(ConfigKey.PriceLevelCount));
            for (int level = 1; level <= levels; level++)
            {
                item.StockItemPrices.Add(new StockItemPrice() { PriceLevel = level, SaleVat_FK = taxId, Tax = item.Tax });
            }
            return item;
        }

        /// <summary>Items of the WHERE clause with their category, unit, tax, stock, prices and image; details adds recipe, volumes and steps.</summary>
        private IList<StockItem> LoadItems(string where, object param, bool details)
        {
            // The WHERE text comes from this class's own callers, and values always travel as
            // parameters; an empty result returns before any lookup query runs.
            IList<StockItem> items = Query<StockItem>("SELECT * FROM StockItem WHERE " + where + " ORDER BY Name, pkID", param);
            if (items.Count == 0)
            {
                return items;
            }
            int[] ids = items.Select(p => p.pkID).ToArray();
            // Taxes, units and stocks are read whole and matched in memory; categories are read
            // only for the stocks the items belong to.
            Dictionary<int, Tax> taxes = GetList<Tax>().ToDictionary(p => p.pkID);
            Dictionary<int, StockUnit> units = GetList<StockUnit>().ToDictionary(p => p.pkID);
            Dictionary<int, Stock> stocks = GetList<Stock>().ToDictionary(p => p.pkID);
            Dictionary<int, StockCategory> categories = GetList<StockCategory>("Stock_FK = ANY(@stocks)",
                new { stocks = items.Select(p => p.Stock_FK).Distinct().ToArray() }).ToDictionary(p => p.pkID);
            // Prices are ordered by level, so StockItemPrices keeps level order; deleted prices
            // and images are left out.
            ILookup<int, StockItemPrice> prices = GetList<StockItemPrice>("StockItem_FK = ANY(@ids) AND NOT Deleted", new { ids }, "PriceLevel, pkID").ToLookup(p => p.StockItem_FK);
            // An item with several image rows keeps the first one returned.
            Dictionary<int, StockItemImage> images = GetList<StockItemImage>("StockItem_FK = ANY(@ids) AND NOT Deleted", new { ids })
                .GroupBy(p => p.StockItem_FK).ToDictionary(p => p.Key, p => p.First());
            foreach (StockItem item in items)
            {
                // A key with no matching row gives null instead of an exception.
                item.Tax = taxes.ContainsKey(item.VatRate_FK) ? taxes[item.VatRate_FK] : null;
                item.StockUnit = units.ContainsKey(item.StockUnit_FK) ? units[item.StockUnit_FK] : null;
                item.ContentUnit = item.ContentUnit_FK.HasValue && units.ContainsKey(item.ContentUnit_FK.Value) ? units[item.ContentUnit_FK.Value] : null;
                item.Stock = stocks.ContainsKey(item.Stock_FK) ? stocks[item.Stock_FK] : null;
                item.StockCategory = categories.ContainsKey(item.StockCategory_FK) ? categories[item.StockCategory_FK] : null;
                foreach (StockItemPrice price in prices[item.pkID])
                {
                    price.Tax = taxes.ContainsKey(price.SaleVat_FK) ? taxes[price.SaleVat_FK] : null;
                }
                item.StockItemPrices = Collection(prices[item.pkID]);
                // Resolved among the prices just loaded, so a default price that is deleted gives
                // null.
                item.DefaultPrice = item.StockItemPrices.FirstOrDefault(p => p.pkID == item.DefaultPrice_FK);
                item.StockItemImage = images.ContainsKey(item.pkID) ? images[item.pkID] : null;
            }
            // Recipe parts are loaded through LoadItems without details, so a part's own recipe
            // stays empty and the recursion stops after one level.
            if (details)
            {
                ILookup<int, StockProductItem> recipe = GetList<StockProductItem>("ParentStockItem_FK = ANY(@ids) AND NOT Deleted", new { ids }).ToLookup(p => p.ParentStockItem_FK);
                int[] parts = recipe.SelectMany(p => p).Select(p => p.StockItem_FK).Distinct().ToArray();
                // With no parts the query is skipped and an empty dictionary is used.
                Dictionary<int, StockItem> partItems = parts.Length > 0 ? LoadItems("pkID = ANY(@parts)", new { parts }, false).ToDictionary(p => p.pkID) : new Dictionary<int, StockItem>();
                ILookup<int, StockItemVolume> volumes = GetList<StockItemVolume>("StockItem_FK = ANY(@ids) AND NOT Deleted", new { ids }).ToLookup(p => p.StockItem_FK);
                ILookup<int, StockItemStep> steps = GetList<StockItemStep>("StockItem_FK = ANY(@ids) AND NOT Deleted", new { ids }).ToLookup(p => p.StockItem_FK);
                foreach (StockItem item in items)
                {
                    foreach (StockProductItem part in recipe[item.pkID])
                    {
                        part.ParentStockItem = item;
                        part.RefStockItem = partItems.ContainsKey(part.StockItem_FK) ? partItems[part.StockItem_FK] : null;
                        part.StockUnit = units.ContainsKey(part.StockUnit_FK) ? units[part.StockUnit_FK] : null;
                    }
                    item.StockProductItems = Collection(recipe[item.pkID]);
                    item.StockItemVolume = Collection(volumes[item.pkID]);
                    item.StockItemStep = Collection(steps[item.pkID]);
                }
            }
            return items;
        }

        public StockItem GetStockItem(int stockItemId, bool loadDetails = false)
        {
            // The clause has no Deleted condition, so a deleted item is returned too; an unknown
            // id gives null.
            return LoadItems("pkID = @stockItemId", new { stockItemId }, loadDetails).FirstOrDefault();
        }

        /// <summary>The item (not deleted) with this item number, or with it as EAN when searchEan; null when there is none.</summary>
        public StockItem GetStockItemByItemNo(int? stockId, string itemNo, bool searchEan = false)
        {
            // The ::integer cast types the parameter so a null stockId searches every stock; a
            // null itemNo matches no row, because ItemNo = NULL is never true.
            return LoadItems("NOT Deleted AND (@stockId::integer IS NULL OR Stock_FK = @stockId) AND (ItemNo = @itemNo OR (@searchEan AND (Ean1 = @itemNo OR Ean2 = @itemNo)))",
                new { stockId, itemNo, searchEan }, true).FirstOrDefault();
        }

        private IEnumerable<StockItem> FindItems(int? stockId, Expression<Func<StockItem, bool>> filter)
        {
            // Every item of the stock (of all stocks for null) is read with its references; the
            // filter is compiled and run in memory, not translated to SQL.
            IEnumerable<StockItem> items = LoadItems("NOT Deleted AND (@stockId::integer IS NULL OR Stock_FK = @stockId)", new { stockId }, false);
            return filter != null ? items.Where(filter.Compile()) : items;
        }

        public IList<StockItem> GetStockItemList(int? stockId, Expression<Func<StockItem, bool>> filter)
        {
            return FindItems(stockId, filter).ToList();
        }

        /// <summary>One page of the items; sortExpression is "Property [ASC|DESC]", several joined by commas.</summary>
        public IEnumerable<StockItem> GetStockItems(int stockId, Expression<Func<StockItem, bool>> predicate, string sortExpression, int skip, int take)
        {
            IEnumerable<StockItem> items = FindItems(stockId, predicate);
            IOrderedEnumerable<StockItem> sorted = null;
            // Each comma-separated part is "Property" or "Property DESC": "Name DESC, ItemNo"
            // sorts by Name descending, then ItemNo ascending. A name that is not a StockItem
            // property is skipped, and with no valid part the items keep LoadItems' Name, pkID
            // order.
            foreach (string part in (sortExpression ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(' ');
                PropertyInfo prop = typeof(StockItem).GetProperty(words[0]);
                if (prop == null)
                {
                    continue;
                }
                bool desc = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                // Each key reads the property by reflection; prop is declared inside the loop, so
                // every key keeps its own property.
                Func<StockItem, object> key = p => prop.GetValue(p, null);
                sorted = sorted == null ? (desc ? items.OrderByDescending(key) : items.OrderBy(key))
                    : (desc ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }
            // skip and take apply after the full sort; ToList materialises the page.
            return (sorted ?? items).Skip(skip).Take(take).ToList();
        }

        public int GetCountOfStockItems(int? stockId, Expression<Func<StockItem, bool>> predicate)
        {
            // Counts by loading and filtering the same rows GetStockItems pages through, so the
            // count matches the pages.
            return FindItems(stockId, predicate).Count();
        }

        /// <summary>Stores the item with its prices, recipe, volumes and image (rows flagged Deleted are removed) and returns it reloaded.</summary>
        public StockItem SaveStockItem(StockItem item)
        {
            // The item and its kept prices are validated before the transaction opens.
            Validate(item);
            foreach (StockItemPrice price in item.StockItemPrices.Where(p => !p.Deleted))
            {
                Validate(price);
            }
            using (Scope tran = Begin())
            {
                // Modified is stamped on every save, Created only for a new item (pkID 0).
                item.Modified = DateTime.Now;
                if (item.pkID == 0)
                {
                    item.Created = item.Modified;
                }
                // A default price flagged for deletion is unlinked before the item is saved, so
                // the item is not left pointing at a row SaveChildren removes.
                if (item.DefaultPrice != null && item.DefaultPrice.Deleted)
                {
                    item.DefaultPrice = null;
                    item.DefaultPrice_FK = null;
                }
                // Saving the item first gives a new item the pkID its child rows need.
                Save(item);
                // A net price stands: a price with VAT that does not belong to it (at the price's VAT) follows from it at the item's VAT.
                decimal rate = GetById<Tax>(item.VatRate_FK).Value;
                // Example with the item's VAT at 21%: SalePrice 100 with SalePriceWithVAT 115 at a
                // 21% price VAT gives NetPrice 95.04, not 100, so the price with VAT becomes 100 ×
                // 121 / 100 = 121.00. A net price of 0 is left alone.
                foreach (StockItemPrice price in item.StockItemPrices.Where(p => !p.Deleted && p.SalePrice != 0M
                    && Math.Round(p.SalePrice, 2, MidpointRounding.AwayFromZero) != NetPrice(p.SalePriceWithVAT, GetById<Tax>(p.SaleVat_FK))))
                {
                    price.SalePriceWithVAT = Math.Round(price.SalePrice * (100M + rate) / 100M, 2, MidpointRounding.AwayFromZero);
                }
                // Prices, recipe and volumes are saved in the same transaction; steps are not part
                // of this save.
                SaveChildren(item.StockItemPrices, p => p.StockItem_FK = item.pkID);
                SaveChildren(item.StockProductItems, p => p.ParentStockItem_FK = item.pkID);
                SaveChildren(item.StockItemVolume, p => p.StockItem_FK = item.pkID);
                // An image is stored when it already exists or carries a photo, so no empty image
                // row is created.
                if (item.StockItemImage != null && (item.StockItemImage.pkID != 0 || item.StockItemImage.Photo != null))
                {
                    item.StockItemImage.StockItem_FK = item.pkID;
                    Save(item.StockItemImage);
                }
                // The key is set only now, because a new default price gets its pkID in
                // SaveChildren above.
                if (item.DefaultPrice != null)
                {
                    item.DefaultPrice_FK = item.DefaultPrice.pkID;
                }
                // The item's SalePrice mirrors the default price with VAT, or 0 without one, and
                // is written in a separate update because the item row is already saved.
                StockItemPrice defaultPrice = item.DefaultPrice ?? item.StockItemPrices.FirstOrDefault(p => p.pkID == item.DefaultPrice_FK);
                item.SalePrice = defaultPrice != null ? defaultPrice.SalePriceWithVAT : 0M;
                Execute("UPDATE StockItem SET DefaultPrice_FK = @DefaultPrice_FK, SalePrice = @SalePrice WHERE pkID = @pkID",
                    new { item.DefaultPrice_FK, item.SalePrice, item.pkID });
                tran.Commit();
            }
            // Reloaded with details, so the caller gets stored keys, totals and references rather
            // than the objects passed in.
            return GetStockItem(item.pkID, true);
        }

        /// <summary>An unsaved copy of the item with copies of its prices, recipe and volumes; no stock, no codes.</summary>
        public StockItem CloneStockItem(StockItem item)
        {
            // Copy resets the key; codes, stock figures and dates are then cleared so the copy
            // starts empty.
            StockItem copy = Copy(item);
            copy.ItemNo = null;
            copy.Ean1 = null;
            copy.Ean2 = null;
            copy.Quantity = copy.TotalQuantity = copy.TotalAmount = copy.TotalAmountInSalePrice = copy.AveragePrice = copy.AveragePriceInSalePrice = 0M;
            copy.Created = copy.Modified = null;
            // Only prices, recipe lines and volumes not flagged deleted are copied.
            copy.StockItemPrices = Collection(item.StockItemPrices.Where(p => !p.Deleted).Select(Copy));
            // Matched by price level, because the copied prices all have pkID 0 and
            // DefaultPrice_FK cannot identify them.
            copy.DefaultPrice = item.DefaultPrice != null ? copy.StockItemPrices.FirstOrDefault(p => p.PriceLevel == item.DefaultPrice.PriceLevel) : null;
            copy.DefaultPrice_FK = null;
            copy.StockProductItems = Collection(item.StockProductItems.Where(p => !p.Deleted).Select(Copy));
            copy.StockItemVolume = Collection(item.StockItemVolume.Where(p => !p.Deleted).Select(Copy));
            // Steps, transactions, inventory rows and product references start empty; the image
            // becomes a new row holding the same photo.
            copy.StockItemStep = new EntityCollection<StockItemStep>();
            copy.StockTransaction = new EntityCollection<StockTransaction>();
            copy.InventoryCheckItem = new EntityCollection<InventoryCheckItem>();
            copy.RefProduct = new EntityCollection<StockProductItem>();
            copy.StockItemImage = item.StockItemImage != null ? new StockItemImage() { Photo = item.StockItemImage.Photo } : null;
            return copy;
        }

        /// <summary>The item with the same item number in the other stock; when there is none, a copy saved there (in a category of the same name).</summary>
        public StockItem GetOrCopyStockItem(StockItem item, int stockId)
        {
            // Searches the target stock by item number only; an item without one never matches, so
            // it is always copied.
            StockItem found = GetStockItemByItemNo(stockId, item.ItemNo);
            if (found != null)
            {
                return found;
            }
            // The copy goes into a category of the same name in the target stock, created there at
            // top level when none exists.
            StockCategory source = GetById<StockCategory>(item.StockCategory_FK);
            StockCategory category = GetList<StockCategory>("Stock_FK = @stockId AND NOT Deleted AND Name = @name", new { stockId, name = source.Name }).FirstOrDefault()
                ?? SaveStockCategory(new StockCategory() { Name = source.Name, Stock_FK = stockId, Visible = source.Visible, printOrder = source.printOrder });
            // Cloned from the item reloaded with details, so its recipe and volumes come along;
            // the codes are then restored, because the clone clears them.
            StockItem copy = CloneStockItem(GetStockItem(item.pkID, true));
            copy.ItemNo = item.ItemNo;
            copy.Ean1 = item.Ean1;
            copy.Ean2 = item.Ean2;
            copy.Stock_FK = stockId;
            copy.StockCategory_FK = category.pkID;
            // SaveStockItem stores the copy and returns it reloaded.
            return SaveStockItem(copy);
        }

        /// <summary>False when the item is a part of a product, on an order, invoice or bill, or waits in the transaction queue.</summary>
        public bool CanDeleteStockItem(int stockItemId)
        {
            // One round trip: the item is in use when a product not deleted lists it as a part,
            // when a live order or invoice line names it, when any POS bill line names it, or when
            // a queue entry still waits to release it.
            return !ExecuteScalar<bool>(
                "SELECT EXISTS (SELECT 1 FROM StockProductItem r JOIN StockItem p ON p.pkID = r.ParentStockItem_FK WHERE r.StockItem_FK = @stockItemId AND NOT r.Deleted AND NOT p.Deleted) " +
                "OR EXISTS (SELECT 1 FROM OrderItem i JOIN \"order\" o ON o.pkID = i.Order_FK WHERE i.StockItem_FK = @stockItemId AND NOT i.Deleted AND NOT o.Deleted) " +
                "OR EXISTS (SELECT 1 FROM InvoiceItem i JOIN Invoice v ON v.pkID = i.Invoice_FK WHERE i.StockItem_FK = @stockItemId AND NOT i.Deleted AND NOT v.Deleted) " +
                "OR EXISTS (SELECT 1 FROM POSBillItem WHERE StockItem_FK = @stockItemId) " +
                "OR EXISTS (SELECT 1 FROM StockTransactionQueue WHERE StockItem_FK = @stockItemId AND QuantityToProcess > ProcessedQuantity)",
                new { stockItemId });
        }

        public void DeleteStockItem(StockItem item)
        {
            if (!CanDeleteStockItem(item.pkID))
            {
                throw new ApplicationException(string.Format("Položka {0} se používá a nelze ji smazat.", item.Name));
            }
            // Only the flag and Modified change; the item's rows and movements stay.
            Execute("UPDATE StockItem SET Deleted = true, Modified = now() WHERE pkID = @pkID", new { item.pkID });
            item.Deleted = true;
        }

        /// <summary>One row per department: checked unless the item is hidden there (table StockItemHiddenDepartment).</summary>
        public IList<StockItemDepartmentVisibilityView> GetStockItemVisiblities(int stockItemId)
        {
            // Built in SQL: every department not deleted yields a row, and IsChecked is true
            // unless a StockItemHiddenDepartment row exists for the pair.
            return Query<StockItemDepartmentVisibilityView>(
                "SELECT @stockItemId AS StockItemID, d.pkID AS DepartmentID, d.Name AS DepartmentName, " +
                "NOT EXISTS (SELECT 1 FROM StockItemHiddenDepartment h WHERE h.StockItem_FK = @stockItemId AND h.Department_FK = d.pkID) AS IsChecked " +
                "FROM Department d WHERE NOT d.Deleted ORDER BY d.Name, d.pkID", new { stockItemId });
        }

        public void SaveStockItemVisiblities(IList<StockItemDepartmentVisibilityView> list)
        {
            foreach (StockItemDepartmentVisibilityView row in list)
            {
                // A checked row deletes the hidden marker and an unchecked one inserts it; ON
                // CONFLICT DO NOTHING skips an insert that a unique constraint already holds, and
                // deleting a missing marker does nothing.
                Execute(row.IsChecked
                    ? "DELETE FROM StockItemHiddenDepartment WHERE StockItem_FK = @StockItemID AND Department_FK = @DepartmentID"
                    : "INSERT INTO StockItemHiddenDepartment (StockItem_FK, Department_FK) VALUES (@StockItemID, @DepartmentID) ON CONFLICT DO NOTHING",
                    new { row.StockItemID, row.DepartmentID });
            }
        }

        /// <summary>
        /// Net from gross: 121.00 at 21% gives 121 × 100 / 121 = 100.00; a null tax counts as 0%,
        /// giving the gross price back.
        /// </summary>
        private static decimal NetPrice(decimal priceWithVat, Tax tax)
        {
            return Math.Round(priceWithVat * 100M / (100M + (tax != null ? tax.Value : 0M)), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Raises (or with a negative percent lowers) the sale prices with VAT of the price level by the percent, rounded
        /// to as many decimals as the rounding choice gives (2 when it is none); the net price follows.
        /// </summary>
        public void ChangePrices(List<StockItem> items, int priceLevel, decimal percent, object changeType, object rounding)
        {
            // The rounding choice becomes a number of decimals clamped to 0..4; a value that isn't
            // IConvertible, null included, gives 2.
            int decimals = rounding is IConvertible ? Math.Max(0, Math.Min(4, Convert.ToInt32(rounding))) : 2;
            using (Scope tran = Begin())
            {
                // Only prices of the chosen level that are not deleted change.
                foreach (StockItemPrice price in GetList<StockItemPrice>("StockItem_FK = ANY(@ids) AND PriceLevel = @priceLevel AND NOT Deleted",
                    new { ids = items.Select(p => p.pkID).ToArray(), priceLevel }))
                {
                    // Example: 119.90 raised by 10% with 0 decimals is 131.89, rounded to 132; a
                    // percent of -10 gives 107.91, rounded to 108.
                    price.SalePriceWithVAT = Math.Round(price.SalePriceWithVAT * (100M + percent) / 100M, decimals, MidpointRounding.AwayFromZero);
                    // The net price follows from the new gross at the price's own VAT: 132 at 21%
                    // gives 109.09.
                    price.SalePrice = NetPrice(price.SalePriceWithVAT, GetById<Tax>(price.SaleVat_FK));
                    Update(price);
                }
                // Refreshes the SalePrice of all given items from their default price with VAT in
                // one statement.
                Execute("UPDATE StockItem i SET SalePrice = p.SalePriceWithVAT FROM StockItemPrice p WHERE p.pkID = i.DefaultPrice_FK AND i.pkID = ANY(@ids)",
                    new { ids = items.Select(p => p.pkID).ToArray() });
                tran.Commit();
            }
        }

        /// <summary>Sets the VAT rate of the items and of their prices; prices with VAT stay, net prices follow.</summary>
        public void ChangeTax(List<StockItem> items, Tax tax)
        {
            // Both updates run in one transaction; SalePriceWithVAT stays and the net price is
            // recomputed, so 121.00 moved to a 15% rate becomes 105.22.
            int[] ids = items.Select(p => p.pkID).ToArray();
            using (Scope tran = Begin())
            {
                Execute("UPDATE StockItem SET VatRate_FK = @taxId WHERE pkID = ANY(@ids)", new { taxId = tax.pkID, ids });
                Execute("UPDATE StockItemPrice SET SaleVat_FK = @taxId, SalePrice = round(SalePriceWithVAT * 100 / (100 + @rate), 2) WHERE StockItem_FK = ANY(@ids)",
                    new { taxId = tax.pkID, rate = tax.Value, ids });
                tran.Commit();
            }
        }

        /// <summary>Copies the prices of one price level to another (creating the target rows where missing).</summary>
        public void CopyPriceLevel(List<StockItem> items, int sourcePriceLevel, int targetPriceLevel)
        {
            using (Scope tran = Begin())
            {
                foreach (StockItemPrice source in GetList<StockItemPrice>("StockItem_FK = ANY(@ids) AND PriceLevel = @sourcePriceLevel AND NOT Deleted",
                    new { ids = items.Select(p => p.pkID).ToArray(), sourcePriceLevel }))
                {
                    // The target row is looked up per source row; a missing one is created for the
                    // item at the target level.
                    StockItemPrice target = GetList<StockItemPrice>("StockItem_FK = @StockItem_FK AND PriceLevel = @targetPriceLevel AND NOT Deleted",
                        new { source.StockItem_FK, targetPriceLevel }).FirstOrDefault() ?? new StockItemPrice() { StockItem_FK = source.StockItem_FK, PriceLevel = targetPriceLevel };
                    target.SalePrice = source.SalePrice;
                    target.SalePriceWithVAT = source.SalePriceWithVAT;
                    target.SaleVat_FK = source.SaleVat_FK;
                    target.Margin = source.Margin;
                    // Net price, gross price, VAT and margin are copied.
                    Save(target);
                }
                tran.Commit();
            }
        }

        /// <summary>Moves a quantity from one item to another: a release of the first and a receipt of the second at its average price.</summary>
        public void ChangeStockItemTransaction(int stockItemId, int destinationStockItemId, decimal quantity)
        {
            // Both items are read before any document is written, so both lines use the source's
            // average price from before the release.
            StockItem source = GetById<StockItem>(stockItemId);
            StockItem target = GetById<StockItem>(destinationStockItemId);
            using (Scope tran = Begin())
            {
                // Two documents in one transaction: a release of the quantity from the source
                // item's stock, then a receipt into the target item's stock, each noted "source ->
                // target".
                foreach (var part in new[] { new { Item = source, Type = StockDocumentType.Release }, new { Item = target, Type = StockDocumentType.Receipt } })
                {
                    StockDocument doc = new StockDocument() { DocType = (int)part.Type, Stock_FK = part.Item.Stock_FK, DocDate = DateTime.Now, Note = source.Name + " -> " + target.Name };
                    // Both lines carry the source's average price; the receipt then moves the
                    // target's average when Recalc runs.
                    doc.StockTransaction.Add(Line(part.Item, quantity, source.AveragePrice));
                    SaveStockDocument(doc);
                }
                tran.Commit();
            }
        }

        /// <summary>Recomputes quantity, average price and total of the item from all its movements (the movements before the date are needed for the quantity).</summary>
        public void RecalcAveragePrice(int stockItemId, DateTime from)
        {
            // Recalc reads every movement of the item, whatever the date.
            Recalc(stockItemId);
        }

        /// <summary>Stock is valued at the moving average purchase price.</summary>
        public bool IsFIFO()
        {
            return false;
        }

        /// <summary>A free internal code of the stock: EAN-13 with prefix 29, or a 14-digit GS1-128 item code with prefix 029; check digit included.</summary>
        public string GenerateEAN(int stockId, EANCodes type)
        {
            // EAN-13 keeps 10 free digits between the 2-digit prefix and the check digit; the
            // 14-digit code keeps 10 after its 3-digit prefix.
            string prefix = type == EANCodes.EAN13 ? "29" : "029";
            int length = type == EANCodes.EAN13 ? 13 : 14;
            // Item numbers and both EAN columns of the stock, deleted items included, are searched
            // for all-digit codes of the right length and prefix; the free digits of each are
            // parsed and the highest taken, 0 when there is none.
            long last = Query<string>("SELECT c FROM (SELECT ItemNo AS c FROM StockItem WHERE Stock_FK = @stockId UNION SELECT Ean1 FROM StockItem WHERE Stock_FK = @stockId " +
                "UNION SELECT Ean2 FROM StockItem WHERE Stock_FK = @stockId) x WHERE c ~ '^[0-9]+$' AND length(c) = @length AND c LIKE @like",
                new { stockId, length, like = prefix + "%" }).Select(p => long.Parse(p.Substring(prefix.Length, length - prefix.Length - 1))).DefaultIfEmpty(0).Max();
            // Example: the highest EAN-13 2900000000417 gives 41, so the new body is "29" +
            // "0000000042", and the check digit is appended.
            return WithCheckDigit(prefix + (last + 1).ToString().PadLeft(length - prefix.Length - 1, '0'));
        }

        /// <summary>The code with its check digit: added to 7 or 12 digits, recomputed on 8, 13 or 14 digits.</summary>
        public string AddEanCrc(string code)
        {
            // Null, empty or non-digit input is returned unchanged.
            if (string.IsNullOrEmpty(code) || !code.All(char.IsDigit))
            {
                return code;
            }
            if (code.Length == 7 || code.Length == 12)
            {
                return WithCheckDigit(code);
            }
            // A code with a digit already in the check position has it replaced: "12345670" drops
            // the 0, recomputes 0 and returns the same code. Other lengths come back unchanged.
            return code.Length == 8 || code.Length == 13 || code.Length == 14 ? WithCheckDigit(code.Substring(0, code.Length - 1)) : code;
        }

        /// <summary>GS1 check digit: weights 3 and 1 from the right.</summary>
        private static string WithCheckDigit(string body)
        {
            int sum = 0;
            for (int i = 0; i < body.Length; i++)
            {
                // The rightmost body digit weighs 3, the next 1, alternating. For "290000000001":
                // 1×3 + 9×3 + 2×1 = 32, so the check digit is (10 - 2) % 10 = 8 and the code is
                // 2900000000018.
                sum += (body[body.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            }
            // The outer % 10 turns a sum ending in 0 into check digit 0 rather than 10.
            return body + ((10 - sum % 10) % 10);
        }

        /// <summary>
        /// The net sale price for the customer: the price of the given level, else of the customer's level, else the item's
        /// default price; less the customer's discount unless the item has none or is one of the customer's exceptions.
        /// </summary>
        public decimal GetSalePriceByContact(int contactId, StockItem item, int? priceLevel, out decimal vatRate)
        {
            // With no contact found, no customer price level or discount applies.
            Contact contact = GetContact(contactId);
            // An explicit priceLevel wins over the contact's.
            int? level = priceLevel ?? (contact != null ? contact.PriceLevel : null);
            // Falls back from the level's price to the default price to the first price not
            // deleted; with no price at all the result is 0.
            StockItemPrice price = item.StockItemPrices.FirstOrDefault(p => !p.Deleted && p.PriceLevel == level) ?? item.DefaultPrice
                ?? item.StockItemPrices.FirstOrDefault(p => !p.Deleted);
            // The VAT rate returned is that of the chosen price, or the item's own rate when there
            // is no price.
            Tax tax = GetById<Tax>(price != null ? price.SaleVat_FK : item.VatRate_FK);
            vatRate = tax != null ? tax.Value : 0M;
            decimal result = price != null ? price.SalePrice : 0M;
            // exception is true when the contact lists the item among its exceptions.
            bool exception = contact != null && ExecuteScalar<bool>("SELECT EXISTS (SELECT 1 FROM ContactStockItemException WHERE Contact_FK = @contactId AND StockItem_FK = @pkID AND NOT Deleted)",
                new { contactId, item.pkID });
            // ExceptionsToDiscountOnly inverts the list: when false the discount goes to every
            // item not in the exceptions, when true only to the listed ones. Example: 200.00 at a
            // 15% discount gives 170.00.
            if (contact != null && !item.NoDiscount && contact.DiscountPercent != 0 && exception == contact.ExceptionsToDiscountOnly)
            {
                result = Math.Round(result * (100M - contact.DiscountPercent) / 100M, 2, MidpointRounding.AwayFromZero);
            }
            return result;
        }

        #endregion

        #region Quantities and prices on a date

        private IList<Movement> Movements(int stockItemId, DateTime? date, int? exceptDocumentId = null)
        {
            // A null date compares with 'infinity' and takes every movement; IS DISTINCT FROM
            // leaves out the given document and, for a null id, nothing. Ordering by date,
            // document, print order and line fixes the sequence Valuate averages in.
            return Query<Movement>(MovementSql + "AND t.StockItem_FK = @stockItemId AND d.DocDate <= COALESCE(@date::timestamp, 'infinity') " +
                "AND d.pkID IS DISTINCT FROM @exceptDocumentId::integer ORDER BY d.DocDate, d.pkID, t.printOrder, t.pkID",
                new { stockItemId, date, exceptDocumentId });
        }

        /// <summary>Quantity and moving average purchase price after the movements: each incoming movement is valued at its unit price.</summary>
        private static void Valuate(IEnumerable<Movement> movements, out decimal quantity, out decimal average)
        {
            // Only positive movements change the average, weighted by the stock held before them.
            // Example: a receipt of 10 at 5 gives average 5 and quantity 10; a release of 4 leaves
            // 6; a receipt of 6 at 8 gives (6×5 + 6×8) / 12 = 6.5 and quantity 12.
            quantity = 0M;
            average = 0M;
            foreach (Movement m in movements)
            {
                decimal signed = m.Signed;
                if (signed > 0)
                {
                    // Negative stock carries no weight: at -3, a receipt of 5 at 10 sets the
                    // average to 10 and the quantity to 2.
                    decimal basis = Math.Max(quantity, 0M);
                    // Rounded to 4 decimals at every step, so the result depends on the order of
                    // the movements.
                    average = Math.Round((basis * average + signed * m.UnitPrice) / (basis + signed), 4, MidpointRounding.AwayFromZero);
                }
                quantity += signed;
            }
        }

        /// <summary>Stores the item's quantity, average price and totals computed from its movements.</summary>
        private void Recalc(int stockItemId)
        {
            decimal quantity, average;
            // Whole history, no date: the stored figures describe the item's current state.
            Valuate(Movements(stockItemId, null), out quantity, out average);
            // Quantity and TotalQuantity both get the net quantity; totals are rounded to 2
            // places, and the sale-price values use the item's stored SalePrice.
            Execute("UPDATE StockItem SET Quantity = @quantity, TotalQuantity = @quantity, AveragePrice = @average, TotalAmount = round(@quantity * @average, 2), " +
                "AveragePriceInSalePrice = SalePrice, TotalAmountInSalePrice = round(@quantity * SalePrice, 2) WHERE pkID = @stockItemId",
                new { quantity, average, stockItemId });
        }

        public decimal GetQuantityOnTheDate(int stockItemId, DateTime date)
        {
            // Signed sum of every movement dated up to the given date and time.
            return Movements(stockItemId, date).Sum(p => p.Signed);
        }

        public decimal GetAveragePurchasePriceOnTheDate(int stockItemId, DateTime date)
        {
            decimal quantity, average;
            // Same valuation as Recalc, cut off at the date.
            Valuate(Movements(stockItemId, date), out quantity, out average);
            return average;
        }

        public decimal GetLastPurchasePriceOnTheDate(int stockItemId, DateTime date)
        {
            // The date is widened to its last tick, so every receipt of that day counts; the last
            // purchase in movement order gives the price, 0 when there is none.
            Movement last = Movements(stockItemId, date.Date.AddDays(1).AddTicks(-1)).LastOrDefault(p => IsPurchase(p.DocType));
            return last != null ? last.UnitPrice : 0M;
        }

        /// <summary>The quantity on the date without the movements of the given document (the one being edited).</summary>
        public decimal CheckAvailableQuantity(int stockItemId, DateTime date, decimal quantity, int? stockDocumentId)
        {
            // Leaves out the given document so an edited document does not count its own old
            // lines.
            return Movements(stockItemId, date, stockDocumentId).Sum(p => p.Signed);
        }

        /// <summary>The last movement of the item on a document of the type up to the date; Entry means any receipt.</summary>
        public StockTransaction GetLastTransaction(DateTime date, int stockItemId, StockDocumentType type)
        {
            // The four entry-like types all mean a purchase, so they search receipts and receipts
            // from suppliers; any other type searches only itself.
            int[] types = type == StockDocumentType.Entry || type == StockDocumentType.StockEntry || type == StockDocumentType.INPUT || type == StockDocumentType.InvoiceEntry
                ? new[] { (int)StockDocumentType.Receipt, (int)StockDocumentType.ReceiptFromSupplier } : new[] { (int)type };
            // The newest line by document date, then document id, then line id.
            return Query<StockTransaction>("SELECT t.* FROM StockTransaction t JOIN StockDocument d ON d.pkID = t.StockDocument_FK " +
                "WHERE t.StockItem_FK = @stockItemId AND NOT d.Deleted AND d.DocType = ANY(@types) AND d.DocDate <= @date ORDER BY d.DocDate DESC, d.pkID DESC, t.pkID DESC LIMIT 1",
                new { stockItemId, types, date }).FirstOrDefault();
        }

        /// <summary>The items (of any stock) that pass the filter with their quantities on the date.</summary>
        public IList<StockItemView> GetStockOnTheDate(Expression<Func<StockItem, bool>> filter, DateTime date)
        {
            // A null stockId passes items of every stock into the filter.
            List<StockItem> items = FindItems(null, filter).ToList();
            return ToViews(items, date);
        }

        private IList<StockItemView> ToViews(IList<StockItem> items, DateTime date)
        {
            // One grouped query sums the signed movements per item up to the date, and an item
            // with no movement gets 0; AveragePrice stays the stored current value, not the one on
            // the date.
            Dictionary<int, decimal> quantities = Query<Movement>(MovementSql + "AND t.StockItem_FK = ANY(@ids) AND d.DocDate <= @date", new { ids = items.Select(p => p.pkID).ToArray(), date })
                .GroupBy(p => p.StockItemId).ToDictionary(p => p.Key, p => p.Sum(m => m.Signed));
            return items.Select(p => new StockItemView()
            {
                pkID = p.pkID,
                Stock_FK = p.Stock_FK,
                ItemNo = p.ItemNo,
                Name = p.Name,
                ShortName = p.ShortName,
                Ean1 = p.Ean1,
                Ean2 = p.Ean2,
                StockCategory_FK = p.StockCategory_FK,
                StockCategoryName = p.StockCategory != null ? p.StockCategory.Name : null,
                StockCategoryFullName = p.StockCategory != null ? p.StockCategory.FullName : null,
                StockUnit_FK = p.StockUnit_FK,
                StockUnitName = p.StockUnit != null ? p.StockUnit.Name : null,
                Quantity = quantities.ContainsKey(p.pkID) ? quantities[p.pkID] : 0M,
                AveragePrice = p.AveragePrice,
                DefaultPrice = p.DefaultPrice,
                IsProduct = p.IsProduct,
                NoInventory = p.NoInventory,
                InInventoryCheck = p.InInventoryCheck
            }).ToList();
        }

        #endregion

        #region Stock documents and transfers

        private static StockTransaction Line(StockItem item, decimal quantity, decimal unitPrice)
        {
            // TotalPrice is quantity × unit price rounded to 2 places: 3 × 12.345 gives 37.04.
            return new StockTransaction() { StockItem_FK = item.pkID, StockItem = item, Quantity = quantity, UnitPrice = unitPrice, TotalPrice = Math.Round(quantity * unitPrice, 2, MidpointRounding.AwayFromZero) };
        }

        /// <summary>The next number of the stock's series for the document type: PR receipts, VY releases, PV transfers, IN inventory checks.</summary>
        private string NextDocNo(int stockId, int docType)
        {
            // Releases and releases by POS share one series; receipts and any other type use
            // Seq_Receipt.
            string column = docType == (int)StockDocumentType.Release || docType == (int)StockDocumentType.ReleaseByPOS ? "Seq_Release"
                : docType == (int)StockDocumentType.Transfer ? "Seq_Transfer"
                : docType == (int)StockDocumentType.InventoryCheck ? "Seq_InventoryCheck" : "Seq_Receipt";
            // Incrementing and reading the counter in one UPDATE ... RETURNING keeps two documents
            // of the stock from taking the same number, and the increment belongs to the
            // surrounding transaction.
            int seq = ExecuteScalar<int>("UPDATE Stock SET " + column + " = " + column + " + 1 WHERE pkID = @stockId RETURNING " + column, new { stockId });
            string prefix = column == "Seq_Release" ? "VY" : column == "Seq_Transfer" ? "PV" : column == "Seq_InventoryCheck" ? "IN" : "PR";
            // Example: the 17th release of stock 3 is "VY3-00017".
            return string.Format("{0}{1}-{2:D5}", prefix, stockId, seq);
        }

        /// <summary>
        /// Stores a new stock document with its transactions (numbered when it has no DocNo) and changes the stock of its
        /// items: the quantities of a receipt are added, of a release or transfer taken from Stock_FK.
        /// </summary>
        public StockDocument SaveStockDocument(StockDocument doc)
        {
            Validate(doc);
            using (Scope tran = Begin())
            {
                // Modified is stamped on every save, Created only for a new document.
                doc.Modified = DateTime.Now;
                if (doc.pkID == 0)
                {
                    doc.Created = doc.Modified;
                }
                // A document that brings its own DocNo, such as an inventory check's, keeps it.
                if (string.IsNullOrEmpty(doc.DocNo))
                {
                    doc.DocNo = NextDocNo(doc.Stock_FK, doc.DocType);
                }
                // The items of the lines stored before are noted first, because those lines are
                // deleted next, and an item whose line this edit drops must still be recalculated.
                List<int> items = Query<int>("SELECT StockItem_FK FROM StockTransaction WHERE StockDocument_FK = @pkID", new { doc.pkID }).ToList();
                Execute("DELETE FROM StockTransaction WHERE StockDocument_FK = @pkID", new { doc.pkID });
                foreach (StockTransaction t in doc.StockTransaction)
                {
                    decimal rate = t.VatRate;
                    t.TotalPrice = Math.Round(t.Quantity * t.UnitPrice, 2, MidpointRounding.AwayFromZero);
                    // A gross unit price already set is kept; only a missing one is derived from
                    // the net price and the line's VatRate.
                    if (t.UnitPriceWithVat == 0M && t.UnitPrice != 0M)
                    {
                        t.UnitPriceWithVat = Math.Round(t.UnitPrice * (100M + rate) / 100M, 2, MidpointRounding.AwayFromZero);
                    }
                    t.TotalPriceWithVat = Math.Round(t.Quantity * t.UnitPriceWithVat, 2, MidpointRounding.AwayFromZero);
                }
                doc.TotalAmount = doc.StockTransaction.Sum(p => p.TotalPrice);
                doc.TotalAmountWithVat = doc.StockTransaction.Sum(p => p.TotalPriceWithVat);
                // VAT is the difference of the summed rounded totals, not a separate rounding per
                // line.
                doc.TotalVat = doc.TotalAmountWithVat - doc.TotalAmount;
                Save(doc);
                int order = 1;
                foreach (StockTransaction t in doc.StockTransaction)
                {
                    // Every line is inserted as a new row, numbered in collection order from 1.
                    t.pkID = 0;
                    t.StockDocument_FK = doc.pkID;
                    t.printOrder = order++;
                    Insert(t);
                    items.Add(t.StockItem_FK);
                }
                // Each item of the old and new lines is recalculated once, after all lines are in
                // place, so its stored quantity and average reflect the document as saved.
                foreach (int id in items.Distinct())
                {
                    Recalc(id);
                }
                tran.Commit();
            }
            return doc;
        }

        public IList<StockDocument> GetStockDocumentList(int stockId, StockDocumentType type, DateTime from, DateTime to)
        {
            // The upper bound moves to the last tick of its day, so documents of that whole day
            // are listed; a type whose value is 0 lists every type.
            return FillDocuments(GetList<StockDocument>("Stock_FK = @stockId AND NOT Deleted AND (@type = 0 OR DocType = @type) AND DocDate BETWEEN @from AND @to",
                new { stockId, type = (int)type, from, to = to.Date.AddDays(1).AddTicks(-1) }, "DocDate, pkID"));
        }

        /// <summary>The document (not deleted) with its lines and their items, its stocks and contact; null when there is none.</summary>
        public StockDocument GetStockDocument(int stockDocumentId)
        {
            // The NOT Deleted condition makes a deleted document give null.
            return FillDocuments(GetList<StockDocument>("pkID = @stockDocumentId AND NOT Deleted", new { stockDocumentId })).FirstOrDefault();
        }

        /// <summary>Fills the documents' lines (with their items), stock, destination stock (Stock1) and contact.</summary>
        private IList<StockDocument> FillDocuments(IList<StockDocument> docs)
        {
            if (docs.Count > 0)
            {
                // One query for the lines of all documents, one LoadItems call for their items and
                // one for all stocks; contacts are read one by one.
                ILookup<int, StockTransaction> lines = Query<StockTransaction>("SELECT * FROM StockTransaction WHERE StockDocument_FK = ANY(@ids) ORDER BY printOrder, pkID",
                    new { ids = docs.Select(p => p.pkID).ToArray() }).ToLookup(p => p.StockDocument_FK);
                Dictionary<int, StockItem> items = LoadItems("pkID = ANY(@ids)", new { ids = lines.SelectMany(p => p).Select(p => p.StockItem_FK).Distinct().ToArray() }, false).ToDictionary(p => p.pkID);
                Dictionary<int, Stock> stocks = GetList<Stock>().ToDictionary(p => p.pkID);
                foreach (StockDocument doc in docs)
                {
                    foreach (StockTransaction t in lines[doc.pkID])
                    {
                        t.StockDocument = doc;
                        t.StockItem = items.ContainsKey(t.StockItem_FK) ? items[t.StockItem_FK] : null;
                    }
                    doc.StockTransaction = Collection(lines[doc.pkID]);
                    doc.Stock = stocks.ContainsKey(doc.Stock_FK) ? stocks[doc.Stock_FK] : null;
                    // Stock1 is the destination stock, filled only when DestinationStock_FK is
                    // set.
                    doc.Stock1 = doc.DestinationStock_FK.HasValue && stocks.ContainsKey(doc.DestinationStock_FK.Value) ? stocks[doc.DestinationStock_FK.Value] : null;
                    doc.Contact = doc.Contact_FK.HasValue ? GetContact(doc.Contact_FK.Value) : null;
                }
            }
            return docs;
        }

        /// <summary>Marks the document deleted and gives its items back the stock it moved.</summary>
        public void DeleteStockDocument(StockDocument doc)
        {
            using (Scope tran = Begin())
            {
                // The flag comes first, so Recalc, which skips deleted documents, no longer counts
                // the document's lines; the lines stay stored.
                Execute("UPDATE StockDocument SET Deleted = true, Modified = now() WHERE pkID = @pkID", new { doc.pkID });
                foreach (int id in Query<int>("SELECT DISTINCT StockItem_FK FROM StockTransaction WHERE StockDocument_FK = @pkID", new { doc.pkID }))
                {
                    // Each item on the document is recalculated from its remaining movements.
                    Recalc(id);
                }
                tran.Commit();
            }
            doc.Deleted = true;
        }

        /// <summary>Transfers into the stock that no receipt has taken over yet; departmentId filters the sending department.</summary>
        public IList<NonRecievedTransfers> GetNonRecievedTransfers(int? departmentId, int stockId)
        {
            // A transfer counts as not received while TransferReceipt_FK is empty, and
            // CreateReceiptFromTransfer sets it; a null departmentId takes every sending
            // department.
            return Query<NonRecievedTransfers>("SELECT d.pkID, d.DocNo, d.DocDate, d.Note, s.Name AS SourceStockName FROM StockDocument d JOIN Stock s ON s.pkID = d.Stock_FK " +
                "WHERE d.DocType = 3 AND NOT d.Deleted AND d.DestinationStock_FK = @stockId AND d.TransferReceipt_FK IS NULL " +
                "AND (@departmentId::integer IS NULL OR s.Department_FK = @departmentId) ORDER BY d.DocDate, d.pkID", new { departmentId, stockId });
        }

        public IList<NonRecievedTransfersDetail> GetNonRecievedTransfersDetail(int stockDocumentId)
        {
            // recievedQty comes back as 0 for every line.
            return Query<NonRecievedTransfersDetail>("SELECT i.pkID AS StockItemID, i.ItemNo, i.Name AS StockItemName, t.Quantity AS transferedQty, 0::numeric AS recievedQty, t.UnitPrice " +
                "FROM StockTransaction t JOIN StockItem i ON i.pkID = t.StockItem_FK WHERE t.StockDocument_FK = @stockDocumentId ORDER BY t.printOrder, t.pkID", new { stockDocumentId });
        }

        /// <summary>Receives a transfer: a receipt in the destination stock of the same items (copied there when missing) at the transfer's prices.</summary>
        public void CreateReceiptFromTransfer(int stockDocumentId)
        {
            StockDocument transfer = GetById<StockDocument>(stockDocumentId);
            // Anything but a transfer with a destination stock is refused before a transaction
            // opens.
            if (transfer == null || transfer.DocType != (int)StockDocumentType.Transfer || !transfer.DestinationStock_FK.HasValue)
            {
                throw new ApplicationException("Doklad není převodka.");
            }
            using (Scope tran = Begin())
            {
                // FOR UPDATE locks the transfer row until the transaction ends, so two receptions
                // of the same transfer run one after the other, and the second finds
                // TransferReceipt_FK set and throws.
                if (ExecuteScalar<int?>("SELECT TransferReceipt_FK FROM StockDocument WHERE pkID = @stockDocumentId FOR UPDATE", new { stockDocumentId }).HasValue)
                {
                    throw new ApplicationException(string.Format("Převodka {0} je už přijatá.", transfer.DocNo));
                }
                // The receipt takes the transfer's date and goes to its destination stock and
                // department.
                StockDocument receipt = new StockDocument()
                {
                    DocType = (int)StockDocumentType.Receipt,
                    Stock_FK = transfer.DestinationStock_FK.Value,
                    Department_FK = transfer.DestinationDepartment_FK,
                    DocDate = transfer.DocDate,
                    Note = "Převodka " + transfer.DocNo
                };
                foreach (StockTransaction t in GetList<StockTransaction>("StockDocument_FK = @stockDocumentId", new { stockDocumentId }, "printOrder, pkID"))
                {
                    // Each line's item is looked up in the destination stock by item number and
                    // copied there when missing, so the receipt names only items of its own stock.
                    StockItem item = GetOrCopyStockItem(GetStockItem(t.StockItem_FK), receipt.Stock_FK);
                    // Same quantity, net price, VAT rate and gross price as the transfer line.
                    StockTransaction line = Line(item, t.Quantity, t.UnitPrice);
                    line.VatRate = t.VatRate;
                    line.UnitPriceWithVat = t.UnitPriceWithVat;
                    receipt.StockTransaction.Add(line);
                }
                SaveStockDocument(receipt);
                // Linking the receipt marks the transfer received in the same transaction.
                Execute("UPDATE StockDocument SET TransferReceipt_FK = @receipt WHERE pkID = @stockDocumentId", new { receipt = receipt.pkID, stockDocumentId });
                tran.Commit();
            }
        }

        #endregion

        #region Transaction queues

        /// <summary>Entries of the stock still waiting (partly or wholly) to be released.</summary>
        public IList<StockTransactionQueue> GetStockTransactionQueue(int stockId)
        {
            // Only entries not fully processed: one with 5 to process and 3 processed still shows.
            return LoadQueue("Stock_FK = @stockId AND QuantityToProcess > ProcessedQuantity", new { stockId });
        }

        private IList<StockTransactionQueue> LoadQueue(string where, object param)
        {
            // Ordered by Date, so when stock runs short ProcessTransactionQueue serves older
            // entries first.
            IList<StockTransactionQueue> queue = GetList<StockTransactionQueue>(where, param, "Date, pkID");
            if (queue.Count > 0)
            {
                // Items are attached with one LoadItems call; a missing item leaves null.
                Dictionary<int, StockItem> items = LoadItems("pkID = ANY(@ids)", new { ids = queue.Select(p => p.StockItem_FK).Distinct().ToArray() }, false).ToDictionary(p => p.pkID);
                foreach (StockTransactionQueue entry in queue)
                {
                    entry.StockItem = items.ContainsKey(entry.StockItem_FK) ? items[entry.StockItem_FK] : null;
                }
            }
            return queue;
        }

        public void SaveStockTransactionQueueItem(StockTransactionQueue item)
        {
            Save(item);
        }

        public void DeleteStockTransactionQueue(List<StockTransactionQueue> queue)
        {
            // Rows are removed outright, not flagged.
            Execute("DELETE FROM StockTransactionQueue WHERE pkID = ANY(@ids)", new { ids = queue.Select(p => p.pkID).ToArray() });
        }

        public void ProcessTransactionQueue()
        {
            // All waiting entries of every stock, with no cut-off date.
            ProcessTransactionQueue(LoadQueue("QuantityToProcess > ProcessedQuantity", null).AsQueryable(), null);
        }

        /// <summary>
        /// Releases what the entries (those dated up to the cut-off date, all without one) still wait for, as far as the
        /// stock has it now: one release by POS per stock, and the released quantity is added to ProcessedQuantity.
        /// </summary>
        public void ProcessTransactionQueue(IQueryable<StockTransactionQueue> queue, DateTime? date)
        {
            using (Scope tran = Begin())
            {
                // The queue is materialised before filtering; one release document is built per
                // stock.
                foreach (var group in queue.ToList().Where(p => date == null || p.Date <= date).GroupBy(p => p.Stock_FK))
                {
                    StockDocument doc = new StockDocument() { DocType = (int)StockDocumentType.ReleaseByPOS, Stock_FK = group.Key, DocDate = DateTime.Now, Note = "Fronta skladových pohybů" };
                    Dictionary<int, decimal> available = new Dictionary<int, decimal>();
                    foreach (StockTransactionQueue entry in group)
                    {
                        // The stored row and the item are read again so the processed and stock
                        // quantities are current; an entry whose row or item is gone is skipped.
                        StockTransactionQueue stored = GetById<StockTransactionQueue>(entry.pkID);
                        StockItem item = GetById<StockItem>(entry.StockItem_FK);
                        if (stored == null || item == null)
                        {
                            continue;
                        }
                        // available starts at the item's stored quantity and shrinks as entries of
                        // this stock take from it, so the entries for one item never release more
                        // than the stock holds. Example: stock 5, entries waiting 3 and 4: the
                        // first releases 3, the second 2 and keeps 2 waiting.
                        if (!available.ContainsKey(item.pkID))
                        {
                            available[item.pkID] = item.Quantity;
                        }
                        decimal quantity = Math.Min(stored.QuantityToProcess - stored.ProcessedQuantity, available[item.pkID]);
                        // When nothing waits or nothing is in stock, the entry is left as it is.
                        if (quantity <= 0)
                        {
                            continue;
                        }
                        available[item.pkID] -= quantity;
                        // Valued at the item's current average price.
                        doc.StockTransaction.Add(Line(item, quantity, item.AveragePrice));
                        // The queue row is updated at once, in the same transaction as the release
                        // it belongs to.
                        entry.ProcessedQuantity = stored.ProcessedQuantity + quantity;
                        Execute("UPDATE StockTransactionQueue SET ProcessedQuantity = @ProcessedQuantity WHERE pkID = @pkID", new { entry.ProcessedQuantity, entry.pkID });
                    }
                    // A stock whose entries released nothing gets no document.
                    if (doc.StockTransaction.Count > 0)
                    {
                        SaveStockDocument(doc);
                    }
                }
                tran.Commit();
            }
        }

        /// <summary>Transfers from other departments: those not processed yet and those sent in the last days.</summary>
        public IList<DepartmentTransactionQueue> GetDepartmentTransactions(int historyDays)
        {
            // Unprocessed transfers of any age plus everything sent since today minus historyDays,
            // newest first.
            IList<DepartmentTransactionQueue> list = GetList<DepartmentTransactionQueue>("DateOfProcessed IS NULL OR DateOfSend >= @since",
                new { since = DateTime.Today.AddDays(-historyDays) }, "DateOfSend DESC, pkID");
            Dictionary<int, Department> departments = GetList<Department>().ToDictionary(p => p.pkID);
            foreach (DepartmentTransactionQueue tr in list)
            {
                tr.SourceDepartment = departments.ContainsKey(tr.SourceDepartment_FK) ? departments[tr.SourceDepartment_FK] : null;
                // Lines and their items are read per transfer, two queries for each.
                IList<DepartmentTransactionQueueItem> lines = GetList<DepartmentTransactionQueueItem>("DepartmentTransactionQueue_FK = @pkID", new { tr.pkID });
                Dictionary<int, StockItem> items = lines.Count > 0 ? LoadItems("pkID = ANY(@ids)", new { ids = lines.Select(p => p.StockItem_FK).ToArray() }, false).ToDictionary(p => p.pkID) : new Dictionary<int, StockItem>();
                foreach (DepartmentTransactionQueueItem line in lines)
                {
                    line.StockItem = items.ContainsKey(line.StockItem_FK) ? items[line.StockItem_FK] : null;
                }
                tr.DepartmentTransactionQueueItem = Collection(lines);
            }
            return list;
        }

        /// <summary>Receives a transfer from another department into the stock named by it: a receipt of its items (in the quantities the caller hands over) on the date.</summary>
        public void ProcessDepartmentTransaction(DepartmentTransactionQueue transaction, DateTime date)
        {
            using (Scope tran = Begin())
            {
                // Re-read with FOR UPDATE, so a transfer processed meanwhile, or being processed,
                // is seen as such and refused.
                DepartmentTransactionQueue stored = QueryFirstOrDefault<DepartmentTransactionQueue>("SELECT * FROM DepartmentTransactionQueue WHERE pkID = @pkID FOR UPDATE", new { transaction.pkID });
                if (stored == null || stored.DateOfProcessed.HasValue)
                {
                    throw new ApplicationException("Převod už byl zpracován.");
                }
                // The destination stock is found by name among stocks not deleted; an unknown name
                // throws.
                Stock stock = GetList<Stock>("Name = @DestinationStockName AND NOT Deleted", new { stored.DestinationStockName }).FirstOrDefault();
                if (stock == null)
                {
                    throw new ApplicationException(string.Format("Sklad {0} neexistuje.", stored.DestinationStockName));
                }
                // The origin's document number is kept as CustomDocNo and in the note; DocNo comes
                // from the stock's receipt series.
                StockDocument receipt = new StockDocument()
                {
                    DocType = (int)StockDocumentType.Receipt,
                    Stock_FK = stock.pkID,
                    Department_FK = stock.Department_FK,
                    DocDate = date,
                    CustomDocNo = stored.OriginDocNo,
                    Note = "Převod " + stored.OriginDocNo
                };
                // Lines, quantities and prices come from the object passed in, not from the stored
                // rows.
                foreach (DepartmentTransactionQueueItem line in transaction.DepartmentTransactionQueueItem)
                {
                    StockItem item = GetStockItem(line.StockItem_FK);
                    // An item of another stock is replaced by the item with the same number in the
                    // destination stock, copied there when missing.
                    if (item.Stock_FK != stock.pkID)
                    {
                        item = GetOrCopyStockItem(item, stock.pkID);
                    }
                    StockTransaction t = Line(item, line.Quantity, line.UnitPrice);
                    t.VatRate = line.VatRate;
                    t.UnitPriceWithVat = line.UnitPriceWithVat;
                    receipt.StockTransaction.Add(t);
                }
                SaveStockDocument(receipt);
                // The processing time and the receipt are written both to the passed object and to
                // the row.
                transaction.DateOfProcessed = DateTime.Now;
                transaction.StockDocument_FK = receipt.pkID;
                Execute("UPDATE DepartmentTransactionQueue SET DateOfProcessed = @DateOfProcessed, StockDocument_FK = @StockDocument_FK WHERE pkID = @pkID",
                    new { transaction.DateOfProcessed, transaction.StockDocument_FK, transaction.pkID });
                tran.Commit();
            }
        }

        #endregion

        #region Inventory checks

        public IList<InventoryCheck> GetInventoryCheckList(int stockId, DateTime? from, DateTime to)
        {
            // A null from leaves the range without a lower bound.
            IList<InventoryCheck> list = GetList<InventoryCheck>("Stock_FK = @stockId AND NOT Deleted AND CheckDate >= COALESCE(@from::timestamp, '-infinity') AND CheckDate <= @to",
                new { stockId, from, to }, "CheckDate, pkID");
            // All checks belong to one stock, so it is read once and shared.
            Stock stock = GetById<Stock>(stockId);
            foreach (InventoryCheck check in list)
            {
                check.Stock = stock;
            }
            return list;
        }

        /// <summary>The check with its stock and its rows (each with its item), in print order.</summary>
        public InventoryCheck GetInventoryCheck(int inventoryCheckId)
        {
            InventoryCheck check = GetById<InventoryCheck>(inventoryCheckId);
            if (check == null)
            {
                return null;
            }
            check.Stock = GetById<Stock>(check.Stock_FK);
            // Only rows not deleted, in print order; their items come from one LoadItems call.
            IList<InventoryCheckItem> rows = GetList<InventoryCheckItem>("InventoryCheck_FK = @inventoryCheckId AND NOT Deleted", new { inventoryCheckId }, "printOrder, pkID");
            Dictionary<int, StockItem> items = rows.Count > 0 ? LoadItems("pkID = ANY(@ids)", new { ids = rows.Select(p => p.StockItem_FK).Distinct().ToArray() }, false).ToDictionary(p => p.pkID) : new Dictionary<int, StockItem>();
            foreach (InventoryCheckItem row in rows)
            {
                row.StockItem = items.ContainsKey(row.StockItem_FK) ? items[row.StockItem_FK] : null;
            }
            check.InventoryCheckItem = Collection(rows);
            return check;
        }

        /// <summary>Stores the check (numbered in the stock's series when new) and its rows; rows flagged Deleted are removed.</summary>
        public InventoryCheck SaveInventoryCheck(InventoryCheck inventoryCheck)
        {
            Validate(inventoryCheck);
            using (Scope tran = Begin())
            {
                inventoryCheck.Modified = DateTime.Now;
                // A new check gets Created and, without a number, the next IN number of its stock;
                // an edited one keeps both.
                if (inventoryCheck.pkID == 0)
                {
                    inventoryCheck.Created = inventoryCheck.Modified;
                    if (string.IsNullOrEmpty(inventoryCheck.DocNo))
                    {
                        inventoryCheck.DocNo = NextDocNo(inventoryCheck.Stock_FK, (int)StockDocumentType.InventoryCheck);
                    }
                }
                Save(inventoryCheck);
                // Rows are saved after the check, so new rows get its pkID; rows flagged Deleted
                // are removed.
                SaveChildren(inventoryCheck.InventoryCheckItem, p => p.InventoryCheck_FK = inventoryCheck.pkID);
                tran.Commit();
            }
            // Returned reloaded, without removed rows and with items attached.
            return GetInventoryCheck(inventoryCheck.pkID);
        }

        /// <summary>Marks the check deleted; the stock document of a recorded check is deleted with it.</summary>
        public void DeleteInventoryCheck(InventoryCheck inventoryCheck)
        {
            using (Scope tran = Begin())
            {
                Execute("UPDATE InventoryCheck SET Deleted = true, Modified = now() WHERE pkID = @pkID", new { inventoryCheck.pkID });
                // The link is read from the database rather than from the object, so a check
                // recorded since it was loaded still has its document deleted.
                int? doc = ExecuteScalar<int?>("SELECT StockDocument_FK FROM InventoryCheck WHERE pkID = @pkID", new { inventoryCheck.pkID });
                if (doc.HasValue)
                {
                    // A stub with only the key is enough, because DeleteStockDocument uses nothing
                    // else; its Begin joins this transaction.
                    DeleteStockDocument(new StockDocument() { pkID = doc.Value });
                }
                tran.Commit();
            }
            inventoryCheck.Deleted = true;
        }

        public void DeleteInventoryCheckItems(List<InventoryCheckItem> items)
        {
            // Removed outright, unlike the soft deletes elsewhere.
            Execute("DELETE FROM InventoryCheckItem WHERE pkID = ANY(@ids)", new { ids = items.Select(p => p.pkID).ToArray() });
        }

        /// <summary>False while the stock has a check that is not turned into a stock document yet.</summary>
        public bool IsPossibleToDoInventoryChech(int stockId)
        {
            // One open check per stock: a check not deleted and without a stock document blocks a
            // new one.
            return !ExecuteScalar<bool>("SELECT EXISTS (SELECT 1 FROM InventoryCheck WHERE Stock_FK = @stockId AND NOT Deleted AND StockDocument_FK IS NULL)", new { stockId });
        }

        /// <summary>Items of the check's stock (kept in inventory) that the check has no row for, with their quantities on its date.</summary>
        public IList<StockItemView> GetOtherStockItems(InventoryCheck inventoryCheck)
        {
            // Items already on the check, except rows flagged for removal.
            HashSet<int> inCheck = new HashSet<int>(inventoryCheck.InventoryCheckItem.Where(p => !p.Deleted).Select(p => p.StockItem_FK));
            // Products marked NoInventory are left out, and quantities are those on the check's
            // date.
            return ToViews(FindItems(inventoryCheck.Stock_FK, p => !(p.IsProduct && p.NoInventory) && !inCheck.Contains(p.pkID)).ToList(), inventoryCheck.CheckDate);
        }

        public IList<InventoryCheckItemView> GetInventoryCheckItemView(int inventoryCheckId)
        {
            // The difference and its value are computed in SQL: counting 7 against an expected 10
            // at 12.50 gives -3 and -37.50.
            return Query<InventoryCheckItemView>("SELECT i.pkID AS StockItemID, i.ItemNo, i.Name, c.Name AS CategoryName, u.Name AS UnitName, r.Quantity, r.NewQuantity, " +
                "r.NewQuantity - r.Quantity AS DiffQuantity, r.UnitPrice, round((r.NewQuantity - r.Quantity) * r.UnitPrice, 2) AS DiffPrice, i.SalePrice, r.printOrder AS PrintOrder " +
                "FROM InventoryCheckItem r JOIN StockItem i ON i.pkID = r.StockItem_FK LEFT JOIN StockCategory c ON c.pkID = i.StockCategory_FK " +
                "LEFT JOIN StockUnit u ON u.pkID = i.StockUnit_FK WHERE r.InventoryCheck_FK = @inventoryCheckId AND NOT r.Deleted ORDER BY r.printOrder, r.pkID",
                new { inventoryCheckId });
        }

        /// <summary>Records the check: a stock document of its differences (counted less expected) on its date, linked to it.</summary>
        public InventoryCheck CreateStockDocumentFromInventoryCheck(int inventoryCheckId)
        {
            // Loaded with its rows and their items, which the lines below need.
            InventoryCheck check = GetInventoryCheck(inventoryCheckId);
            if (check.StockDocument_FK.HasValue)
            {
                throw new ApplicationException(string.Format("Inventura {0} je už zaúčtovaná.", check.DocNo));
            }
            using (Scope tran = Begin())
            {
                // The document takes the check's date and number, so it draws no number from a
                // series.
                StockDocument doc = new StockDocument()
                {
                    DocType = (int)StockDocumentType.InventoryCheck,
                    Stock_FK = check.Stock_FK,
                    DocDate = check.CheckDate,
                    DocNo = check.DocNo,
                    Note = check.Note
                };
                // Rows with no difference make no line; a shortage gives a negative quantity,
                // which an InventoryCheck document passes into Valuate unchanged, lowering the
                // stock.
                foreach (InventoryCheckItem row in check.InventoryCheckItem.Where(p => p.NewQuantity != p.Quantity))
                {
                    doc.StockTransaction.Add(Line(row.StockItem, row.NewQuantity - row.Quantity, row.UnitPrice));
                }
                SaveStockDocument(doc);
                // Linking the document records the check, after which IsPossibleToDoInventoryChech
                // allows a new check for the stock.
                Execute("UPDATE InventoryCheck SET StockDocument_FK = @doc WHERE pkID = @inventoryCheckId", new { doc = doc.pkID, inventoryCheckId });
                tran.Commit();
            }
            return GetInventoryCheck(inventoryCheckId);
        }

        #endregion

        #region Invoices

        /// <summary>Invoices of the type in the date range (of the contact when given), each complete as GetInvoice gives it.</summary>
        public IList<Invoice> GetInvoiceList(InvoiceType type, DateTime? from, DateTime? to, int? contactId)
        {
            // A null from or to leaves the range open on that side; a null contactId takes every
            // contact.
            return FillInvoices(GetList<Invoice>("NOT Deleted AND InvoiceType = @type AND InvoiceDate >= COALESCE(@from::timestamp, '-infinity') AND InvoiceDate <= COALESCE(@to::timestamp, 'infinity') " +
                "AND (@contactId::integer IS NULL OR Contact_FK = @contactId)", new { type = (int)type, from, to, contactId }, "InvoiceDate, pkID"));
        }

        /// <summary>The invoice with its contact, the invoice it refers to (Invoice2) and its lines with their items.</summary>
        public Invoice GetInvoice(int invoiceId)
        {
            return FillInvoices(GetList<Invoice>("pkID = @invoiceId", new { invoiceId })).FirstOrDefault();
        }

        private IList<Invoice> FillInvoices(IList<Invoice> invoices)
        {
            if (invoices.Count == 0)
            {
                return invoices;
            }
            // Lines not deleted for all invoices come in one query; a line without a stock item
            // keeps a null StockItem.
            ILookup<int, InvoiceItem> lines = GetList<InvoiceItem>("Invoice_FK = ANY(@ids) AND NOT Deleted", new { ids = invoices.Select(p => p.pkID).ToArray() }).ToLookup(p => p.Invoice_FK);
            int[] itemIds = lines.SelectMany(p => p).Where(p => p.StockItem_FK.HasValue).Select(p => p.StockItem_FK.Value).Distinct().ToArray();
            Dictionary<int, StockItem> items = itemIds.Length > 0 ? LoadItems("pkID = ANY(@itemIds)", new { itemIds }, false).ToDictionary(p => p.pkID) : new Dictionary<int, StockItem>();
            foreach (Invoice invoice in invoices)
            {
                invoice.Contact = invoice.Contact_FK.HasValue ? GetContact(invoice.Contact_FK.Value) : null;
                // Invoice2 is the invoice this one refers to through Invoice_FK, loaded without
                // its own lines.
                invoice.Invoice2 = invoice.Invoice_FK.HasValue ? GetById<Invoice>(invoice.Invoice_FK.Value) : null;
                foreach (InvoiceItem line in lines[invoice.pkID])
                {
                    line.StockItem = line.StockItem_FK.HasValue && items.ContainsKey(line.StockItem_FK.Value) ? items[line.StockItem_FK.Value] : null;
                }
                invoice.InvoiceItem = Collection(lines[invoice.pkID]);
            }
            return invoices;
        }

        /// <summary>
        /// Stores the invoice and its lines (rows flagged Deleted are removed), numbered in its type's yearly series when new,
        /// with totals from the lines. A delivery note releases its items from the default stock, a received invoice takes
        /// them in; the linked stock document follows every change.
        /// </summary>
        public Invoice SaveInvoice(Invoice invoice)
        {
            Validate(invoice);
            using (Scope tran = Begin())
            {
                invoice.Modified = DateTime.Now;
                if (invoice.pkID == 0)
                {
                    invoice.Created = invoice.Modified;
                }
                // Numbering happens only when no number is set: PlanNo is the next in the type's
                // series for the invoice's year, 1 for the first, and the number joins the year,
                // the type's value and PlanNo in five digits, so type 2 with PlanNo 7 gives the
                // year followed by 200007.
                if (string.IsNullOrEmpty(invoice.InvoiceNo))
                {
                    invoice.PlanNo = ExecuteScalar<int>("SELECT COALESCE(MAX(PlanNo), 0) + 1 FROM Invoice WHERE InvoiceType = @InvoiceType AND extract(year FROM InvoiceDate) = @year",
                        new { invoice.InvoiceType, year = invoice.InvoiceDate.Year });
                    invoice.InvoiceNo = string.Format("{0}{1}{2:D5}", invoice.InvoiceDate.Year, invoice.InvoiceType, invoice.PlanNo);
                }
                // Totals come only from lines not flagged Deleted.
                List<InvoiceItem> lines = invoice.InvoiceItem.Where(p => !p.Deleted).ToList();
                foreach (InvoiceItem line in lines)
                {
                    line.TotalPrice = Math.Round(line.Quantity * line.UnitPrice, 2, MidpointRounding.AwayFromZero);
                    // A gross unit price already set stays; otherwise it follows from the net
                    // price and VatRate. Example: 2 × 50.00 at 21% gives 100.00 net, 60.50 gross
                    // per unit, 121.00 gross and 21.00 VAT.
                    line.UnitPriceWithVat = line.UnitPriceWithVat ?? Math.Round(line.UnitPrice * (100M + line.VatRate) / 100M, 2, MidpointRounding.AwayFromZero);
                    line.TotalPriceWithVat = Math.Round(line.Quantity * line.UnitPriceWithVat.Value, 2, MidpointRounding.AwayFromZero);
                }
                invoice.TotalAmount = lines.Sum(p => p.TotalPrice);
                invoice.TotalAmountWithVat = lines.Sum(p => p.TotalPriceWithVat);
                invoice.TotalVat = invoice.TotalAmountWithVat - invoice.TotalAmount;
                Save(invoice);
                // Lines are saved after the invoice, so new lines get its pkID, and flagged ones
                // are removed.
                SaveChildren(invoice.InvoiceItem, p => p.Invoice_FK = invoice.pkID);
                // Only delivery notes and received invoices move stock; other types, issued
                // invoices among them, write no stock document.
                if (invoice.InvoiceType == (int)InvoiceType.DeliveryNote || invoice.InvoiceType == (int)InvoiceType.Recieved)
                {
                    // An invoice already linked reuses its document, keeping its type, stock and
                    // number; a new document goes to the configured default stock.
                    StockDocument doc = invoice.StockDocument_FK.HasValue ? GetById<StockDocument>(invoice.StockDocument_FK.Value) : null;
                    if (doc == null)
                    {
                        doc = new StockDocument()
                        {
                            DocType = (int)(invoice.InvoiceType == (int)InvoiceType.DeliveryNote ? StockDocumentType.Release : StockDocumentType.Receipt),
                            Stock_FK = Convert.ToInt32(GetConfigValue(ConfigKey.DefaultStock)),
                            Department_FK = invoice.Department_FK,
                            Contact_FK = invoice.Contact_FK
                        };
                    }
                    doc.DocDate = invoice.InvoiceDate;
                    doc.CustomDocNo = invoice.InvoiceNo;
                    // The document's lines are replaced by the invoice lines that name a stock
                    // item; SaveStockDocument deletes the old lines and recalculates every item of
                    // both sets, so an edited or removed line corrects the stock.
                    doc.StockTransaction = Collection(lines.Where(p => p.StockItem_FK.HasValue).Select(p => new StockTransaction()
                    {
                        StockItem_FK = p.StockItem_FK.Value,
                        Quantity = p.Quantity,
                        UnitPrice = p.UnitPrice,
                        UnitPriceWithVat = p.UnitPriceWithVat ?? 0M,
                        VatRate = p.VatRate
                    }));
                    SaveStockDocument(doc);
                    // Stored with a separate update, because the invoice row was saved before the
                    // document existed.
                    invoice.StockDocument_FK = doc.pkID;
                    Execute("UPDATE Invoice SET StockDocument_FK = @StockDocument_FK WHERE pkID = @pkID", new { invoice.StockDocument_FK, invoice.pkID });
                }
                tran.Commit();
            }
            return invoice;
        }

        /// <summary>Marks the invoice deleted, with its stock document; delivery notes it was made of become free again.</summary>
        public void DeleteInvoice(Invoice invoice)
        {
            using (Scope tran = Begin())
            {
                // The flag comes first; then delivery notes that pointed at this invoice are
                // unlinked, so CreateInvoiceFromDeliveryNote can take them again.
                Execute("UPDATE Invoice SET Deleted = true, Modified = now() WHERE pkID = @pkID", new { invoice.pkID });
                Execute("UPDATE Invoice SET Invoice_FK = NULL WHERE Invoice_FK = @pkID AND InvoiceType = @type", new { invoice.pkID, type = (int)InvoiceType.DeliveryNote });
                // The stock document is deleted by key, which gives its items their stock back.
                if (invoice.StockDocument_FK.HasValue)
                {
                    DeleteStockDocument(new StockDocument() { pkID = invoice.StockDocument_FK.Value });
                }
                tran.Commit();
            }
            invoice.Deleted = true;
        }

        /// <summary>One invoice of the contact's delivery notes in the date range that no invoice covers yet; they get linked to it. A contact without such notes gets none.</summary>
        public void CreateInvoiceFromDeliveryNote(Contact contact, DateTime from, DateTime to)
        {
            // Only delivery notes not deleted and not yet linked; to is widened to the last tick
            // of its day.
            IList<Invoice> notes = GetList<Invoice>("NOT Deleted AND InvoiceType = @type AND Contact_FK = @contactId AND Invoice_FK IS NULL AND InvoiceDate BETWEEN @from AND @to",
                new { type = (int)InvoiceType.DeliveryNote, contactId = contact.pkID, from, to = to.Date.AddDays(1).AddTicks(-1) }, "InvoiceDate, pkID");
            if (notes.Count == 0)
            {
                return;
            }
            using (Scope tran = Begin())
            {
                // Billing data is copied from the contact; the invoice is dated today and falls
                // due after the contact's InvoiceDueDays, or 14 days when that is null.
                Invoice invoice = new Invoice()
                {
                    InvoiceType = (int)InvoiceType.Issued,
                    Contact_FK = contact.pkID,
                    CompanyName = contact.CompanyName,
                    FirstName = contact.FirstName,
                    LastName = contact.LastName,
                    Street = contact.Street,
                    City = contact.City,
                    Zip = contact.Zip,
                    Country = contact.Country,
                    RegistrationNo = contact.RegistrationNo,
                    VatNo = contact.VatNo,
                    Department_FK = notes[0].Department_FK,
                    InvoiceDate = DateTime.Today,
                    VatDate = DateTime.Today,
                    DueDate = DateTime.Today.AddDays(contact.InvoiceDueDays ?? 14),
                    paymentType = (int)InvoicePaymentType.Invoice
                };
                foreach (Invoice note in notes)
                {
                    foreach (InvoiceItem line in GetList<InvoiceItem>("Invoice_FK = @pkID AND NOT Deleted", new { note.pkID }))
                    {
                        // Each line is copied with pkID 0, so the notes keep their lines and the
                        // invoice gets new rows.
                        invoice.InvoiceItem.Add(Copy(line));
                    }
                }
                // Issued, so SaveInvoice numbers it and writes no stock document; the notes
                // already moved the stock.
                SaveInvoice(invoice);
                // Links every note to the new invoice in the same transaction, so a later run
                // finds none of them.
                Execute("UPDATE Invoice SET Invoice_FK = @invoice WHERE pkID = ANY(@ids)", new { invoice = invoice.pkID, ids = notes.Select(p => p.pkID).ToArray() });
                tran.Commit();
            }
        }

        #endregion

        #region Steps

        public IList<Step> GetPOSSteps()
        {
            // Ordered by level, then print order.
            return GetList<Step>("NOT Deleted", null, "StepLevel, PrintOrder, pkID");
        }

        /// <summary>Values of the step; the dummy ones only with includeHiddenStepValues.</summary>
        public IList<StepValue> GetPOSStepValueList(int stepId, bool includeHiddenStepValues = false)
        {
            // Dummy values are left out unless asked for.
            return GetList<StepValue>("Step_FK = @stepId AND NOT Deleted" + (includeHiddenStepValues ? "" : " AND NOT IsDummy"), new { stepId }, "PrintOrder, pkID");
        }

        public void DeleteStepValue(StepValue stepValue)
        {
            Execute("UPDATE StepValue SET Deleted = true WHERE pkID = @pkID", new { stepValue.pkID });
            stepValue.Deleted = true;
        }

        /// <summary>Every value of every step, selected where the item has it.</summary>
        public IEnumerable<StockItemStepView> GetStepValuesByStockItem(int stockItemId)
        {
            // The item's assigned values are read once and matched in memory.
            IList<StockItemStep> assigned = GetList<StockItemStep>("StockItem_FK = @stockItemId AND NOT Deleted", new { stockItemId });
            // Every value of every step not deleted is listed with Selected false in SQL; the
            // Select below sets it and keeps the assigned row in stockItemStep.
            return Query<StockItemStepView>("SELECT @stockItemId AS StockItem_FK, v.pkID AS StepValue_FK, s.Name AS StepName, v.ValueName AS StepValueName, false AS Selected " +
                "FROM StepValue v JOIN Step s ON s.pkID = v.Step_FK WHERE NOT v.Deleted AND NOT s.Deleted ORDER BY s.StepLevel, s.PrintOrder, v.PrintOrder, v.pkID", new { stockItemId })
                .Select(p =>
                {
                    p.stockItemStep = assigned.FirstOrDefault(a => a.StepValue_FK == p.StepValue_FK);
                    p.Selected = p.stockItemStep != null;
                    return p;
                }).ToList();
        }

        /// <summary>Adds the selected values the item lacks and removes the unselected ones it has.</summary>
        public void SaveStepValues(List<StockItemStepView> values)
        {
            foreach (StockItemStepView value in values)
            {
                if (value.Selected)
                {
                    // Inserts only when no live row exists, so saving a selected value twice adds
                    // nothing.
                    Execute("INSERT INTO StockItemStep (StockItem_FK, StepValue_FK) SELECT @StockItem_FK, @StepValue_FK " +
                        "WHERE NOT EXISTS (SELECT 1 FROM StockItemStep WHERE StockItem_FK = @StockItem_FK AND StepValue_FK = @StepValue_FK AND NOT Deleted)",
                        new { value.StockItem_FK, value.StepValue_FK });
                }
                else
                {
                    // Removes every row of the pair, flagged ones included.
                    Execute("DELETE FROM StockItemStep WHERE StockItem_FK = @StockItem_FK AND StepValue_FK = @StepValue_FK", new { value.StockItem_FK, value.StepValue_FK });
                }
            }
        }

        #endregion

        /// <summary>Sends the mail through the SMTP server of the configuration (system.net/mailSettings); attachments are file names.</summary>
        public void SendMail(string to, string subject, string body, IList<string> attachments)
        {
            // A parameterless SmtpClient takes host and port from the mailSettings configuration.
            using (SmtpClient client = new SmtpClient())
            using (MailMessage message = new MailMessage())
            {
                SmtpSection settings = System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
                // The configured sender, or a fixed local fallback.
                message.From = new MailAddress(settings != null && !string.IsNullOrEmpty(settings.From) ? settings.From : "pos@localhost");
                message.To.Add(to);
                message.Subject = subject;
                message.Body = body;
                // A null list sends no attachment; each name is a file path opened when attached.
                foreach (string file in attachments ?? new string[0])
                {
                    message.Attachments.Add(new Attachment(file));
                }
                client.Send(message);
            }
        }

        public override void Dispose()
        {
            // The repository is disposed only when it implements IDisposable, before the base
            // class releases its own resources.
            IDisposable repository = _repository as IDisposable;
            if (repository != null)
            {
                repository.Dispose();
            }
            base.Dispose();
        }

        public StepValue GetStepValue(int stepValueId)
        {
            return GetById<StepValue>(stepValueId);
        }

        public StepValue SaveStepValue(StepValue stepValue)
        {
            return Save(stepValue);
        }

        /// <summary>The item's lines on documents not deleted, each with its document, by date.</summary>
        public IList<StockTransaction> GetStockItemTransactions(int stockItemId)
        {
            // Lines of documents not deleted, in the order Valuate uses for movements.
            IList<StockTransaction> lines = Query<StockTransaction>("SELECT t.* FROM StockTransaction t JOIN StockDocument d ON d.pkID = t.StockDocument_FK " +
                "WHERE t.StockItem_FK = @stockItemId AND NOT d.Deleted ORDER BY d.DocDate, d.pkID, t.printOrder, t.pkID", new { stockItemId });
            // The documents of all lines come in one query; each line's document is present
            // because the lines were selected through it.
            Dictionary<int, StockDocument> docs = GetList<StockDocument>("pkID = ANY(@ids)", new { ids = lines.Select(p => p.StockDocument_FK).Distinct().ToArray() }).ToDictionary(p => p.pkID);
            foreach (StockTransaction t in lines)
            {
                t.StockDocument = docs[t.StockDocument_FK];
            }
            return lines;
        }

        /// <summary>Locks the documents of the type (of every type for Standard) dated up to the time that are not locked yet.</summary>
        public void LockStockDocuments(StockDocumentType type, DateTime to)
        {
            // Only documents not yet locked get the current time, so an earlier lock time is kept.
            Execute("UPDATE StockDocument SET locked = now() WHERE NOT Deleted AND locked IS NULL AND (@type = 0 OR DocType = @type) AND DocDate <= @to",
                new { type = (int)type, to });
        }

        /// <summary>The category with its sub-categories in StockCategory1, as GetStockCategories gives them.</summary>
        public StockCategory GetStockCategory(int stockCategoryId)
        {
            StockCategory category = GetById<StockCategory>(stockCategoryId);
            // The whole category list of its stock is loaded so StockCategory1 and StockItem are
            // filled; a deleted category, absent from that list, comes back as read, without them.
            return category != null ? LoadCategories(category.Stock_FK, false).FirstOrDefault(p => p.pkID == stockCategoryId) ?? category : null;
        }
    }
}
