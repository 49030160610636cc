using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CommonServiceLocator;
using Npgsql;
using POS.BubblePlugIn;
using POS.DataService.Model;
using POS.DataService.Repository;
using POS.DataService.Services;
using POS.Expert;
using Xunit;

namespace POS.Tests.PlugIn
{
    /// <summary>
    /// The till's part around the plug-in: after a bill it asks for counts of the items its settings name (App.config),
    /// stores them and mails differences. Its mail goes to the SMTP stand-in on the port StockServiceTests' mail test
    /// takes too, so it runs in that class's collection.
    /// </summary>
    [Collection("Test collection for POS.Tests.DataService.StockServiceTests")]
    public class BubblePlugInTests
    {
        private const int StockId = 1;
        private readonly StockItem _beer;
        private readonly StockItem _rum;
        private readonly User _user;

        /// <summary>
        /// Mono's settings provider reads the settings from the entry assembly's .config; the test host has no entry
        /// assembly, so the plug-in's provider is pointed at this assembly's config, the host config here.
        /// </summary>
        static BubblePlugInTests()
        {
            var settings = (SettingsBase)typeof(ItemToCheck).Assembly.GetType("POS.BubblePlugIn.Properties.Settings").GetProperty("Default").GetValue(null);
            SettingsProvider provider = settings.Properties["ItemsToCheck"].Provider;
            object impl = typeof(LocalFileSettingsProvider).GetField("impl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider);
            impl.GetType().GetMethod("CreateExeMap", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(impl, null);
            var map = (ExeConfigurationFileMap)impl.GetType().GetField("exeMapCurrent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(impl);
            map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        public BubblePlugInTests()
        {
            Bootstrapper.ConfigureUnityContainer();
            _beer = Item("KONTROLA-PIVO", "Pivo ke kontrole", 5M);
            _rum = Item("KONTROLA-RUM", "Rum ke kontrole", 2M);
            using (var sysService = ServiceLocator.Current.GetInstance<ISystemService>())
                _user = sysService.Login("admin", "admin");
        }

        /// <summary>The configured item; made on first use with a receipt of the quantity.</summary>
        private static StockItem Item(string itemNo, string name, decimal quantity)
        {
            using (var service = ServiceLocator.Current.GetInstance<IStockService>())
            {
                StockItem item = service.GetStockItemByItemNo(StockId, itemNo);
                if (item != null)
                    return item;
                StockCategory category = service.SaveStockCategory(new StockCategory { Name = "Kontrola " + itemNo, Stock_FK = StockId, Visible = true });
                item = service.NewStockItem(1);
                item.Name = name;
                item.ShortName = name;
                item.ItemNo = itemNo;
                item.Stock_FK = StockId;
                item.StockCategory_FK = category.pkID;
                item.StockUnit_FK = 1;
                item = service.SaveStockItem(item);
                StockDocument doc = new StockDocument { DocType = (int)StockDocumentType.Receipt, Stock_FK = StockId, DocDate = DateTime.Now };
                doc.StockTransaction.Add(new StockTransaction { StockItem_FK = item.pkID, Quantity = quantity, UnitPrice = 10M });
                service.SaveStockDocument(doc);
                return item;
            }
        }

        /// <summary>Calls OnBillProcessed and answers its dialog: types the counts into the grid and presses OK.</summary>
        private void ProcessBill(params int[] counts)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    StockItemCheckForm form = Application.OpenForms.OfType<StockItemCheckForm>().FirstOrDefault();
                    if (form == null || !form.Visible)
                        return;
                    timer.Stop();
                    var grid = (DataGridView)form.Controls["grdItems"];
                    for (int i = 0; i < counts.Length; i++)
                    {
                        grid.CurrentCell = grid.Rows[i].Cells[2];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = counts[i].ToString();
                        grid.EndEdit();
                    }
                    ((Button)form.Controls["cmdOK"]).PerformClick();
                };
                timer.Start();
                new POS.BubblePlugIn.BubblePlugIn().OnBillProcessed(_user);
            }
        }

        /// <summary>The counts stored for the item since the given time.</summary>
        private List<int> Stored(StockItem item, DateTime since)
        {
            var counts = new List<int>();
            using (var connection = new NpgsqlConnection(RepositoryBase.ConnectionString))
            using (var command = new NpgsqlCommand("SELECT Quantity FROM PlugIn_StockItemCheck WHERE StockItem_FK = @id AND CreatedBy_FK = @user AND Created >= @since", connection))
            {
                command.Parameters.AddWithValue("id", item.pkID);
                command.Parameters.AddWithValue("user", _user.pkID);
                command.Parameters.AddWithValue("since", since);
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        counts.Add(reader.GetInt32(0));
            }
            return counts;
        }

        [Fact]
        public void MatchingCountsAreStoredAndNoMailIsSent()
        {
            DateTime since = DateTime.Now;
            using (var sink = new SmtpSink.SmtpSink(52525))
            {
                ProcessBill(5, 2);

                Assert.Equal(new[] { 5 }, Stored(_beer, since));
                Assert.Equal(new[] { 2 }, Stored(_rum, since));
                Assert.Empty(sink.Messages);
            }
        }

        [Fact]
        public void DifferingCountIsStoredAndMailedOnce()
        {
            DateTime since = DateTime.Now;
            using (var sink = new SmtpSink.SmtpSink(52525))
            {
                ProcessBill(5, 1);

                Assert.Equal(new[] { 1 }, Stored(_rum, since));
                // the Czech text goes out base64-encoded after the headers
                string mail = sink.Messages.Single();
                string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("base64") + 6).Replace("\n", "")));
                Assert.StartsWith("Skladová položka Rum ke kontrole", body);
                Assert.DoesNotContain("Pivo", body);
            }
        }
    }
}
