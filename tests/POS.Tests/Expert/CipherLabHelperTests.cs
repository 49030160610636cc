/*
 * Drives CipherLabHelper against a Terminal on a pseudo-terminal pair, set up and torn down as in
 * the communication tests. It uses COM42 so the two classes, which xUnit may run in parallel,
 * never share a port. The test opens the helper and sends one stock item as a lookup record. It
 * then receives the terminal's two inventory records through RecieveItems and closes the helper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using CipherLabTerminal;
using POS.DataService.Model;
using POS.Expert.Code;
using Xunit;

namespace POS.Tests.Expert
{
    /// <summary>The terminal jobs of the stock modules: lookup records out, inventory counts in (stand-in terminal on a pty).</summary>
    public class CipherLabHelperTests : IDisposable
    {
        private const int Port = 42;
        private readonly Process socat;
        private readonly Thread device;
        private readonly Terminal terminal;
        private volatile bool stop;

        public CipherLabHelperTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cipherlab-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/host pty,raw,echo=0,link={0}/terminal", dir));
            for (int i = 0; i < 50 && !(File.Exists(dir + "/host") && File.Exists(dir + "/terminal")); i++)
                Thread.Sleep(100);
            Process.Start("ln", "-sfn " + dir + "/host COM" + Port).WaitForExit();
            // The second record carries a decimal quantity, 2.5, which the helper must parse into
            // CipherLabItem.Quantity.
            terminal = new Terminal(dir + "/terminal", new[] { "8594000000019;12", "8594000000026;2.5" });
            device = new Thread(() => terminal.Run(() => stop));
            device.Start();
        }

        public void Dispose()
        {
            stop = true;
            device.Join();
            socat.Kill();
            File.Delete("COM" + Port);
        }

        [Fact]
        public void SendsStockItemsAndReceivesTheCountsUntilTheTerminalIsDone()
        {
            var helper = new CipherLabHelper(Port, 115200);
            // LastError is the assertion message, so a failed call shows the helper's own error
            // text.
            Assert.True(helper.Open(false), helper.LastError);
            // The helper sends the item as Ean1;Name, the record the terminal must receive.
            Assert.True(helper.SendStockItem(new StockItem { Ean1 = "8594000000019", Name = "Pivo 0,5" }), helper.LastError);
            Assert.Equal(new[] { "8594000000019;Pivo 0,5" }, terminal.LookupRecords);

            var items = new List<CipherLabHelper.CipherLabItem>();
            var seen = new List<string>();
            // The callback notes each EAN as it arrives and returns true. items collects the
            // parsed records, 12 and 2.5, in the terminal's order.
            Assert.True(helper.RecieveItems(i => { seen.Add(i.EAN); return true; }, items, CipherLabHelper.CipherLabRecordType.InventoryCheck), helper.LastError);
            helper.Close();

            Assert.Equal(new[] { "8594000000019", "8594000000026" }, seen);
            Assert.Equal(new[] { 12M, 2.5M }, items.ConvertAll(i => i.Quantity));
        }
    }
}
