/*
 * Accepts TCP connections on every local address at the given port and passes each non-empty text
 * line a client sends to frmRMSUpdater.AddEntry, together with that client's remote endpoint. The
 * constructor starts listening and an accept thread, and each connection then gets its own reader
 * thread; all of these are background threads. Stop ends listening, which also ends the accept
 * loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BackOffice
{
    /// <summary>
    /// TCP listener of frmRMSUpdater: the database procedure sendtorms writes one line per message to listener_ip:listener_port;
    /// each line received is shown in the form's list with the address it came from.
    /// </summary>
    public class Listener
    {
        private readonly TcpListener _listener;
        private readonly frmRMSUpdater _form;

        public Listener(int port, ref frmRMSUpdater form)
        {
            _form = form;
            _listener = new TcpListener(IPAddress.Any, port);
            _listener.Start();
            Thread thread = new Thread(AcceptClients);
            thread.IsBackground = true;
            thread.Start();
        }

        public int Port
        {
            // Read from the bound endpoint, so with port 0 this is the port the system chose.
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        private void AcceptClients()
        {
            try
            {
                while (true)
                {
                    // AcceptTcpClient blocks until a client connects; after Stop it throws, and
                    // the empty catches below turn that into a quiet end of this thread.
                    TcpClient client = _listener.AcceptTcpClient();
                    Thread thread = new Thread(() => ReadClient(client));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void ReadClient(TcpClient client)
        {
            // Taken before reading starts; it is the remote address and port of the client.
            string address = client.Client.RemoteEndPoint.ToString();
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream()))
            {
                string line;
                // ReadLine returns null when the client closes, which ends the loop and disposes
                // the connection. AddEntry is called on this reader thread, not on the form's
                // thread.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                        _form.AddEntry(address, line);
                }
            }
        }

        public void Stop()
        {
            _listener.Stop();
        }
    }
}
