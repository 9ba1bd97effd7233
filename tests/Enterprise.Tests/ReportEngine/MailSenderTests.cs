using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;
using ReportEngine;
using Xunit;
using static Enterprise.Tests.ReportEngineTests.ReportEngineRun;

namespace Enterprise.Tests.ReportEngineTests
{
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
        public void TestSmtp_SendsTheTestMailToTheAddress()
        {
            using (var server = new SmtpListener())
            {
                LocalSender(server, "reports@example.test").TestSMTP("to@example.test");
                server.Dispose();

                Assert.Contains("MAIL FROM:<reports@example.test>", server.Commands);
                Assert.Contains("RCPT TO:<to@example.test>", server.Commands);
                Assert.Contains("Subject: IPOS Reports TEST EMAIL", server.Data);
                Assert.Contains("Configuration OK", server.Data);
            }
        }

        [Fact]
        public void SendEmail_SplitsTheRecipientsAndAttachesTheReport()
        {
            using (var server = new SmtpListener())
            {
                var attachment = new Attachment(new MemoryStream(Encoding.ASCII.GetBytes("xlsx")), "Sales Tot.xlsx", "Application/xls");
                attachment.ContentStream.Position = 4;
                LocalSender(server, "reports@example.test").SendEmail("a@example.test; ;b@example.test;", "Sales 20261218", "Sales", new List<Attachment> { attachment });
                server.Dispose();

                Assert.Contains("RCPT TO:<a@example.test>", server.Commands);
                Assert.Contains("RCPT TO:<b@example.test>", server.Commands);
                Assert.Equal(2, server.Commands.FindAll(c => c.StartsWith("RCPT")).Count);
                Assert.Contains("Sales Tot.xlsx", server.Data);
                Assert.Contains("eGxzeA==", server.Data);
            }
        }
    }
}
