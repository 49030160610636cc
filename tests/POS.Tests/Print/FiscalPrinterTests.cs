using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using POS.Print;
using Xunit;

namespace POS.Tests.Print
{
    /// <summary>
    /// A fiscal printer stand-in (stubs/fiscal-printers/fiscal_device.py) on a socat pty pair; the till's end needs
    /// stubs/fakemodem preloaded (LD_PRELOAD), as .ci/run starts the tests.
    /// </summary>
    sealed class FiscalDevice : IDisposable
    {
        /// <summary>
        /// A fresh directory for each device, so one test's pty links and device.log never mix with
        /// another's.
        /// </summary>
        private readonly string _dir = Path.Combine(PrintEnvironment.Work, "fiscal-" + Guid.NewGuid().ToString("N"));
        private readonly Process _socat;
        private readonly Process _device;

        public FiscalDevice(string kind, string options = "")
        {
            Directory.CreateDirectory(_dir);
            // The two pty ends are linked as till and printer, and what one end writes the other
            // reads.
            _socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/till pty,raw,echo=0,link={0}/printer", _dir));
            // Waits up to 50 × 100 ms, five seconds, for socat to create the printer link, and
            // then starts the device either way.
            for (int i = 0; i < 50 && !File.Exists(_dir + "/printer"); i++)
                Thread.Sleep(100);
            _device = Process.Start("python3", string.Format("{0}/stubs/fiscal-printers/fiscal_device.py {1} {2}/printer {2}/device.log {3}", PrintEnvironment.Root, kind, _dir, options));
            Thread.Sleep(500);
        }

        public string Port
        {
            get { return _dir + "/till"; }
        }

        public string[] Received()
        {
            return File.ReadAllLines(_dir + "/device.log");
        }

        public void Dispose()
        {
            _device.Kill();
            _socat.Kill();
        }
    }

    /// <summary>
    /// Serial with the other print tests, because the constructor replaces the process's service
    /// locator and the thread culture.
    /// </summary>
    [Collection("Print")]
    public class FiscalPrinterTests
    {
        public FiscalPrinterTests()
        {
            // xUnit makes a new instance for each test, so each test starts with the Czech
            // culture, whose decimal comma shows in frames such as "x45,00", and with fresh fakes.
            PrintEnvironment.Czech();
            Bills.UseServices();
        }

        private static POS.DataService.Model.POSConfig Config(int fiscalType, FiscalDevice device)
        {
            var cfg = Bills.Config();
            cfg.FiscalType = fiscalType;
            cfg.FiscalPrinterPort = device.Port;
            cfg.FiscalPrinterParity = 0;
            cfg.FiscalPrinterStopbits = 1;
            return cfg;
        }

        [Fact]
        public void BillGoesToTheCustomPrinterAsFramesOfItemsAndPayment()
        {
            using (var device = new FiscalDevice("custom"))
            {
                var print = new BillPrint();
                // A 125 total: beer at 2 × 45 = 90 at 21 % and lemonade at 35 at 12 %.
                print.Bill = Bills.Bill(Config(6, device), 125M, Bills.Item("Pivo", 2M, 45M, 21M), Bills.Item("Limonáda", 1M, 35M, 12M));

                Assert.True(print.FiscalPrint(), print.LastFiscalError);
                var frames = device.Received();
                // Every frame must be acknowledged, and each starts with a two-digit sequence
                // number counting from 00.
                Assert.All(frames, f => Assert.EndsWith(" OK", f));
                Assert.Equal(Enumerable.Range(0, frames.Length).Select(i => i.ToString("00")), frames.Select(f => f.Substring(0, 2)));
                // Each frame is cut to its body by dropping the number and space in front and the
                // checksum and OK at the end. Each item gives two frames, and three more frames
                // follow.
                Assert.Equal(new[] { "3101 10104Pivo000009000", "3002 1102ks x45,00", "3101 10208Limonáda000003500", "3002 1101ks x35,00",
                                     "3007 010100000020000", "3011 ", "3013 " },
                             frames.Select(f => f.Substring(3, f.Length - 3 - " NN OK".Length)));
            }
        }

