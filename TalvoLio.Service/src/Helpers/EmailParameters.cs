/*
 * Mutable holder for the SMTP server, credentials, addresses and default subject that
 * EmailMessaging.SendEmail reads.
 */
namespace TalvoLio.Service.Helpers
{
    public class EmailParameters
    {
        public string from;
        public string to;
        public string cc;
        public string smtp;
        public string smtpUser;
        public string smtpPassword;
        public int? smtpPort;
        public string subject;
    }
}
