/*
 * Builds and sends HTML emails over SMTP, using settings read from the database. Each instance
 * creates its SmtpClient in the constructor, which fixes host, port, SSL and credentials at
 * construction. The subject and body are either supplied or, when both are null, loaded from a
 * report layout the first time a message is built. Every send path goes through createMailMessage,
 * which resolves the sender and adds the attachments. The asynchronous path reports its outcome
 * through sendCompletedCallback as a log line and a tray balloon, unless the caller supplies its
 * own handler.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using TelleRen.Reports;
using TelleRen.Properties;

namespace TelleRen
{
    public class Email
    {
        private readonly Attachment[] Attachments;
        protected readonly SmtpClient Smtp;
        private readonly int Timeout;

        private readonly string EmailAddress;
        private readonly string ReportType;

        /// <summary>
        /// Not readonly because getSubjectAndBody fills them lazily; once filled, later sends on
        /// the same instance reuse them.
        /// </summary>
        private string Body;
        private string Subject;

        /// <summary>
        /// Use this constructor if email subject and body are set by your program
        /// </summary>
        /// <param name="emailAddress">Email address you want to send the email to</param>
        /// <param name="subject">Subject</param>
        /// <param name="body">Body</param>
        /// <param name="attachments">Files to attach to email</param>
        public Email(string emailAddress, string subject, string body, Attachment[] attachments, int timeout)
        {
            EmailAddress = emailAddress;
            Subject = subject;
            Body = body;
            Attachments = attachments;
            Timeout = timeout;
            // Creating the client here reads five settings from the database and replaces the
            // process-wide certificate validation callback.
            Smtp = CreateSmtpClient(Timeout);
        }

        /// <summary>
        /// Use this constructor if email subject and body are set on database
        /// </summary>
        /// <param name="emailAddress">Email address you want to send the email to</param>
        /// <param name="reportType">The report type used for getting the subject and body</param>
        /// <param name="attachments">Files to attach to email</param>
        public Email(string emailAddress, string reportType, Attachment[] attachments)
            : this(emailAddress, null, null, attachments, 50000)
        {
            // Passing null subject and body to the main constructor is what makes
            // createMailMessage load them from the layout for ReportType.
            ReportType = reportType;
        }

        /// <summary>
        /// Use this constructor if email subject and body are set on database
        /// </summary>
        /// <param name="emailAddress">Email address you want to send the email to</param>
        /// <param name="reportType">The report type used for getting the subject and body</param>
        /// <param name="attachments">Files to attach to email</param>
        public Email(string emailAddress, string reportType, Attachment[] attachments, int timeout)
            : this(emailAddress, null, null, attachments, timeout)
        {
            ReportType = reportType;
        }

        /// <summary>
        /// Use this constructor if email subject and body are set by your program and the
        /// default timeout is enough.
        /// </summary>
        public Email(string emailAddress, string subject, string body, Attachment[] attachments)
            : this(emailAddress, subject, body, attachments, 50000)
        {
        }

        /// <summary>
        /// 50000 ms, the same default the constructors use.
        /// </summary>
        public static SmtpClient CreateSmtpClient() { return CreateSmtpClient(50000); }

        public static SmtpClient CreateSmtpClient(int timeoutMs)
        {
            string smtpUser = SettingsHelper.GetSettingFromDataBase("Email", "SmtpUser",
                "The SMTP Username", "smtp.user@mail.example", true);
            string smtpPassword = SettingsHelper.GetSettingFromDataBase("Email", "SmtpPassword",
                "The SMTP Password", "<SMTP_PASSWORD>", true);
            string smtpHost = SettingsHelper.GetSettingFromDataBase("Email", "SmtpHost",
                "The SMTP Server name or address (example: smtp.gmail.com)", "smtp.gmail.com", true);
            // A non-numeric stored port makes Convert.ToInt32 throw FormatException;
            // Convert.ToBoolean likewise accepts only "True" or "False" in any case.
            int smtpPort = Convert.ToInt32(SettingsHelper.GetSettingFromDataBase("Email", "SmtpPort",
                "The SMTP port number. Use port 25 without SSL or 587 with SSL. Do NOT use port 465, it is not supported by .NET email library used by IPOS. ", "587",
                true));
            bool smtpEnableSsl = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase("Email",
                "SmtpEnableSSL", "Enables SSL. False when not using encryption (normally with port 25)", "True", true));

            var smtp = new SmtpClient
            {
                Host = smtpHost,
                Port = smtpPort,
                EnableSsl = smtpEnableSsl,
                DeliveryMethod = SmtpDeliveryMethod.Network,
                UseDefaultCredentials = false,
                Timeout = timeoutMs
            };

            var credential = new NetworkCredential(smtpUser, smtpPassword);
            smtp.Credentials = credential;

            // ServicePointManager applies this callback to every TLS connection in the process and
            // replaces any earlier one; it accepts a certificate only when .NET reported no policy
            // errors.
            ServicePointManager.ServerCertificateValidationCallback =
                    delegate(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                    {
                        return sslPolicyErrors == SslPolicyErrors.None;
                    };

            return smtp;
        }
        // Check if all 4 settings exist in database. For no smtp the settings must be empty strings
        public static bool IsSmtpSetInStoreSetup()
        {
            try
            {
                // Reads the same keys as CreateSmtpClient but does not check the SSL flag; any
                // exception is logged and the result is treated as not configured.
                string smtpUser = SettingsHelper.GetSettingFromDataBase("Email", "SmtpUser",
                                                "The username to use when connecting to the smtp host",
                                                "smtp.user@mail.example", true);
                string smtpPassword = SettingsHelper.GetSettingFromDataBase("Email", "SmtpPassword",
                    "The password to use when connecting to the smtp host", "<SMTP_PASSWORD>", true);
                string smtpHost = SettingsHelper.GetSettingFromDataBase("Email", "SmtpHost",
                    "The host for the smtp protocol when sending email", "smtp.gmail.com", true);
                string smtpPort = SettingsHelper.GetSettingFromDataBase("Email", "SmtpPort",
                    "The port to use when connecting to the smtp host", "587", true);
                return (!string.IsNullOrEmpty(smtpUser) &&
                        !string.IsNullOrEmpty(smtpPassword) &&
                        !string.IsNullOrEmpty(smtpHost) &&
                        !string.IsNullOrEmpty(smtpPort));
            }
            catch (Exception e)
            {
                ErrorHandling.WriteExceptionToDisk(e);
                return false;
            }
        }


        public void SendMail()
        {
            // Blocks until the server responds or Timeout elapses; SmtpClient applies Timeout only
            // to this synchronous Send, not to SendAsync.
            var mail = createMailMessage();
            Smtp.Send(mail);
        }

        public void SendMailAsync()
        {
            SendMailAsync(sendCompletedCallback);
        }

        public void SendMailAsync(SendCompletedEventHandler eventHandler)
        {
            // The recipient address becomes the user state, which sendCompletedCallback casts back
            // to string for its messages.
            SendMailAsync(eventHandler, EmailAddress);
        }

        public void SendMailAsync(SendCompletedEventHandler eventHandler, string userState)
        {
            var mail = createMailMessage();
            Smtp.SendCompleted += eventHandler;
            SendCompletedEventHandler disposeMail = null;
            // disposeMail removes itself on first completion and then disposes the message
            // together with its attachments; it is subscribed after the caller's handler, so that
            // handler runs before the disposal.
            disposeMail = (s, e) =>
            {
                Smtp.SendCompleted -= disposeMail;
                mail.Dispose();
            };
            Smtp.SendCompleted += disposeMail;
            // Returns at once; SmtpClient allows only one pending send, so a second call on this
            // instance before completion throws InvalidOperationException.
            Smtp.SendAsync(mail, userState);
        }

        public static string GetDisplayNameFrom()
        {
            return SettingsHelper.GetSettingFromDataBase("Email", "DisplayNameFrom",
                "Alias description to use for email sender", "IPOS Reports", true);
        }

        /// <summary>
        /// An empty setting means no alias, and createMailMessage then falls back to the SMTP user
        /// name.
        /// </summary>
        public static string GetDefaultSender()
        {
            return SettingsHelper.GetSettingFromDataBase("Email", "DefaultSender",
                "The alias address of the smtp sender", "", true);
        }

        private MailMessage createMailMessage()
        {
            // The layout is read only when both are null; a supplied subject with a null body is
            // sent as it is.
            if (Subject == null && Body == null)
                getSubjectAndBody();

            string addressFrom = GetDefaultSender();
            if (String.IsNullOrEmpty(addressFrom))
            {
                // The cast relies on CreateSmtpClient having set a NetworkCredential.
                var cred = (NetworkCredential)Smtp.Credentials;
                addressFrom = cred.UserName;
            }
            string displayNameFrom = GetDisplayNameFrom();

            var mm = new MailMessage();
            // A malformed recipient address throws FormatException here.
            mm.To.Add(EmailAddress);
            mm.From = new MailAddress(addressFrom, displayNameFrom);
            mm.Subject = Subject;
            // The body is always sent as HTML, including layouts loaded from reports.
            mm.IsBodyHtml = true;
            mm.Body = Body;
            if (Attachments != null)
            {
                foreach (var attachment in Attachments)
                    mm.Attachments.Add(attachment);
            }

            return mm;
        }

        private void getSubjectAndBody()
        {
            // The layout is chosen per country: ReportType "Receipt" with CountryCode "IT" gives
            // the model "Receipt_IT", and the store id then selects that store's layout.
            string reportModel = ReportType + "_" + Defaults.CountryCode;
            var reportManager = new ReportManager(ReportType, reportModel, Defaults.ConnectionString);
            //we get the subject of email in extra properties
            var reportLayout = reportManager.GetLayout(Defaults.StoreId);
            Subject = reportLayout.ExtraProperties;
            // The layout bytes are decoded as UTF-8 and used directly as the HTML body.
            Body = System.Text.Encoding.UTF8.GetString(reportLayout.LayoutStream.ToArray());
        }

        private void sendCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            // The cast assumes the user state is a string, which holds when this callback comes
            // from the parameterless SendMailAsync.
            string email = (string)e.UserState;
            if (e.Cancelled)
            {
                LogHandling.LogMessageToDisk("Email was cancelled.");
                NotificationManager.ShowBalloonNotification(
                   string.Format(Resources.EmailWasCancelled, email), ToolTipIcon.Warning);
            }
            else if (e.Error != null)
            {
                LogHandling.LogMessageToDisk("Error sending email: " + e.Error.Message);
                NotificationManager.ShowBalloonNotification(
                    string.Format(Resources.EmailCannotBeSent, email), ToolTipIcon.Error);
            }
            else
            {
                LogHandling.LogMessageToDisk("Email was sent.");
                NotificationManager.ShowBalloonNotification(
                    string.Format(Resources.EmailWasSent, email), ToolTipIcon.Info);
            }
        }


    }//end classEmail

}//end nemespace TelleRen