        [Fact]
        public void ReturnedBottleAndItsDepositGoToTheCustomPrinterAsReturns()
        {
            using (var device = new FiscalDevice("custom"))
            {
                var print = new BillPrint();
                // A return: quantity -1 gives -45 for the beer and -3 for its deposit, -48 in all.
                print.Bill = Bills.Bill(Config(6, device), -48M, Bills.Deposit(Bills.Item("Pivo", -1M, 45M, 21M), 3M));

                Assert.True(print.FiscalPrint(), print.LastFiscalError);
                var frames = device.Received().Select(f => f.Substring(3, f.Length - 3 - " NN OK".Length)).ToList();
                string beer = frames.Single(f => f.Contains("Pivo")), deposit = frames.Single(f => f.Contains("Obal"));
                // The deposit has its own frame, which starts with the same eight characters as
                // the beer's frame.
                Assert.Equal(beer.Substring(0, 8), deposit.Substring(0, 8));
                Assert.EndsWith("04Obal000000300", deposit);
            }
        }

        [Fact]
        public void CustomChecksumIsTheByteSumAfterStxModuloHundredInTwoDigits()
        {
            using (var device = new FiscalDevice("custom"))
            {
                // "00" + "0" + "7007" + the two 20-character lines add up to 2200.
                Assert.True(new BillPrint().FiscalShowLine(Config(6, device), "Celkem", "119 Kc"));
                // Both texts are padded to 20 characters, and as the device's first frame this one
                // carries 00.
                Assert.Equal(new[] { "00 7007 " + "Celkem".PadRight(20) + "119 Kc".PadRight(20) + " 00 OK" }, device.Received());
            }
        }

        [Fact]
        public void CustomPrinterRefusesTheBillUntilTheDayIsClosed()
        {
            using (var device = new FiscalDevice("custom", "--day-not-closed"))
            {
                var cfg = Config(6, device);
                var print = new BillPrint();
                print.Bill = Bills.Bill(cfg, 45M, Bills.Item("Pivo", 1M, 45M, 21M));

                // The first attempt fails with the device's message in LastFiscalError, and after
                // FiscalCloseBills the same BillPrint prints the bill.
                Assert.False(print.FiscalPrint());
                Assert.StartsWith("Doklad sa nepodarilo vytlačiť. Denná uzávierka nebola vykonaná.", print.LastFiscalError);
                Assert.True(print.FiscalCloseBills(cfg), print.LastFiscalError);
                Assert.True(print.FiscalPrint(), print.LastFiscalError);
            }
        }

        [Fact]
        public void CustomPrinterThatDoesNotAnswerEndsTheBillWithATimeout()
        {
            // The Varos stand-in takes the Custom frames and answers none of them.
            using (var device = new FiscalDevice("varos"))
            {
                var print = new BillPrint();
                print.Bill = Bills.Bill(Config(6, device), 45M, Bills.Item("Pivo", 1M, 45M, 21M));

                // The wait is bounded: if FiscalPrint is still blocked after 20 seconds, Wait
                // returns false, nothing is thrown and the assertion fails; a timeout inside it
                // arrives as the inner exception.
                Task<bool> run = Task.Run(() => print.FiscalPrint());
                var failure = Assert.Throws<AggregateException>(() => run.Wait(TimeSpan.FromSeconds(20)));
                Assert.IsType<TimeoutException>(failure.InnerException);
            }
        }

        [Fact]
        public void BillGoesToTheVarosPrinterWhichReportsTheReceiptDone()
        {
            using (var device = new FiscalDevice("varos"))
            {
                var print = new BillPrint();
                // 131 = 90 for the beer + 6 deposit (2 × 3) + 35 for the lemonade.
                print.Bill = Bills.Bill(Config(1, device), 131M, Bills.Deposit(Bills.Item("Pivo", 2M, 45M, 21M), 3M), Bills.Item("Limonáda", 1M, 35M, 12M));

                Assert.True(print.FiscalPrint(), print.LastFiscalError);
                string received = string.Join("\n", device.Received());
                Assert.StartsWith("\u001bb", received);
                // The deposit appears as its own "Obal" line, with its 6 total in Czech currency
                // format, padded left to 15.
                Assert.Contains("Obal\n" + "".PadRight(18) + "\u001b1" + 6M.ToString("C").PadLeft(15), received);
                Assert.Contains("Pivo", received);
                Assert.Contains("Limonáda", received);
                Assert.EndsWith("\u001be\nSTATUS B", received);
            }
        }

