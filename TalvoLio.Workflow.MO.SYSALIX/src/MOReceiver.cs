/*
 * Handles an incoming SMS notification passed as query-string values. It parses the message for a
 * price, a portal word and a numeric id, looks up a game name and a subscription price, records
 * the incoming message, builds a reply text, records that reply too, and sends it to an SMS
 * gateway over HTTP. The setting given to the constructor supplies the portal ID and short code
 * used by the price lookup and both saved records.
 */
using System;
using System.Linq;
using System.Text;
using TalvoLio.Workflow;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using System.Web.Mvc;
using TalvoLio.Data.Ping;
using log4net;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using TalvoLio.Helpers;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Specialized;
namespace TalvoLio.Workflow.MO.SYSALIX
{
    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        protected IWorkflowSetting _portal;
        public MOReceiver(IWorkflowSetting setting)
        {
            _portal = setting;
        }

        public ActionResult MO(HttpRequestBase request)
        {
            string msisdn = request.QueryString["msisdn"];
            string receivedDateTime = request.QueryString["received_date_time"];
            string receivedId = request.QueryString["received_id"];
            string message = request.QueryString["sms"];

            Log.DebugFormat("MO notification received from Plasma [msisdn: {0}, received_date_time: {1}, received_id: {2}, message: {3}]", msisdn, receivedDateTime, receivedId, message);
            // The text is lowercased first, so the keyword matches in any case. Only the start is
            // anchored: "Galaksi5 abc 123 more" gives price 5, portal "abc" and id 123, and the
            // trailing text is ignored.
            var match = Regex.Match(message.ToLower(), "^(?<keyword>galaksi)(?<price>\\d+)\\s(?<portal>\\w+)\\s(?<id>\\d+)");
            // When nothing matches, the caller gets a plain-text "Invalid keyword" and nothing is
            // saved or sent.
            if (match.Length == 0)
            {
                Log.InfoFormat("Invalid keyword received [message: {0}]", message);
                ContentResult cResultErr = new ContentResult();
                cResultErr.Content = "Invalid keyword";
                cResultErr.ContentType = "text/plain";
                return cResultErr;
            }

            // The groups hold only digits, so parsing fails only when a number is too large for
            // int, which throws OverflowException.
            int price = int.Parse(match.Groups["price"].ToString());
            string portal = match.Groups["portal"].ToString();
            int id = int.Parse(match.Groups["id"].ToString());

            // Get game name
            string game = DataAccess.GetGameName(id, "id");

            // Get Price for Prebill Service
            Price aPrice  = DataAccess.GetSubscriptionPrice(_portal.ID, 9, msisdn, false, false);

            // The incoming message is stored before the reply is built, with no extra values and
            // marked as delivered.
            SaveSms("MO", _portal.ID, msisdn, null, _portal.ShortCode, message, null, true);

            ISmsMessageManager manager = SmsMessageManagerFactory.Create(_portal);
            string mtMessage = manager.GetPurchaseMessage(game, aPrice, _portal, msisdn);

            // The reply record keeps the received id in its extra values, which ties it to the
            // incoming message. Its delivered flag is left null.
            SaveSms("MT", _portal.ID, msisdn, null, _portal.ShortCode, mtMessage, receivedId, null);

            // Construct URL to send MT to PG
            string url = GetUrl(msisdn, receivedId, receivedDateTime, mtMessage);

            Log.DebugFormat("Send MT [url: {0}]", url);

            // The gateway response is only logged. The caller gets "OK" whatever it contains.
            string result = WebRequestHelper.SendRequestGetResponse(url);

            Log.DebugFormat("Send MT result: {0}", result);

            ContentResult cResult = new ContentResult();
            cResult.Content = "OK";
            cResult.ContentType = "text/plain";
            return cResult;
        }

        public void Debug(HttpRequestBase request)
        {
        }

        public void Error(HttpRequestBase request, Exception e)
        {
        }

        /// <summary>
        /// Builds one message record stamped with the local time and hands it to the record's own
        /// Log method to persist.
        /// </summary>
        static void SaveSms(string messageType, int portalId, string msisdn, int? transactionId, string shortCode, string message, string extraValues, bool? isDelivered)
        {
            Sm aSms = new Sm
            {
                Msisdn = msisdn,
                TransactionID = transactionId,
                PortalID = portalId,
                ShortCode = shortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = messageType,
                IsDelivered = isDelivered,
                ExtraValues = extraValues
            };

            aSms.Log();
        }

        /// <summary>
        /// Stores an unpaid order with zero download, file-size and handset counters and caller
        /// source "MO", then returns the same object after DataAccess.Create has handled it.
        /// </summary>
        static PreDownloadOrder CreateTransaction(int portalId, string msisdn, int contentId, IPrice price)
        {
            PreDownloadOrder transaction = new PreDownloadOrder
            {
                PortalID = portalId,
                Msisdn = msisdn,
                ContentID = contentId,
                Price = price.Amount,
                Currency = price.Currency,
                IsPaid = false,
                PayGateway = 0,
                DnldCount = 0,
                DnldLink = null,
                Remarks = null,
                CallerSource = "MO",
                UserIP = "",
                CreateDate = DateTime.Now,
                FileSize = 0,
                HandsetID = 0,
                HgcmID = 0
            };

            DataAccess.Create(transaction);
            return transaction;
        }

        /// <summary>
        /// The base address comes from an app setting with a fixed path appended. Each value is
        /// URL-encoded before it goes into the collection, so a reply text such as "a b" is passed
        /// as "a+b".
        /// </summary>
        static string GetUrl(string msisdn, string receivedId, string receivedDate, string message)
        {
            var url = new StringBuilder();
            url.Append(System.Web.Configuration.WebConfigurationManager.AppSettings["Galaksi_SmsGatewayEndpoint"] + "/elements/sms_pull/reply_receive.php?");

            var queryString = new NameValueCollection
            {
                { "msisdn", HttpUtility.UrlEncode(msisdn) },
                { "received_id", HttpUtility.UrlEncode(receivedId) },
                { "received_date_time", HttpUtility.UrlEncode(receivedDate) },
                { "sms", HttpUtility.UrlEncode(message) },
            };
            url.Append(queryString.ToQueryString());

            return url.ToString();
        }
    }
}
