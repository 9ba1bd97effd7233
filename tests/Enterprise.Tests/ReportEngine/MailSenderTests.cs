/*
 * Checks the report engine's mail sender against a local SMTP listener that records the commands
 * and message data it receives. LocalSender fills the sender's private settings by reflection so
 * that it talks to that listener. The tests cover the SMTP test started from the program's entry
 * point, a failure when nothing is listening, and sending a report to a recipient list with an
 * attachment. The listener is disposed before the assertions read what it recorded.
 */
using System.Collections.Generic;
using Enterprise.Tests.ElectronicInvoice;
using System.IO;
using System.Net.Mail;
using System.Text;
using ReportEngine;
using Xunit;
using static Enterprise.Tests.ReportEngineTests.ReportEngineRun;

namespace Enterprise.Tests.ReportEngineTests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel; this class changes
    /// SettingsHelper's static connection string, and the engine tests set XpoDefault's data layer.
    /// </summary>
    [Collection("ReportEngine")]
    public class MailSenderTests
    {
        /// <summary>The SMTP settings as the StoreSetup rows (Email section) would give them: this machine's listener.</summary>
        internal static MailSender LocalSender(SmtpListener server, string defaultSender)
        {
            var sender = new MailSender();
            Set(sender, "smtpServer", "127.0.0.1");
            Set(sender, "smtpPort", server.Port);
            Set(sender, "smtpSecureOption", "None");
            Set(sender, "smtpUserName", "");
            Set(sender, "smtpDefaultSender", defaultSender);
            return sender;
        }

        [Fact]
        public void SmtpTestStart_SendsTheTestMailThroughTheSmtpServerOfStoreSetup()
        {
            using (var tds = new LocalTds())
            using (var server = new SmtpListener())
            {
                var storeSetup = new Dictionary<string, string> { { "SmtpHost", "127.0.0.1" }, { "SmtpPort", server.Port.ToString() } };
                // Each StoreSetup read is answered by its @ParameterAttribute, and any attribute
                // other than host and port reads as null.
                tds.OutputValue = (call, name) => storeSetup.TryGetValue((string)call.Parameters["@ParameterAttribute"], out string value) ? value : null;
                string connectionString = SettingsHelper.DefaultConnectionString;
                // The static connection string points at the local TDS server only for this run,
                // and finally restores it whatever the run throws.
                SettingsHelper.DefaultConnectionString = tds.ConnectionString;
                List<string> dialogs;
                try
                {
                    // The entry point gets the arguments a command line would give: the SMTPTEST
                    // switch and the recipient.
                    dialogs = AnsweringMessageBoxes(() => typeof(SettingsHelper).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "SMTPTEST", "to@example.test" } }));
                }
                finally
                {
                    SettingsHelper.DefaultConnectionString = connectionString;
                }
                server.Dispose();

                // Exactly one message box, titled "Report Engine", is shown for the whole run.
                Assert.Equal(new[] { "Report Engine" }, dialogs);
                Assert.Contains(server.Commands, c => c.StartsWith("AUTH PLAIN "));
                Assert.Contains("MAIL FROM:<reports@mailer.example>", server.Commands);
                Assert.Contains("RCPT TO:<to@example.test>", server.Commands);
                Assert.Contains("Subject: IPOS Reports TEST EMAIL", server.Data);
                Assert.Contains("Configuration OK", server.Data);
            }
        }

        [Fact]
        public void TestSMTP_FailsWhenTheServerCannotBeReached()
        {
            var server = new SmtpListener();
            MailSender sender = LocalSender(server, "reports@example.test");
            // The listener is disposed before the call, so nothing is listening on the port the
            // sender was given.
            server.Dispose();

            Assert.ThrowsAny<System.Exception>(() => sender.TestSMTP("to@example.test"));
        }

        [Fact]
        public void SendEmail_SplitsTheRecipientsAndAttachesTheReport()
        {
            using (var server = new SmtpListener())
            {
                var attachment = new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("xlsx")), "Sales Tot.xlsx", "Application/xls");
                // The stream is left at its end (4 of 4 bytes) before the send.
                attachment.ContentStream.Position = 4;
                // Besides the two addresses, the recipient list has a blank entry and a trailing
                // separator.
                LocalSender(server, "reports@example.test").SendEmail("a@example.test; ;b@example.test;", "Sales 20261218", "Sales", new List<Attachment> { attachment });
                server.Dispose();

                Assert.Contains("RCPT TO:<a@example.test>", server.Commands);
                Assert.Contains("RCPT TO:<b@example.test>", server.Commands);
                // Blank entries add no recipient, so there are exactly two RCPT commands.
                Assert.Equal(2, server.Commands.FindAll(c => c.StartsWith("RCPT")).Count);
                Assert.Contains("Sales Tot.xlsx", server.Data);
                Assert.Contains("eGxzeA==", server.Data);
            }
        }
    }
}
