/*
 * Drives QUANOLOR_CptCommunication over a serial link to a Terminal object. socat joins two
 * pseudo-terminals, the host end is linked as COM41, and the Terminal serves the other end on a
 * background thread. The constructor builds this link and Dispose tears it down; xUnit creates a
 * new instance for every test, so each test gets its own link and terminal. The tests send lookup
 * records, then repeatedly send ACK, read a record and verify it until the verifier reports that
 * all data has been read. A corrupted record is checked separately.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DrariNia;
using CipherLabTerminal;
using Xunit;

namespace POS.Tests.DrariNia
{
    /// <summary>Runs with stubs/fakemodem preloaded (LD_PRELOAD), as .ci/run starts the tests.</summary>
    public class CptCommunicationTests : IDisposable
    {
        /// <summary>
        /// OpenConnection is given this number, and the link in the working directory is named
        /// after it.
        /// </summary>
        private const int Port = 41;
        private readonly Process socat;
        private readonly Thread device;
        private readonly Terminal terminal;
        /// <summary>
        /// Dispose sets the flag and the device thread reads it; volatile keeps the thread from
        /// using a cached value.
        /// </summary>
        private volatile bool stop;

        public CptCommunicationTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cpt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // raw and echo=0 pass bytes through unchanged and do not echo them back; link= names
            // the two ends inside the temp directory.
            socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/host pty,raw,echo=0,link={0}/terminal", dir));
            // socat creates the links asynchronously, so this waits up to 50 × 100 ms = 5 s for
            // both.
            for (int i = 0; i < 50 && !(File.Exists(dir + "/host") && File.Exists(dir + "/terminal")); i++)
                Thread.Sleep(100);
            // -sfn replaces any COM41 link left from an earlier run.
            Process.Start("ln", "-sfn " + dir + "/host COM" + Port).WaitForExit();
            // The Terminal holds the two records it hands back to the host and keeps the lookup
            // records it receives.
            terminal = new Terminal(dir + "/terminal", new[] { "8594000000019;12", "8594000000026;3" });
            // Run keeps serving until the stop delegate returns true.
            device = new Thread(() => terminal.Run(() => stop));
            device.Start();
        }

        public void Dispose()
        {
            // The device thread is stopped and joined before socat is killed and the COM link
            // removed.
            stop = true;
            device.Join();
            socat.Kill();
            File.Delete("COM" + Port);
        }

        [Fact]
        public void SendsLookupRecordsAndReadsTheTerminalsRecords()
        {
            var cpt = new QUANOLOR_CptCommunication();
            Assert.Equal(Results.OK, cpt.QUANOLOR_OpenConnection(Port, CommunicationBaudRates.BR_115200, CommunicationTypes.RS_232));
            // A 2-second read timeout turns a missing reply into a failed read instead of a hang.
            cpt.SerialPortConnection.ReadTimeout = 2000;

            Assert.Equal(Results.OK, cpt.QUANOLOR_SendLookupRecord("8594000000019;Pivo 0,5"));
            Assert.Equal(Results.OK, cpt.QUANOLOR_SendLookupRecord("8594000000026;Limonada"));
            // The terminal must have received both lookup records intact and in order.
            Assert.Equal(new[] { "8594000000019;Pivo 0,5", "8594000000026;Limonada" }, terminal.LookupRecords);

            var read = new System.Collections.Generic.List<string>();
            Results result;
            // Each round asks for the next record with ACK, reads it and verifies it. An OK result
            // adds its text, and the first other result ends the loop.
            do
            {
                byte[] record;
                string text;
                Assert.Equal(Results.OK, cpt.QUANOLOR_SendData("ACK\r"));
                Assert.Equal(Results.OK, cpt.QUANOLOR_ReadData(out record));
                if ((result = cpt.QUANOLOR_VerifyData(record, 0, out text)) == Results.OK)
                    read.Add(text);
            } while (result == Results.OK);

            // After both records the verifier must report VERIFY_ALL_DATA_READ rather than an
            // error.
            Assert.Equal(Results.VERIFY_ALL_DATA_READ, result);
            Assert.Equal(new[] { "8594000000019;12", "8594000000026;3" }, read);
            Assert.Equal(Results.OK, cpt.QUANOLOR_CloseConnection());
        }

        [Fact]
        public void ReadsAWholeRecordWithThePortsDefaultInfiniteTimeout()
        {
            // No ReadTimeout is set, so the port keeps its default infinite timeout and ReadData
            // must return once a whole record has arrived.
            var cpt = new QUANOLOR_CptCommunication();
            Assert.Equal(Results.OK, cpt.QUANOLOR_OpenConnection(Port, CommunicationBaudRates.BR_115200, CommunicationTypes.RS_232));
            byte[] record;
            string text;
            Assert.Equal(Results.OK, cpt.QUANOLOR_SendData("ACK\r"));
            Assert.Equal(Results.OK, cpt.QUANOLOR_ReadData(out record));
            Assert.Equal(Results.OK, cpt.QUANOLOR_VerifyData(record, 0, out text));
            Assert.Equal("8594000000019;12", text);
            Assert.Equal(Results.OK, cpt.QUANOLOR_CloseConnection());
        }

        [Fact]
        public void ReportsARecordWithABadChecksum()
        {
            // Terminal.Frame builds a record. One byte near its end is incremented and the final
            // byte dropped, and the verifier must answer VERIFY_WRONG_CHECKSUM.
            byte[] record = Terminal.Frame("8594000000019;12", false);
            record[record.Length - 2]++;
            string text;
            Assert.Equal(Results.VERIFY_WRONG_CHECKSUM,
                new QUANOLOR_CptCommunication().QUANOLOR_VerifyData(record.Take(record.Length - 1).ToArray(), 0, out text));
        }
    }
}
