/*
 * After each processed bill, looks up the configured item numbers through the stock service and
 * shows them in a check dialog. It then stores one check row per item through the table adapter.
 * Finally it mails the configured address the items whose entered count differs from stock minus
 * billed quantity.
 */
using System;
using System.Collections.Generic;
using System.Text;
using POS.Expert.Modules;
using System.Windows.Forms;
using POS.BubblePlugIn.BubblePlugInSetTableAdapters;
using CommonServiceLocator;
using POS.DataService.Services;
using POS.DataService.Model;

namespace POS.BubblePlugIn
{
    public class BubblePlugIn : IPOSClientPlugin
    {
        public void OnShiftClosed(POSShift shift)
        {
        }

        public void OnBillProcessed(User user)
        {
            List<ItemToCheck> items = new List<ItemToCheck>();
            using (var svc = ServiceLocator.Current.GetInstance<IStockService>())
            {
                foreach (var s in Properties.Settings.Default.ItemsToCheck)
                {
                    StockItem si = svc.GetStockItemByItemNo(null, s, false);
                    // Quantity starts at 0, so an item left untouched in the dialog is stored and
                    // compared as a count of zero.
                    items.Add(new ItemToCheck() { StockItem = si, ItemNo = si.ItemNo, ItemName = si.ShortName, Quantity = 0 });
                }

                StockItemCheckForm f = new StockItemCheckForm(items);
                f.ShowDialog();
                StringBuilder msg = new StringBuilder();
                PlugIn_StockItemCheckTableAdapter tb = new PlugIn_StockItemCheckTableAdapter();
                foreach (var i in items)
                {
                    tb.Insert(user.pkID, DateTime.Now, user.pkID, DateTime.Now, i.StockItem.pkID, i.Quantity, 0);
                    // Expected count is stock quantity minus billed quantity, with a null billed
                    // quantity treated as 0: stock 10 and billed 3 give 7, so an entered 7 adds
                    // nothing and 6 adds a line.
                    if (i.StockItem.Quantity - (i.StockItem.BillQuantity ?? 0) != i.Quantity)
                    {
                        msg.AppendLine(string.Format("Skladová položka {0} má jiné skladové množství než je evidované! V evidenci je {1:N0} a obsluha nyní zapsala {2:N0}", i.StockItem.Name, i.StockItem.Quantity - (i.StockItem.BillQuantity ?? 0), i.Quantity));
                    }
                }
                // Mail goes out only when at least one item mismatched.
                if (msg.Length > 0)
                    svc.SendMail(Properties.Settings.Default.MailTo, "Nesrovnalost skladové evidence", msg.ToString(), null);
            }
        }
    }
}
