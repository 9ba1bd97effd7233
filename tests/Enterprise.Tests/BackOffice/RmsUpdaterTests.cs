/*
 * Two tests of the RMS updater form. The first shows it without a licence and pumps messages for
 * up to 5 s until it is disposed or hidden, and expects its database list to stay null. The second
 * binds a Listener on a free port to the form and sends one line over TCP. It then pumps messages
 * for up to 10 s until the list view has a row, and expects one row with the line in its second
 * column.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using BackOffice;
using Xunit;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the ElectronicInvoice screen tests: both answer TelleRen.MessagesForm dialogs, so they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class RmsUpdaterTests
    {
        [Fact]
        public void StandaloneMode_WithoutLicence_ClosesTheUpdater()
        {
            var form = new frmRMSUpdater();
            form.Show();
            // DoEvents runs the form's queued messages on this thread, and the deadline keeps the
            // test from waiting forever.
            DateTime stopAt = DateTime.Now.AddSeconds(5);
            while (!form.IsDisposed && form.Visible && DateTime.Now < stopAt)
                Application.DoEvents();
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Null(MessageAnswerer.Field<string[]>(form, "dblist"));
        }

        [Fact]
        public void Listener_ShowsEachLineTheDatabaseSends()
        {
            using (var form = new frmRMSUpdater())
            {
                // Reading Handle creates the window without showing the form.
                IntPtr handle = form.Handle;
                int port = PromoEngineTests.LocalHttp.FreePort();
                frmRMSUpdater self = form;
                var listener = new Listener(port, ref self);
                try
                {
                    using (var client = new TcpClient("127.0.0.1", port))
                    using (var writer = new StreamWriter(client.GetStream()))
                    {
                        writer.WriteLine("DEPOSIT~C001~1500");
                        writer.WriteLine();
                    }
                    var list = MessageAnswerer.Field<ListView>(form, "listView1");
                    DateTime stopAt = DateTime.Now.AddSeconds(10);
                    while (list.Items.Count == 0 && DateTime.Now < stopAt)
                        Application.DoEvents();
                    Assert.Single(list.Items);
                    Assert.Equal("DEPOSIT~C001~1500", list.Items[0].SubItems[1].Text);
                }
                finally
                {
                    // Stopped in finally so the listener does not outlive a failing assertion.
                    listener.Stop();
                }
            }
        }
    }
}
