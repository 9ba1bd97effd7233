/*
 * Runs a one-client SMTP exchange on a background thread, so a test can send mail to loopback and
 * then inspect what arrived. The constructor binds to an OS-chosen port and publishes it as Port,
 * then starts Serve. Serve accepts a single client and answers each line by its first word. It
 * records every line in Commands and the message body in Data. It stops the listener when the
 * client quits, disconnects or goes silent. Dispose stops the listener and waits for the thread,
 * so the recorded exchange is complete once the thread has ended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Enterprise.Tests.ReportEngineTests
{
    /// <summary>A one-message SMTP server on 127.0.0.1 that accepts any AUTH PLAIN login: keeps the commands and the DATA it is sent, then stops.</summary>
    sealed class SmtpListener : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Thread thread;
        public readonly List<string> Commands = new List<string>();
        public string Data;
        public int Port { get; }

        public SmtpListener()
        {
            listener.Start();
            // LocalEndpoint only holds the real port after Start has bound the socket; port 0 in
            // the field means the OS picks a free one.
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // A background thread, so a test that never connects does not keep the process alive.
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        void Serve()
        {
            try
            {
                using (var client = listener.AcceptTcpClient())
                {
                    // A client that sends nothing for ten seconds makes ReadLine throw. That ends
                    // Serve through the catch, and the listener is still stopped in finally.
                    client.ReceiveTimeout = 10000;
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // SMTP replies need CRLF endings and must reach the client before the next
                    // command is read, hence NewLine and AutoFlush.
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost ESMTP test");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Commands.Add(line);
                        // Splitting on both space and colon gets the verb from "EHLO host" and
                        // "MAIL FROM:<x>" forms alike; for example "mail from:<a>" yields MAIL.
                        string verb = line.Split(' ', ':')[0].ToUpperInvariant();
                        if (verb == "DATA")
                        {
                            writer.WriteLine("354 end with <CRLF>.<CRLF>");
                            var data = new StringBuilder();
                            // Body lines are collected until the lone-dot terminator. The dot
                            // itself is not kept, and every other line is stored exactly as
                            // received.
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.AppendLine(line);
                            Data = data.ToString();
                            writer.WriteLine("250 queued");
                        }
                        else if (verb == "EHLO")
                        {
                            // The 250- continuation line and the final 250 line advertise AUTH
                            // PLAIN; any AUTH that follows gets 235 without its credentials being
                            // looked at.
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250 AUTH PLAIN");
                        }
                        else if (verb == "AUTH")
                            writer.WriteLine("235 accepted");
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            break;
                        }
                        else
                            writer.WriteLine("250 OK");
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Stopping here means no second client can connect, whatever ended the exchange.
                listener.Stop();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            // Stop ends a pending accept. A read already in progress only ends when the client
            // closes or the ten-second receive timeout passes, which this wait matches.
            thread.Join(10000);
        }
    }
}
