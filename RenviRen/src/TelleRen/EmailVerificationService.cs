/*
 * Sends an account verification email whose HTML body links to an EmailVerification.aspx page,
 * reusing the SMTP client that Email builds. The constructors only forward to Email and keep their
 * own copy of the address, because the base field is private. SendVerificationEmail ignores any
 * subject, body or attachments passed to the constructors and sends synchronously.
 */
using System.Net.Mail;

namespace TelleRen
{
    public class EmailVerificationService : Email
    {
        private readonly string EmailAddress;

        /// <summary>
        /// Uses a 10000 ms timeout, shorter than Email's 50000 ms default.
        /// </summary>
        public EmailVerificationService(string emailAddress)
            : base(emailAddress, null, null, null, 10000)
        {
            EmailAddress = emailAddress;
        }

        public EmailVerificationService(string emailAddress, string subject, string body, Attachment[] attachments, int timeout)
            : base(emailAddress, subject, body, attachments, timeout)
        {
            EmailAddress = emailAddress;
        }
        public EmailVerificationService(string emailAddress, string reportType, Attachment[] attachments)
            : base(emailAddress, reportType, attachments)
        {
            EmailAddress = emailAddress;
        }

        public EmailVerificationService(string emailAddress, string reportType, Attachment[] attachments,int timeout)
            : base(emailAddress, reportType, attachments, timeout)
        {
            EmailAddress = emailAddress;
        }

        public EmailVerificationService(string emailAddress, string subject, string body, Attachment[] attachments)
            : base(emailAddress, subject, body, attachments)
        {
            EmailAddress = emailAddress;
        }

        public void SendVerificationEmail(string accountId, string contactId)
        {
            // The page address is joined by plain concatenation, so the stored value must already
            // end with the separator that precedes the page name; accountId and contactId enter
            // the query string unchanged.
            string wsIp = SettingsHelper.GetSettingFromDataBase("ContactRegistrationWS", null, "The IP of the ContactRegistrationWS",  "True", true);

            string subject = "Verify your account";

            string body = "Hey, we want to verify that you really made this request. If you wish to continue, please follow the link below:";
            body +=  "<br /><a href = '" + wsIp + "EmailVerification.aspx?accountId=" + accountId + "&contactId=" + contactId + "'>Click here to activate your account.</a>";
            body += "<br /><br /> If you did not create an account using this address, please ignore this email.";

            // Uses the same sender fallback as Email.createMailMessage: the configured default
            // sender, otherwise the SMTP user name.
            string addressFrom = GetDefaultSender();
            if (string.IsNullOrEmpty(addressFrom))
                addressFrom = ((System.Net.NetworkCredential)Smtp.Credentials).UserName;

            var mm = new MailMessage
                     {
                         From = new MailAddress(addressFrom,GetDisplayNameFrom()),
                         Subject = subject,
                         Body = body,
                         IsBodyHtml = true
                     };
            mm.To.Add(EmailAddress);
            Smtp.Send(mm);
        }
    }
}
