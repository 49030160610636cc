// Stands in for an SMTP mail server: accepts mail on 127.0.0.1 and keeps it (in Messages, and as .eml files when run as a program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    public class SmtpSink : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly string _folder;

        /// <summary>The DATA part (headers and body) of every mail received, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        public SmtpSink(int port, string folder = null)
        {
            _folder = folder;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>SmtpSink.exe PORT FOLDER: receives until killed, one .eml file per mail in FOLDER.</summary>
        public static void Main(string[] args)
        {
            Directory.CreateDirectory(args[1]);
            new SmtpSink(int.Parse(args[0]), args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP sink");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (command == "DATA")
                    {
                        writer.WriteLine("354 end with <CRLF>.<CRLF>");
                        StringBuilder data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                        {
                            data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                        }
                        Store(data.ToString());
                        writer.WriteLine("250 stored");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        return;
                    }
                    else
                    {
                        // Every other command, whether HELO, MAIL, RCPT or one it does not know,
                        // gets 250 ok with no check of syntax or order. An SMTP server answers
                        // unknown commands with an error such as 500 and refuses DATA before a
                        // recipient is given.
                        writer.WriteLine("250 ok");
                    }
                }
            }
        }

        private void Store(string message)
        {
            lock (Messages)
            {
                Messages.Add(message);
                if (_folder != null)
                {
                    File.WriteAllText(Path.Combine(_folder, Messages.Count + ".eml"), message);
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