        [Fact]
        public void CardPaysWhatTheCustomersCreditLeavesOnTheVarosPrinter()
        {
            using (var device = new FiscalDevice("varos"))
            {
                var print = new BillPrint();
                print.Bill = Bills.Bill(Config(1, device), 90M, Bills.Item("Pivo", 2M, 45M, 21M));
                // Card payment with no cash paid or returned and 30 of customer credit on a 90
                // bill.
                print.Bill.PaymentType = 2;
                print.Bill.PaidAmount = print.Bill.ReturnedAmount = null;
                print.Bill.CustomerCreditAmount = 30M;

                Assert.True(print.FiscalPrint(), print.LastFiscalError);
                string received = string.Join("\n", device.Received());
                Assert.Contains("\u001bP4" + 30M.ToString("C"), received);
                // The credit goes as 30, and the card pays the remaining 90 − 30 = 60.
                Assert.Contains("\u001bP2" + 60M.ToString("C"), received);
            }
        }

        /// <summary>A till with the Elcom register on COM3; the Comm32 stand-in logs its calls to <paramref name="log"/>.</summary>
        private static POS.DataService.Model.POSConfig ElcomConfig(out string log)
        {
            log = Path.Combine(PrintEnvironment.Work, "comm32-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("COMM32_LOG", log);
            var cfg = Bills.Config();
            cfg.FiscalType = 3;
            cfg.FiscalPrinterPort = "COM3";
            return cfg;
        }

        [Fact]
        public void BillGoesToTheElcomRegisterThroughComm32()
        {
            string log;
            var cfg = ElcomConfig(out log);
            var print = new BillPrint();
            print.Bill = Bills.Bill(cfg, 131M, Bills.Deposit(Bills.Item("Pivo", 2M, 45M, 21M), 3M), Bills.Item("Limonáda", 1M, 35M, 12M));

            Assert.True(print.FiscalPrint(), print.LastFiscalError);
            // Amounts arrive in hundredths (45 as 4500, the 200 paid as 20000) and quantities in
            // thousandths (2 as 2000). The deposit is its own "Obal" line at 300, the 21 % items
            // carry 1 and the 12 % item carries 2, and the lemonade's name loses its accent.
            Assert.Equal(new[] { "InitComm 3 38400", "InitEcrEx 1 76 27", "SendData 0x51 1;Pivo;0;1;1;4500;2000;0", "SendData 0x51 1;Obal;0;1;1;300;2000;0",
                                 "SendData 0x51 1;Limonada;0;1;2;3500;1000;0", "SendData 0x51 5;20000;0;0;0;0", "CloseComm" },
                         File.ReadAllLines(log));
        }

        [Fact]
        public void CashDepositGoesToTheElcomRegisterAndSucceeds()
        {
            string log;
            var cfg = ElcomConfig(out log);

            Assert.True(new BillPrint().FiscalAddRemoveCash(cfg, 500M, true));
            // The 500 is expected as 50000 in the 0x43 call.
            Assert.Contains("SendData 0x43 0;--;--;0;6;50000", File.ReadAllLines(log));
        }

        [Fact]
        public void BillGoesToTheBowaModuleWhichGivesTheReceiptItsDeviceCode()
        {
            string log = Path.Combine(PrintEnvironment.Work, "fm-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("FMINTERFACE_LOG", log);
            var cfg = Bills.Config();
            cfg.FiscalType = 5;
            cfg.FiscalPrinterPort = "COM4";
            var print = new BillPrint();
            print.Bill = Bills.Bill(cfg, 125M, Bills.Item("Pivo", 2M, 45M, 21M), Bills.Item("Limonáda", 1M, 35M, 12M));

            Assert.True(print.FiscalPrint(), print.LastFiscalError);
            var calls = File.ReadAllLines(log);
            Assert.Equal("openFM COM4", calls[0]);
            // Sales carry the total and unit price with two decimals and the quantity with three,
            // with VAT letter A for 21 % and B for 12 %.
            Assert.Contains("itemSale 32 2 Pivo 90.00 A 2.000 45.00 ks", calls);
            Assert.Contains("itemSale 32 3 Limonáda 35.00 B 1.000 35.00 ks", calls);
            Assert.Contains("payment 32 4 0 200.00 200.00 0.0000 Hotovost", calls);
            // E61 is the device (9), the fiscal memory (4), the year (2) and the receipt counter (9).
            string e61 = calls.Single(c => c.StartsWith("getVariable 32 E61 ")).Substring("getVariable 32 E61 ".Length);
            // DeviceCode drops the device part and keeps the fiscal memory, the year widened to
            // four digits with "20", and the receipt counter.
            Assert.Equal(e61.Substring(9, 4) + "20" + e61.Substring(13, 2) + e61.Substring(15, 9), print.Bill.DeviceCode);
        }
    }
}
