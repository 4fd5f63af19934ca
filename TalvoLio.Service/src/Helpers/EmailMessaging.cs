/*
 * Builds and sends HTML notification emails over SMTP, and supplies small string builders for the
 * inline-styled HTML tables those emails carry. The parameter-object and job-context overloads of
 * SendEmail resolve the subject, CC and server settings, then pass them to the explicit-argument
 * overload that does the actual send. Td and Th wrap a value in a styled opening tag through Tag,
 * LineInHtmlTable joins cells into a row with Tr, and TableStart and TitleWithStyle open a table
 * and add its heading row.
 */
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace TalvoLio.Service.Helpers
{
    public static class EmailMessaging
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(EmailMessaging));

        /// <summary>
        /// This cell style ends in a single quote-bracket pair, which is the spot LastColumn
        /// rewrites to add a right border.
        /// </summary>
        public const string TD = "<td style=\"font-weight: bold; text-align: right; padding: 2px 10px 2px 10px; border-left: 1px solid #000000; border-bottom: 2px solid #000000\">";
        public const string TH = "<th style=\"font-weight: bold; text-align: center; padding: 2px 5px 2px 5px; border-left: 1px solid #000000; border-bottom: 1px solid #000000; border-top: 1px solid #000000; background-color: #cdcdcd\">";
        public const string NextLine = "<BR />";

        /// <summary>
        /// Send failures are logged and swallowed, so callers get no signal. An empty or invalid
        /// sender or recipient address makes the MailAddress constructor throw, and that exception
        /// lands in the general catch.
        /// </summary>
        public static void SendEmail(string senderName, string subject, string body, string mailFrom, string mailTo, string mailCc, string smtp, string smtpUser, string smtpPassword, int smtpPort)
        {
            // Loads log4net settings from the application configuration on every call, before
            // anything is logged.
            log4net.Config.XmlConfigurator.Configure(); 
            log.DebugFormat("EmailMessaging.SendEmail start");
            log.DebugFormat("SendEmail [{0}] to [{1}] and [{2}]", subject, mailTo, mailCc);

            try
            {
                var sender = new MailAddress(mailFrom, senderName);
                var receiver = new MailAddress(mailTo);
                var mail = new MailMessage(sender, receiver);
                // CC.Add accepts a string holding several comma-separated addresses. A blank or
                // whitespace CC is skipped so that no empty entry is added.
                if (!string.IsNullOrWhiteSpace(mailCc))
                {
                    mail.CC.Add(mailCc);
                }
                mail.Subject = subject;
                mail.IsBodyHtml = true;
                mail.Body = body;

                SmtpClient smtpClient = new SmtpClient(smtp)
                {
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(smtpUser, smtpPassword),
                    Port = smtpPort
                };

                smtpClient.Send(mail);

                log.DebugFormat("SendEmail sent[{0}] to [{1}] and [{2}]", subject, mailTo, mailCc);
            }
            catch (SmtpFailedRecipientException ex)
            {
                log.Error(string.Format("Failed to send mail [{0}] to [{1}].", subject, ex.FailedRecipient), ex);
            }
            catch (Exception ex)
            {
                log.Error("An Exception has while sending the notification email.", ex);
            }
        }

        public static void SendEmail(IJobExecutionContext context, string emailMessage, bool sendAlsoToCC = true, string title = null)
        {
            SendEmail(context.GetEmailParameters(), emailMessage, sendAlsoToCC, title);
        }

        /// <summary>
        /// A blank subjectWithPriority falls back to the configured subject. Passing false for
        /// sendAlsoToCC sends an empty CC, which the core overload then skips.
        /// </summary>
        public static void SendEmail(EmailParameters emailParameters, string emailMessage, bool sendAlsoToCC = true, string subjectWithPriority = null)
        {
            bool hasSubject = !string.IsNullOrWhiteSpace(subjectWithPriority);
            string emailSubject = hasSubject ? subjectWithPriority : emailParameters.subject;
            string emailCc = sendAlsoToCC ? emailParameters.cc : "";
            // smtpPort must be set, because converting a null int? to int throws here, outside the
            // core overload's try block.
            SendEmail("Portal Reports", emailSubject, emailMessage, emailParameters.from, emailParameters.to, emailCc,
                emailParameters.smtp, emailParameters.smtpUser, emailParameters.smtpPassword, (int)emailParameters.smtpPort);
        }

        public static string LineInHtmlTable(List<string> values)
        {
            var linesInTd = new StringBuilder();

            var index = 0;
            foreach (string value in values)
            {
                // The pre-increment makes index the 1-based position, so with three values only
                // the third gets isLast true and the right border. An empty list yields an empty
                // row.
                var isLast = ++index == values.Count;
                linesInTd.Append(Td(value, isLast));
            }

            return Tr(linesInTd.ToString());
        }

        public static string LastColumn(this string column)
        {
            // Replaces every quote-bracket pair. For TD or TH this extends their one style
            // attribute, so ...#000000"> becomes ...#000000; border-right: 1px solid #000000">.
            return column.Replace("\">", "; border-right: 1px solid #000000\">");
        }

        public static string TableStart()
        {
            return "<table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" style=\"border: 0px; font-family: Arial, sans-serif; font-size: 12px\">";
        }

        public static string TitleWithStyle(PortalExtended portal, string subsTypeName = null)
        {
            // The header spans a fixed 18 columns. Its text comes from DAPortal.GetReportTitle,
            // given the portal's ID, title and optional subscription type name.
            return string.Format("<tr><th colspan=\"18\" style=\"padding: 5px; background-color: #dddddd; border-top: 2px solid #000000; border-bottom: 2px solid #000000;border-left: 1px solid #000000; border-right: 1px solid #000000\">{0}</th></tr>",
                    DAPortal.GetReportTitle(portal.ID, portal.Title, subsTypeName));
        }

        public static string Td(string value, bool lastColumn = false)
        {
            return Tag(TD, "td", value, lastColumn);
        }

        public static string Th(string value, bool lastColumn = false)
        {
            return Tag(TH, "th", value, lastColumn);
        }

        public static string Tr(string value)
        {
            return string.Format("<tr> {0} </tr>", value);
        }

        public static string P(string value)
        {
            return Tag("<p>", "p", value, false);
        }

        public static string Href(string url)
        {
            return Href(url, url);
        }

        public static string Href(string url, string value)
        {
            return Tag(string.Format("<a href=\"{0}\">", url), "a", value, false);
        }

        /// <summary>
        /// Joins the opening tag, the value and the closing tag with spaces, so Td("5") gives the
        /// TD string followed by " 5 &lt;/td&gt;". Value and url are inserted as given, with no
        /// HTML encoding.
        /// </summary>
        private static string Tag(string firstTag, string lastTag, string value, bool lastColumn = false)
        {
            return string.Format("{0} {1} </{2}>", lastColumn ? firstTag.LastColumn() : firstTag, value, lastTag);
        }
    }
}
