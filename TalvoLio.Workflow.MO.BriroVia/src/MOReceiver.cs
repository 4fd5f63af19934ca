/*
 * Handles an SMS gateway callback: MO reads the sender, message and receipt fields from the query
 * string and parses a purchase command from the text. It then stores an unpaid order through
 * CreateTransaction and logs the inbound and outbound messages under that order's transaction id.
 * It sends a purchase reply back to the gateway at the URL built by GetUrl. Every path returns a
 * plain-text result from CreateResponse.
 */
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using log4net;
using System;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace TalvoLio.Workflow.MO.BriroVia
{
    /// <summary>
    /// Handles incoming MO
    /// </summary>
    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));
        protected IWorkflowSetting _portal;

        /// <summary>
        /// Created only by MOManager
        /// </summary>
        public MOReceiver(IWorkflowSetting setting)
        {
            this._portal = setting;
            Log.Debug("MOReceiver created");
        }

        public ActionResult MO(HttpRequestBase request)
        {
            string msisdn = request.QueryString["msisdn"];
            string receivedDate = request.QueryString["received_date_time"];
            string receivedId = request.QueryString["received_id"];
            string message = request.QueryString["sms"];

            // The match is anchored only at the start, so trailing text is allowed. Example:
            // "Galaksi5 shop 123 now" lowercases to keyword "galaksi", price 5, portal "shop" and
            // id 123.
            Match match = Regex.Match(message.ToLower(), @"^(?<keyword>galaksi)(?<price>\d+)\s(?<portal>\w+)\s(?<id>\d+)");

            // The pattern cannot match an empty string, so a zero length here means no match.
            if (match.Length == 0)
            {
                Log.InfoFormat("Invalid keyword received [message: {0}]", message);
                return CreateResponse("Invalid keyword");
            }

            string keyword = match.Groups["keyword"].ToString();
            // The groups accept only digits, so int.Parse receives a digit string.
            int price = int.Parse(match.Groups["price"].ToString());
            string portalName = match.Groups["portal"].ToString();
            int contentId = int.Parse(match.Groups["id"].ToString());

            // The portal used for lookups, orders and logging comes from the PortalId app setting,
            // not from the portal word in the message.
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portal = DataAccess.GetPortal(portalId);

            // For unknown content the gateway still gets "OK", but no order is created and no
            // reply is sent.
            if (!VideoRepository.IsContentExist(contentId))
            {
                return CreateResponse("OK");
            }

            // If the price is missing, the error is logged and the gateway still gets "OK".
            IPrice contentPrice = VideoRepository.GetContentPrice(portalId, contentId);
            if (contentPrice == null)
            {
                Log.ErrorFormat("Failed to get content price [id:{0}]", contentId);
                return CreateResponse("OK");
            }

            string title = VideoRepository.GetVideoTitle(contentId, "en");

            // The order is created before both Sm records are written, so the MO and MT entries
            // share its TransactionID.
            PreDownloadOrder order = CreateTransaction(portalId, msisdn, contentId, contentPrice);

            // Records the inbound message with IsDelivered set to true.
            new Sm()
            {
                Msisdn = msisdn,
                TransactionID = order.TransactionID,
                PortalID = portalId,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "MO",
                IsDelivered = true,
                ExtraValues = null
            }.Log();

            ISmsMessageManager smsManager = SmsMessageManagerFactory.Create(portal);
            string sms = smsManager.GetPurchaseMessage(title, contentPrice, portal, msisdn);

            // Records the outbound reply with IsDelivered left null. The gateway's received_id
            // goes in ExtraValues to tie the reply to the inbound message.
            new Sm()
            {
                Msisdn = msisdn,
                TransactionID = order.TransactionID,
                PortalID = portalId,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = sms,
                MessageType = "MT",
                IsDelivered = null,
                ExtraValues = receivedId
            }.Log();

            string url = GetUrl(msisdn, receivedId, receivedDate, sms);
            Log.DebugFormat("Send MT [url: {0}]", url);
            // The gateway's reply is only logged; the caller gets "OK" whatever it says.
            string response = WebRequestHelper.SendRequestGetResponse(url);
            Log.DebugFormat("Send MT result: {0}", response);

            return CreateResponse("OK");
        }

        public void Debug(HttpRequestBase request)
        {
        }

        public void Error(HttpRequestBase request, Exception e)
        {
        }

        /// <summary>
        /// Builds an unpaid order from the content price with zeroed counters and CallerSource
        /// "MO". It persists the order through DataAccess.Create before returning it, so the caller
        /// can use its TransactionID.
        /// </summary>
        private static PreDownloadOrder CreateTransaction(int portalId, string msisdn, int contentId, IPrice price)
        {
            PreDownloadOrder order = new PreDownloadOrder();
            order.PortalID = portalId;
            order.Msisdn = msisdn;
            order.ContentID = contentId;
            order.Price = price.Amount;
            order.Currency = price.Currency;
            order.IsPaid = false;
            order.PayGateway = 0;
            order.DnldCount = 0;
            order.DnldLink = null;
            order.Remarks = null;
            order.CallerSource = "MO";
            order.UserIP = "";
            order.CreateDate = DateTime.Now;
            order.FileSize = 0;
            order.HandsetID = 0;
            order.HgcmID = 0;

            DataAccess.Create(order);

            return order;
        }

        /// <summary>
        /// Joins the configured gateway endpoint, a fixed reply path ending in "?", and the four
        /// reply fields. Each field is URL-encoded here before StringHelper.ToQueryString joins
        /// them.
        /// </summary>
        private static string GetUrl(string msisdn, string receivedId, string receivedDate, string message)
        {
            StringBuilder url = new StringBuilder();

            url.Append(WebConfigurationManager.AppSettings["Galaksi_SmsGatewayEndpoint"] + "/elements/sms_pull/reply_receive.php?");

            NameValueCollection values = new NameValueCollection();
            values.Add("msisdn", HttpUtility.UrlEncode(msisdn));
            values.Add("received_id", HttpUtility.UrlEncode(receivedId));
            values.Add("received_date_time", HttpUtility.UrlEncode(receivedDate));
            values.Add("sms", HttpUtility.UrlEncode(message));

            url.Append(StringHelper.ToQueryString(values));

            return url.ToString();
        }

        /// <summary>
        /// Wraps the text in a ContentResult with a text/plain content type, so the gateway
        /// receives a bare string such as "OK".
        /// </summary>
        private ActionResult CreateResponse(string message)
        {
            ContentResult result = new ContentResult();
            result.Content = message;
            result.ContentType = "text/plain";
            return result;
        }

    }
}
