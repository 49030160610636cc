/*
 * Manages pub areas with their designer items and till links, plus designer components,
 * productions, menu item categories and menus, all through the RepositoryBase helpers, with a
 * Deleted flag instead of row removal. Reads load the parent list first, then fill its child
 * collections in memory from one batched query per child type keyed by pkID, as LoadAreas and
 * GetPUBMenu do. A parent and its children are saved in one Npgsql transaction with the parent
 * first, because the children take its pkID as their foreign key. Designer methods take and return
 * object, cast to PubItem or POSPubArea, and throw ArgumentException on anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using POS.DataService.Model;
using POS.DataService.Repository;

namespace POS.DataService.Services
{
    public class PUBService : RepositoryBase, IPUBService
    {
        private readonly IPUBRepository _repository;

        public PUBService(IPUBRepository repository)
        {
            _repository = repository;
        }

        #region Areas

        /// <summary>The areas (not deleted) with their items and the tills that serve them.</summary>
        public IList<PubArea> GetPUBAreas()
        {
            // Only areas not flagged deleted, by name then pkID; LoadAreas fills all of them with
            // a few batched queries rather than several per area.
            IList<PubArea> areas = GetList<PubArea>("NOT Deleted", null, "Name, pkID");
            LoadAreas(areas);
            return areas;
        }

        public PubArea GetPUBArea(int areaId)
        {
            PubArea area = GetById<PubArea>(areaId);
            if (area != null)
            {
                // Wrapped in a one-element array so a single area goes through the same batched
                // loading; a missing id returns null without loading.
                LoadAreas(new[] { area });
            }
            return area;
        }

        /// <summary>Saves the area and the items it holds.</summary>
        public PubArea SavePUBArea(PubArea area)
        {
            // Area and items commit together; the using block disposes the transaction, so an
            // exception before Commit leaves none of them stored.
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                Save(area);
                foreach (PubItem item in area.PubItem)
                {
                    // Set after Save(area) so a new area's generated pkID reaches its items.
                    item.PubArea_FK = area.pkID;
                    SaveItem(item);
                }
                tran.Commit();
            }
            return area;
        }

        /// <summary>Marks the area deleted; its items and tills stay with it.</summary>
        public void DeletePUBArea(PubArea area)
        {
            // Only the flag changes in the database; the object is flagged too, so the caller's
            // copy matches without reloading.
            Execute("UPDATE PubArea SET Deleted = true WHERE pkID = @pkID", new { area.pkID });
            area.Deleted = true;
        }

        /// <summary>Saves the links of tills to areas (POSPubArea rows) the area forms changed; a new link takes the key of its saved area.</summary>
        public void SavePOSPUBArea(object posAreas)
        {
            // The parameter is typed object; null or anything that is not a POSPubArea sequence
            // fails the cast and raises ArgumentException.
            IEnumerable<POSPubArea> links = posAreas as IEnumerable<POSPubArea>;
            if (links == null)
            {
                throw new ArgumentException("Očekáván seznam vazeb pokladen na oblasti (POSPubArea).", "posAreas");
            }
            foreach (POSPubArea link in links)
            {
                if (link.PubArea != null)
                {
                    // A link holding an area object takes that area's current pkID; a link without
                    // one keeps the foreign key it has.
                    link.PubArea_FK = link.PubArea.pkID;
                }
                Save(link);
            }
        }

        private void LoadAreas(IList<PubArea> areas)
        {
            // Keys for the ANY(@ids) queries; an empty area list matches no rows.
            int[] ids = areas.Select(a => a.pkID).ToArray();
            // Components are read once into a dictionary, so each item resolves its own without a
            // query; an item with no component key, or an unknown one, gets null.
            IDictionary<int, PubComponent> components = GetList<PubComponent>().ToDictionary(c => c.pkID);
            IDictionary<int, PubArea> byId = areas.ToDictionary(a => a.pkID);
            foreach (PubItem item in GetList<PubItem>("NOT Deleted AND PubArea_FK = ANY(@ids)", new { ids }))
            {
                PubComponent component;
                item.PubComponent = item.PubComponent_FK.HasValue && components.TryGetValue(item.PubComponent_FK.Value, out component) ? component : null;
                // The lookup always finds the area, because the query selects only items of these
                // ids; items are appended to the area's PubItem collection.
                byId[item.PubArea_FK].PubItem.Add(item);
            }
            foreach (POSPubArea link in GetList<POSPubArea>("NOT Deleted AND PubArea_FK = ANY(@ids)", new { ids }))
            {
                // Each till link gets its area as a back reference and joins that area's
                // POSPubArea collection.
                link.PubArea = byId[link.PubArea_FK];
                link.PubArea.POSPubArea.Add(link);
            }
        }

        #endregion

        #region Designer items

        public IList<PubComponent> GetPUBComponents()
        {
            return GetList<PubComponent>("NOT Deleted", null, "Name, pkID");
        }

        /// <summary>Saves the item (PubItem) behind a designer object and returns it.</summary>
        public object SavePUBItem(object item)
        {
            return SaveItem(AsItem(item));
        }

        /// <summary>Marks the item behind a designer object deleted and returns it, so the object keeps it as its source.</summary>
        public object DeletePUBItem(object item)
        {
            // Flagged in memory in every case; only an item already stored (pkID not 0) is updated
            // in the database, so an unsaved item comes back just flagged.
            PubItem pubItem = AsItem(item);
            pubItem.Deleted = true;
            if (pubItem.pkID != 0)
            {
                Execute("UPDATE PubItem SET Deleted = true WHERE pkID = @pkID", new { pubItem.pkID });
            }
            return pubItem;
        }

        private PubItem SaveItem(PubItem item)
        {
            // The component object, when set, overrides PubComponent_FK, so changing the selected
            // component relinks the item on save.
            if (item.PubComponent != null)
            {
                item.PubComponent_FK = item.PubComponent.pkID;
            }
            return Save(item);
        }

        private static PubItem AsItem(object item)
        {
            // Any object that is not a PubItem, null included, raises ArgumentException.
            PubItem pubItem = item as PubItem;
            if (pubItem == null)
            {
                throw new ArgumentException("Objekt oblasti nemá položku (PubItem).", "item");
            }
            return pubItem;
        }

        #endregion

        #region Productions and menus

        public IList<PubProduction> GetPUBProductions()
        {
            return GetList<PubProduction>("NOT Deleted", null, "Name, pkID");
        }

        public IList<PubMenuItemCategory> GetPubMenuItemCategories()
        {
            return GetList<PubMenuItemCategory>("NOT Deleted", null, "Name, pkID");
        }

        /// <summary>The menus without their items, for the menu calendar.</summary>
        public IList<PubMenu> GetPUBMenus()
        {
            return GetList<PubMenu>("NOT Deleted", null, "DateFrom, pkID");
        }

        /// <summary>The menu with its items (deleted ones included, flagged), their stock items and categories.</summary>
        public PubMenu GetPUBMenu(int menuId)
        {
            // A missing menu gives null before any item query runs.
            PubMenu menu = GetById<PubMenu>(menuId);
            if (menu == null)
            {
                return null;
            }
            // No Deleted filter: deleted menu items come back too, with their flag, by PrintOrder
            // then pkID.
            IList<PubMenuItem> items = GetList<PubMenuItem>("PubMenu_FK = @menuId", new { menuId }, "PrintOrder, pkID");
            // Stock items of all menu items come in one ANY query over the distinct keys; an item
            // whose stock item isn't found keeps null.
            IDictionary<int, StockItem> stockItems = GetList<StockItem>("pkID = ANY(@ids)", new { ids = items.Select(i => i.StockItem_FK).Distinct().ToArray() })
                .ToDictionary(s => s.pkID);
            IDictionary<int, PubMenuItemCategory> categories = GetList<PubMenuItemCategory>().ToDictionary(c => c.pkID);
            foreach (PubMenuItem item in items)
            {
                StockItem stockItem;
                PubMenuItemCategory category;
                item.StockItem = stockItems.TryGetValue(item.StockItem_FK, out stockItem) ? stockItem : null;
                item.PubMenuItemCategory = categories.TryGetValue(item.Category_FK, out category) ? category : null;
                menu.PubMenuItem.Add(item);
            }
            return menu;
        }

        /// <summary>Saves the menu and its items.</summary>
        public PubMenu SavePUBMenu(PubMenu menu)
        {
            using (NpgsqlTransaction tran = BeginTransaction())
            {
                Save(menu);
                foreach (PubMenuItem item in menu.PubMenuItem)
                {
                    // The menu's pkID, and the chosen stock item's pkID when one is set, are
                    // copied into the keys before each item is saved.
                    item.PubMenu_FK = menu.pkID;
                    if (item.StockItem != null)
                    {
                        item.StockItem_FK = item.StockItem.pkID;
                    }
                    Save(item);
                }
                tran.Commit();
            }
            return menu;
        }

        public void DeletePubMenu(PubMenu menu)
        {
            Execute("UPDATE PubMenu SET Deleted = true WHERE pkID = @pkID", new { menu.pkID });
            menu.Deleted = true;
        }

        #endregion

        public override void Dispose()
        {
            // The repository is disposed only when it implements IDisposable, then the base class
            // releases its own resources.
            IDisposable repository = _repository as IDisposable;
            if (repository != null)
            {
                repository.Dispose();
            }
            base.Dispose();
        }
    }
}
