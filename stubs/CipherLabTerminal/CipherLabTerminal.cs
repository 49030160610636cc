// Stand-in for a CipherLab data terminal (a device): the far end of a serial line (one end of a socat pty
// pair, opened with stubs/fakemodem preloaded). It speaks the record protocol as DrariNia's
// QUANOLOR_CptCommunication codes it; every record ends with CR (13).
// - A lookup record from the host is text + checksum high byte + low byte (sum of the text's bytes, a byte
//   equal to 13 sent as 14): it is stored and answered "ACK", or "NAK" when the checksum is wrong.
// - The host's "ACK" asks for the next record to upload (the first one too), "NAK" for the last one again.
//   An upload record is text + checksum low byte + high byte; after the last one the terminal sends "OVER".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace CipherLabTerminal
{
    public class Terminal
    {
        private readonly SerialPort port;
        private readonly Queue<string> upload;
        private byte[] last;

        public List<string> LookupRecords = new List<string>();

        public Terminal(string portName, IEnumerable<string> uploadRecords)
        {
            port = new SerialPort(portName, 115200) { ReadTimeout = 500 };
            upload = new Queue<string>(uploadRecords);
        }

        public static byte[] Frame(string text, bool highFirst)
        {
            byte[] data = Encoding.Default.GetBytes(text);
            int sum = 0;
            foreach (byte b in data)
                sum += b;
            byte high = Escape(sum / 256), low = Escape(sum % 256);
            byte[] frame = new byte[data.Length + 3];
            data.CopyTo(frame, 0);
            frame[data.Length] = highFirst ? high : low;
            frame[data.Length + 1] = highFirst ? low : high;
            frame[data.Length + 2] = 13;
            return frame;
        }

        private static byte Escape(int b)
        {
            return (byte)(b == 13 ? 14 : b);
        }

        /// <summary>Serves the host until the stop flag is set or the line closes.</summary>
        public void Run(Func<bool> stop)
        {
            port.Open();
            try
            {
                var line = new List<byte>();
                while (!stop())
                {
                    int b;
                    try { b = port.ReadByte(); }
                    catch (TimeoutException) { continue; }
                    if (b < 0)
                        break;
                    if (b != 13) { line.Add((byte)b); continue; }
                    Answer(line.ToArray());
                    line.Clear();
                }
            }
            catch (IOException) { }
            finally { port.Close(); }
        }

        private void Answer(byte[] record)
        {
            string text = Encoding.Default.GetString(record);
            if (text == "ACK" || (text == "NAK" && last == null))
                last = upload.Count > 0 ? Frame(upload.Dequeue(), false) : Encoding.ASCII.GetBytes("OVER\r");
            else if (text != "NAK")
            {
                bool valid = record.Length > 2 && Frame(Encoding.Default.GetString(record, 0, record.Length - 2), true)
                    .Take(record.Length).SequenceEqual(record);
                if (valid)
                    LookupRecords.Add(Encoding.Default.GetString(record, 0, record.Length - 2));
                Send(Encoding.ASCII.GetBytes(valid ? "ACK\r" : "NAK\r"));
                return;
            }
            Send(last);
        }

        private void Send(byte[] bytes)
        {
            port.Write(bytes, 0, bytes.Length);
        }

        /// <summary>mono CipherLabTerminal.exe PORT [FILE]: serves PORT, uploading FILE's lines; prints each lookup record.</summary>
        public static void Main(string[] args)
        {
            var terminal = new Terminal(args[0], args.Length > 1 ? File.ReadAllLines(args[1]) : new string[0]);
            int shown = 0;
            terminal.Run(() =>
            {
                for (; shown < terminal.LookupRecords.Count; shown++)
                    Console.WriteLine(terminal.LookupRecords[shown]);
                return false;
            });
        }
    }
}
