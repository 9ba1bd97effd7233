/*
 * Serves a minimal SMTP dialogue on a loopback port, so mail exports can be checked without a real
 * server. The constructor binds a free port, starts a background accept loop and arms a timer that
 * disposes the listener. Each accepted client gets its own background thread running Serve. Serve
 * answers commands by their first four letters and records RCPT addresses and message bodies in
 * the public lists under a lock on Messages. It returns on QUIT, end of stream or a read error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Enterprise.Tests.ElectronicInvoice
{
    /// <summary>
    /// A bounded SMTP listener on 127.0.0.1 for the tests: accepts every sender, recipient and login and keeps the
    /// DATA of each message. Stops with Dispose and after the time given.
    /// </summary>
    public sealed class LocalSmtp : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Timer stopTimer;
        private volatile bool stopped;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Recipients = new List<string>();

        public LocalSmtp(int seconds = 60)
        {
            // Port 0 lets the system pick a free port, which is read back through Port.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A one-shot timer, so a listener that is never disposed still frees its port.
            stopTimer = new Timer(_ => Dispose(), null, seconds * 1000, Timeout.Infinite);
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Dispose()
        {
            // The flag stops the timer and an explicit Dispose from stopping the listener twice.
            if (stopped) return;
            stopped = true;
            stopTimer.Dispose();
            listener.Stop();
        }

        private void AcceptLoop()
        {
            while (!stopped)
            {
                TcpClient client;
                // Stop makes the blocked accept throw, which ends the loop.
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // A silent client times out after 20 seconds; the resulting IOException ends its
                // session.
                stream.ReadTimeout = 20000;
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                try
                {
                    writer.WriteLine("220 localhost ESMTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Commands are matched case-insensitively on their first four characters.
                        string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        if (command == "EHLO") { writer.WriteLine("250-localhost"); writer.WriteLine("250 AUTH LOGIN PLAIN"); }
                        else if (command == "HELO") writer.WriteLine("250 localhost");
                        else if (command == "AUTH")
                        {
                            if (line.ToUpperInvariant().StartsWith("AUTH LOGIN"))
                            {
                                // A bare AUTH LOGIN gets two prompts; with the user name on the
                                // same line, it gets only the second. Each reply line is read and
                                // discarded.
                                if (line.Trim().Length == "AUTH LOGIN".Length) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                                writer.WriteLine("334 UGFzc3dvcmQ6"); reader.ReadLine();
                            }
                            // Any other AUTH form is accepted at once.
                            writer.WriteLine("235 2.7.0 Authentication successful");
                        }
                        else if (command == "RCPT") { lock (Messages) Recipients.Add(line.Substring(line.IndexOf(':') + 1).Trim()); writer.WriteLine("250 OK"); }
                        else if (command == "DATA")
                        {
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            lock (Messages) Messages.Add(data.ToString());
                            writer.WriteLine("250 OK");
                        }
                        else if (command == "QUIT") { writer.WriteLine("221 Bye"); return; }
                        else writer.WriteLine("250 OK");
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }
    }
}
