/*
 * Integration tests for PUBService on a live database: pub areas with their table items and
 * components, links between tills and areas, and menus with their items and categories. Children
 * are added to the parent's collections and saved together with the parent. A child is removed by
 * setting Deleted and saving again, or through the delete methods, which mark rows Deleted, as the
 * item and menu checks show. A random suffix keeps area names apart between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using Xunit;

namespace POS.Tests.DataService
{
    /// <summary>IPUBService against the database of 007_POSDataService/db/start-db.sh (connection string in App.config).</summary>
    public class PUBServiceTests
    {
        [Fact]
        public void AreaIsSavedWithItsTablesReadBackAndDeleted()
        {
            using (var service = new PUBService(new PUBRepository()))
            {
                var component = service.Insert(new PubComponent() { Name = "Stůl" });
                var area = new PubArea() { Name = "Zahrádka " + Guid.NewGuid().ToString("N").Substring(0, 6) };
                // The first table carries a component object and the second none. The read-back
                // must load the component for the first table.
                area.PubItem.Add(new PubItem() { Name = "Stůl 1", PubComponent = component, X = 10, Y = 20, Width = 80, Height = 60 });
                area.PubItem.Add(new PubItem() { Name = "Stůl 2", X = 100, Y = 20, Width = 80, Height = 60 });
                area = service.SavePUBArea(area);

                var read = service.GetPUBArea(area.pkID);
                Assert.Equal(new[] { "Stůl 1", "Stůl 2" }, read.PubItem.OrderBy(i => i.Name).Select(i => i.Name));
                Assert.Equal("Stůl", read.PubItem.Single(i => i.X == 10).PubComponent.Name);

                // SavePUBItem returns a value that has to be cast to PubItem. The second table is
                // saved once and then again after its move to Y 200.
                var moved = (PubItem)service.SavePUBItem(read.PubItem.Single(i => i.X == 100));
                moved.Y = 200;
                service.SavePUBItem(moved);
                // DeletePUBItem must return the item marked Deleted. Afterwards the area lists
                // only the moved table, at Y 200.
                Assert.True(((PubItem)service.DeletePUBItem(read.PubItem.Single(i => i.X == 10))).Deleted);
                Assert.Equal(200, service.GetPUBArea(area.pkID).PubItem.Single().Y);

                service.DeletePUBArea(read);
                Assert.DoesNotContain(service.GetPUBAreas(), a => a.pkID == area.pkID);
                // SavePUBItem accepts a string at compile time but must throw ArgumentException
                // for anything that is not a table item.
                Assert.Throws<ArgumentException>(() => service.SavePUBItem("stůl"));
            }
        }

        [Fact]
        public void TillsAreLinkedToAreas()
        {
            using (var service = new PUBService(new PUBRepository()))
            {
                var area = service.SavePUBArea(new PubArea() { Name = "Bar" });
                // POSConfig_FK 7 is not created here. The test only checks that it is stored and
                // read back through the area.
                var link = new POSPubArea() { PubArea = area, POSConfig_FK = 7 };
                service.SavePOSPUBArea(new List<POSPubArea>() { link });
                Assert.Equal(7, service.GetPUBAreas().Single(a => a.pkID == area.pkID).POSPubArea.Single().POSConfig_FK);

                // Saving the same link again with Deleted set must remove it from the area's list.
                link.Deleted = true;
                service.SavePOSPUBArea(new List<POSPubArea>() { link });
                Assert.Empty(service.GetPUBArea(area.pkID).POSPubArea);
            }
        }

        [Fact]
        public void MenuIsSavedWithItsItemsAndReadBack()
        {
            using (var service = new PUBService(new PUBRepository()))
            {
                var category = service.Insert(new PubMenuItemCategory() { Name = "Polévky" });
                var stockCategory = service.Insert(new StockCategory() { Name = "Menu", Stock_FK = 1 });
                var stockItem = service.Insert(new StockItem() { Name = "Gulášová", Stock_FK = 1, StockCategory_FK = stockCategory.pkID, StockUnit_FK = 1, VatRate_FK = 1 });
                var menu = new PubMenu() { Title = "Polední menu", DateFrom = new DateTime(2026, 3, 10, 11, 0, 0), DateTo = new DateTime(2026, 3, 10, 14, 0, 0) };
                // The menu item refers to the stock item as an object and to the category by key,
                // yet both must come back as loaded objects.
                menu.PubMenuItem.Add(new PubMenuItem() { StockItem = stockItem, Category_FK = category.pkID, PrintOrder = 1 });
                menu = service.SavePUBMenu(menu);

                var read = service.GetPUBMenu(menu.pkID);
                Assert.Equal("Gulášová", read.PubMenuItem.Single().StockItem.Name);
                Assert.Equal("Polévky", read.PubMenuItem.Single().PubMenuItemCategory.Name);
                Assert.Contains(service.GetPubMenuItemCategories(), c => c.pkID == category.pkID);

                // DeletePubMenu keeps the row: GetPUBMenu still finds the menu, now with Deleted
                // set.
                service.DeletePubMenu(read);
                Assert.True(service.GetPUBMenu(menu.pkID).Deleted);
            }
        }
    }
}
