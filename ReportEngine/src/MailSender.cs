/*
 * Sends plain-text email with optional attachments over SMTP using MailKit. The connection
 * settings are read once from the settings store when the object is built. SendEmail turns a
 * semicolon-separated recipient list, a subject, a body and System.Net.Mail attachments into a
 * MimeKit message. It then connects, logs in when a user name is set, sends and disconnects,
 * writing each step to the report engine's log. TestSMTP takes the same path with a fixed message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace ReportEngine
{
    public class MailSender
    {
        /// <summary>
        /// These fields are set only in the constructor, so a changed setting takes effect only for
        /// a MailSender created afterwards.
        /// </summary>
        private string smtpUserName;
        private string smtpPassword;
        private string smtpServer;
        private string smtpDefaultSender;
        private string smtpDisplayNameFrom;
        private string smtpSecureOption;
        private int smtpPort;
        private bool smtpCheckCertificateRevocation;

        public MailSender()
        {
            ReadEmailSettingsFromStoreSetup();
        }

        /// <summary>
        /// Each call passes the Email group, a key, a description and a default value. Port and
        /// revocation are converted from text: a port such as "58x" makes Convert.ToInt32 throw,
        /// and Convert.ToBoolean accepts only True or False in any casing, so a bad value makes the
        /// constructor throw.
        /// </summary>
        private void ReadEmailSettingsFromStoreSetup()
        {
            smtpUserName = SettingsHelper.GetSettingFromDataBase(
                "Email", "SmtpUser",
                "The username to use when connecting to the smtp host",
                "reports@mailer.example", true);

            smtpPassword = SettingsHelper.GetSettingFromDataBase(
               "Email", "SmtpPassword",
               "The password to use when connecting to the smtp host",
               "<SMTP_PASSWORD>", true);

            smtpServer = SettingsHelper.GetSettingFromDataBase(
                "Email", "SmtpHost",
                "The host for the smtp protocol when sending email",
                "smtp.gmail.com", true);

            smtpPort = Convert.ToInt32(SettingsHelper.GetSettingFromDataBase(
                "Email", "SmtpPort",
                "The port to use when connecting to the smtp host",
                "587", true));

            smtpDefaultSender = SettingsHelper.GetSettingFromDataBase(
                "Email", "DefaultSender",
                "The alias address of the smtp sender", "", true);

            smtpDisplayNameFrom = SettingsHelper.GetSettingFromDataBase(
                "Email", "DisplayNameFrom",
                "Alias description to use for email sender", "IPOS Reports", true);

            smtpSecureOption = SettingsHelper.GetSettingFromDataBase(
                "Email", "SmtpSecureOption",
                "SmtpSecureOption to use to control how the network SMTP connection uses SSL encryption. " +
                "Values:None - no encryption / Auto - automatically decides which method to use depending on the server / " +
                "SslOnConnect - SSL encryption is enabled (port 465) / StartTls - initially connects without encryption, then upgrades (port 587).",
                "Auto", true);

            smtpCheckCertificateRevocation = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase(
                "Email", "SmtpCheckCertificateRevocation",
                "Check the validity of the email server's security certificate.",
                "False", true));
        }

        public void SendEmail(string recipients, string subject, string body, List<Attachment> attachmentsList)
        {
            var message = new MimeMessage();
            string address = !string.IsNullOrEmpty(smtpDefaultSender) ? smtpDefaultSender : smtpUserName;
            message.From.Add(new MailboxAddress(smtpDisplayNameFrom, address));
            foreach (string recipient in recipients.Split(';'))
            {
                if (string.IsNullOrWhiteSpace(recipient))
                    continue;
                message.To.Add(MailboxAddress.Parse(recipient.Trim()));
            }
            message.Subject = subject;
            var builder = new BodyBuilder { TextBody = body };

            if (attachmentsList != null)
            {
                foreach (Attachment attachment in attachmentsList)
                {
                    // Each stream is rewound so it is read from its first byte, even if it was
                    // left at its end after being written.
                    attachment.ContentStream.Seek(0, SeekOrigin.Begin);
                    builder.Attachments.Add(attachment.Name, attachment.ContentStream);
                }
            }
            message.Body = builder.ToMessageBody();

            using (var client = new MailKit.Net.Smtp.SmtpClient())
            {
                try
                {
                    SecureSocketOptions secureOption = SecureSocketOptions.Auto;

                    // If setting SmtpSecureOption exists, then parse it to SecureSocketOptions
                    if (!string.IsNullOrEmpty(smtpSecureOption))
                    {   //if setting is not valid, then set to Auto
                        // Parsing ignores case, so "starttls" gives StartTls. The reset matters
                        // because a failed TryParse leaves the out value at the enum default,
                        // None, which would turn encryption off instead of letting MailKit choose.
                        if (!Enum.TryParse(smtpSecureOption, true, out secureOption))
                            secureOption = SecureSocketOptions.Auto;
                    }

                    client.CheckCertificateRevocation = smtpCheckCertificateRevocation;

                    // Every connection setting except the password goes to the log.
                    ReportEngine.WriteLog(string.Format("Connecting to SMTP using settings: Server={0}; Port={1}; User={2}; DefaultSender: {3}",
                        smtpServer, smtpPort, smtpUserName, smtpDefaultSender) +
                        string.Format("SecureOption: {0}; CheckCertificateRevocation={1}", secureOption, smtpCheckCertificateRevocation));

                    // Connection, login and send failures are caught below, logged and passed on
                    // to the caller.
                    client.Connect(smtpServer, smtpPort, secureOption);
                    ReportEngine.WriteLog("SMTP SERVER CONNECTION SUCCESSFULL");

                    // With no user name, the message is sent without logging in.
                    if (!string.IsNullOrEmpty(smtpUserName))
                        client.Authenticate(smtpUserName, smtpPassword);

                    client.Send(message);
                    // Passing true sends QUIT before closing. The using block disposes the client
                    // whether sending succeeds or fails.
                    client.Disconnect(true);
                    ReportEngine.WriteLog("Email sent successfully");
                }
                catch (Exception ex)
                {
                    ReportEngine.WriteLog("SMTP SERVER CONNECTION FAILED");
                    ReportEngine.WriteLog(ex.Message);
                    // A bare throw keeps the original exception and stack trace for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Test the STMP configuration
        /// </summary>
        /// <param name="address"></param>
        public void TestSMTP(string address)
        {
            // Goes through SendEmail with no attachments, so address may also be a
            // semicolon-separated list.
            SendEmail(address, "IPOS Reports TEST EMAIL", "Configuration OK", null);
        }
    }
}
