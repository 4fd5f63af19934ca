/*
 * Handles HTTP callbacks and menu-style requests for one subscription portal, whose id comes from
 * the PortalId app setting, and turns them into subscription, SMS and tracking updates through
 * DataAccess and related helpers. Subscribe, Unsubscribe and Notify read the query string directly
 * and call SubscribePortal or the private UpdateSubscription. NotifyMO hands the whole request to
 * a per-portal IMOReceiver. NotifyDR renews or suspends subscriptions through the private helpers,
 * and NotifyMT updates SMS delivery state and may forward the report elsewhere. The point and
 * comment actions first log a synthetic SMS with CreateSms, then pass its id to an SP action and
 * map the result to a fixed text reply.
 */
#region

using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.SP.UseSPActions;
using log4net;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.MO;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

#endregion

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class PlasmaController : Controller
    {
        /// <summary>
        /// One logger shared by every action and by the static NotifyRAK.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof (PlasmaController));

        /// <summary>
        /// NotifyMT compares the configured portal id with this value, and when they are equal,
        /// delivery reports with no matching SMS are not forwarded.
        /// </summary>
        private const int XlGoldPortalId = 411;

        #region Old flow

        /// <summary>
        /// Legacy subscribe callback: it logs the request, waits, sends tracking through NotifyRAK,
        /// subscribes the msisdn by the Wap method, and answers "OK" whether or not the
        /// subscription succeeded.
        /// </summary>
        [Obsolete("Please use /NotifyMO for future projects.")]
        public ActionResult Subscribe()
        {
            // Every query key is written as "key:value" followed by two spaces, so
            // msisdn=123&sms=reg x is logged as "msisdn:123  sms:reg x  ".
            var sb = new StringBuilder();
            foreach (string key in Request.QueryString.AllKeys)
            {
                sb.Append(key);
                sb.Append(":");
                sb.Append(Request.QueryString[key]);
                sb.Append("  ");
            }
            Log.DebugFormat("Plasma_Subscribe - QueryString {0}", sb);

            string msisdn = Request.QueryString["msisdn"];
            string sms = Request.QueryString["sms"];
            string service = Request.QueryString["service"];
            string receivedId = Request.QueryString["received_id"];
            string provider = Request.QueryString["provider"];

            Log.DebugFormat(
                "Subscribe request received [msisdn:{0}, sms:{1}, service:{2}, received-id:{3}, provider:{4}]", msisdn,
                sms, service, receivedId, provider);

            // Blocks the request thread for 60 seconds before any processing, so the caller gets
            // its response only after at least that long, and each concurrent call holds a worker
            // thread meanwhile.
            Thread.Sleep(60*1000);
            Log.Debug("Resume after delaying for 60 seconds ...");

            // Convert.ToInt32 gives 0 when the setting is missing and throws FormatException on
            // non-numeric text; the other actions read the portal id the same way.
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            // NotifyRAK runs outside the try block, so an exception thrown from it ends the
            // request before SubscribeUser runs.
            NotifyRAK(portalId, msisdn, sms);

            // A failure in SubscribeUser is logged by message only, and the caller still receives
            // "OK".
            try
            {
                SubscribePortal.SubscribeUser(portalId, msisdn, DateTime.Now, SubscriptionMethod.Wap, provider);
            }
            catch (Exception e)
            {
                Log.DebugFormat("Exception: {0}", e.Message);
            }

            return Content("OK");
        }

        [Obsolete("Please use /NotifyMO for future projects.")]
        public ActionResult Unsubscribe()
        {
            string msisdn = Request.QueryString["msisdn"];
            string service = Request.QueryString["service"];
            string provider = Request.QueryString["provider"];

            Log.DebugFormat("Unsubscribe request received [msisdn:{0}, service:{1}, provider:{2}]", msisdn, service,
                provider);

            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            // Always records SubscriptionDeletedMethod.Portal; the service and provider values are
            // only logged.
            UnsubscribeResult status = SubscribePortal.UnSubscribe(portalId, msisdn, DateTime.Now,
                SubscriptionDeletedMethod.Portal);

            // Any result other than the two named cases produces "Unknown error".
            switch (status)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                    Log.DebugFormat("User unsubscribed successfully.");
                    return Content("OK");
                case UnsubscribeResult.UserIsNotASubscriber:
                    Log.DebugFormat("Unsubscribe failed [status: {0}]", status);
                    return Content("User is not a subscriber");
                default:
                    Log.DebugFormat("Unsubscribe failed [status: {0}]", status);
                    return Content("Unknown error");
            }
        }

        /// <summary>
        /// Legacy charging notification: status "0" renews the subscription through
        /// UpdateSubscription, the listed failure codes are only logged, and the reply is always
        /// "OK" once the parameters parse.
        /// </summary>
        public ActionResult Notify()
        {
            var sb = new StringBuilder();
            foreach (string key in Request.QueryString.AllKeys)
            {
                sb.Append(key);
                sb.Append(":");
                sb.Append(Request.QueryString[key]);
                sb.Append("  ");
            }
            Log.DebugFormat("Plasma_Notify - QueryString {0}", sb);

            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            string msisdn = Request.QueryString["msisdn"];
            // This conversion runs before the try block: a missing transactionId becomes 0, but
            // non-numeric text throws FormatException out of the action.
            var transactionId = Convert.ToInt32(Request.QueryString["transactionId"]);
            string service = Request.QueryString["service"];
            string status = Request.QueryString["status"];

            Log.DebugFormat(
                "Notification received from Plasma [ msisdn: {0}, transaction-id: {1}, service: {2}, status: {3} ]",
                msisdn, transactionId, service, status);

            Thread.Sleep(5000);
            Log.Debug("Resume after delaying for 5 seconds ...");

            try
            {
                // A status that matches no case, including null when the parameter is absent,
                // changes nothing.
                switch (status)
                {
                    case "0":
                        UpdateSubscription(portalId, msisdn, transactionId);
                        break;
                    case "1":
                    case "1000":
                    case "1001":
                    case "1002":
                        Log.DebugFormat("Charging failed: {0}", status);
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return Content("OK");
        }

        #endregion

        #region New flow

        /// <summary>
        /// Gets a receiver chosen for this portal by MOReceiverManager.Create and returns whatever
        /// result it builds from the raw request.
        /// </summary>
        public ActionResult NotifyMO()
        {
            Log.InfoFormat("Plasma_NotifyMO [URL: {0}]", Request.Url);

            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portal = DataAccess.GetPortal(portalId);
            // The portal lookup and manager creation sit outside the try block, so failures there
            // propagate without going through manager.Error.
            IMOReceiver manager = MOReceiverManager.Create(portal);

            try
            {
                return manager.MO(Request);
            }
            catch (Exception e)
            {
                // After the receiver records the error, throw; rethrows the original exception
                // with its stack trace, so the caller gets an error response rather than a result.
                manager.Error(Request, e);
                throw;
            }
        }

        /// <summary>
        /// Delivery report for charging: success codes renew the subscription, failure codes may
        /// suspend it, and the reply is "OK" even if processing throws.
        /// </summary>
        public ActionResult NotifyDR()
        {
            var sb = new StringBuilder();
            foreach (string key in Request.QueryString.AllKeys)
            {
                sb.Append(key);
                sb.Append(":");
                sb.Append(Request.QueryString[key]);
                sb.Append("  ");
            }
            Log.DebugFormat("Plasma_NotifyDR - QueryString {0}", sb);

            string msisdn = Request.QueryString["msisdn"];
            string receivedId = Request.QueryString["received_id"];
            string status = Request.QueryString["status"];
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

            Log.DebugFormat("DR received from Plasma [msisdn: {0}, received_id: {1}, status: {2}]", msisdn, receivedId,
                status);

            try
            {
                // "" matches only when the status parameter is present but empty; a missing
                // parameter gives null, which matches no case. The success branch passes 1 as the
                // transaction id.
                switch (status)
                {
                    case "":
                    case "0":
                    case "0,0":
                    case "1":
                        UpdateSubscription(portalId, msisdn, 1);
                        break;
                    case "1000":
                    case "1001":
                    case "1002":
                        Log.DebugFormat("Charging failed: {0}", status);
                        // SuspendSubscription changes state only for an active subscription whose
                        // expiry has passed.
                        SuspendSubscription(portalId, msisdn);
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return Content("OK");
        }

        public ActionResult GetPushMessage(string msisdn)
        {
            Log.DebugFormat("Push message request for msisdn: {0}", msisdn);

            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portal = DataAccess.GetPortal(portalId);
            ISmsMessageManager messageManager = SmsMessageManagerFactory.Create(portal);
            Subscription subscription = DataAccess.GetSubscription(portalId, msisdn);
            // A msisdn with no subscription on this portal gets 400 Bad Request instead of a
            // message.
            if (subscription == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            // The price is looked up for the subscription's own type and fed, with the portal and
            // current time, into the manager's subscribe message text.
            Price price = DataAccess.GetSubscriptionPriceFirstWeekFree(portalId, (SubscriptionType) subscription.SubspType, msisdn, false);
            string message = messageManager.GetSubscribeMessage(price, portal, msisdn, DateTime.Now,
                subscription.SubspType);
            return Content(message);
        }

        public ActionResult GetPoint()
        {
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var msisdn = Request.QueryString["msisdn"];
            Log.DebugFormat("GetUserPoint request: {0}", msisdn);

            // The point total is returned as plain decimal text.
            int point = SPDataAccess.GetPoint(portalId, msisdn);
            return Content(point.ToString());
        }

        public ActionResult RedeemPhoneCredit()
        {
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var msisdn = Request.QueryString["msisdn"];
            Log.DebugFormat("GetUserPoint request: {0}", msisdn);

            // A synthetic SMS carrying a fixed keyword is logged first, so the redemption has a
            // message id to attach to.
            int messageId = CreateSms(portalId, msisdn, "tukar pulsa20");

            var action = new RedeemPhoneCredit(portalId, msisdn, messageId);
            SPActionResult result = action.Execute();

            // Only Success and NotEnoughPoint have fixed Indonesian replies; every other result
            // gets "Illegal operation".
            switch (result)
            {
                case SPActionResult.Success:
                    return Content(
                        "Anda telah menukarkan 25 poin dengan pulsa 20k. Kami akan mengirimkan pulsa Anda dalam waktu 2x24jam. CS:0210000000");
                case SPActionResult.NotEnoughPoint:
                    return
                        Content(
                            "Maaf, poin kamu belum cukup untuk menukarkan pulsa. Kumpulkan terus poinmu hingga 25 poin.");
                default:
                    return Content("Illegal operation");
            }
        }

        public ActionResult SendComment()
        {
            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var msisdn = Request.QueryString["msisdn"];
            var comment = Request.QueryString["comment"];
            Log.DebugFormat("SendComment request from {0}: {1}", msisdn, comment);

            // The user's comment text itself becomes the logged message body.
            int messageId = CreateSms(portalId, msisdn, comment);

            var action = new SendComment(portalId, msisdn, messageId);
            SPActionResult result = action.Execute();

            switch (result)
            {
                case SPActionResult.Success:
                    return
                        Content(
                            "Terima kasih, komen kamu sudah kami terima. Yuk kirim lagi komentar terbaikmu untuk bisa memenangkan hadiah jalan-jalan ke Malaysia.");
                case SPActionResult.NotEnoughPoint:
                    return
                        Content(
                            "Maaf, poin kamu belum cukup untuk mengirimkan komentar. Silahkan kumpulkan lagi poinmu untuk bisa mengirimkan komentar.");
                default:
                    return Content("Illegal operation");
            }
        }

        /// <summary>
        /// Builds a USSD record marked as delivered for the given portal and msisdn, with the
        /// current time and a fixed short code, saves it through Log(), and returns its id.
        /// </summary>
        private int CreateSms(int portalId, string msisdn, string message)
        {
            var sms = new Sm
            {
                PortalID = portalId,
                Msisdn = msisdn,
                ShortCode = "93477",
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "USSD",
                IsDelivered = true
            };
            sms.Log();

            // The id is read after Log(), so callers get whatever value Log() has set on the
            // record.
            return sms.ID;
        }

        /// <summary>
        /// Handles MT delivery status: it finds the outgoing SMS by msisdn and received_id, marks
        /// it delivered or rejected, and for a delivered SMS also marks the linked download order
        /// as paid.
        /// </summary>
        public ActionResult NotifyMT()
        {
            string msisdn = Request.QueryString["msisdn"];
            string receivedId = Request.QueryString["received_id"];
            string status = Request.QueryString["status"];
            Log.DebugFormat("MT status notification received from Plasma [msisdn: {0}, received_id: {1}, status: {2}]",
                msisdn, receivedId, status);

            int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            Sm sms = DataAccess.GetSmsByExtraValue(portalId, msisdn, receivedId);
            // When no SMS matches, the report is forwarded through NotifySysalixDN except on
            // portal 411; the forward's response is discarded and the caller still gets "OK".
            if (sms == null && portalId != XlGoldPortalId)
            {
                NotifySysalixDN(msisdn, receivedId, status);
            }

            if (sms == null)
            {
                return Content("OK");
            }

            // string.Equals is ordinal and case-sensitive, so "delivered" matches neither branch,
            // and any other status leaves the SMS unchanged.
            if (status.Equals("Delivered"))
            {
                sms.IsDelivered = true;
                sms.Update();

                // Uses the SMS's TransactionID to find the download order it paid for.
                PreDownloadOrder order = DataAccess.GetDownloadTransaction(portalId, sms.TransactionID.Value);
                order.IsPaid = true;
                DataAccess.Update(order);
            }

            if (status.Equals("Rejected"))
            {
                sms.IsDelivered = false;
                sms.Update();
            }

            return Content("OK");
        }

        /// <summary>
        /// Records a successful charge for the msisdn's subscription, then makes it Active with a
        /// new expiry date and one more credit; it does nothing if no subscription exists.
        /// </summary>
        private void UpdateSubscription(int portalId, string msisdn, int transactionId)
        {
            Subscription subscription = DataAccess.GetSubscription(portalId, msisdn);

            if (subscription == null)
            {
                return;
            }

            Price price = DataAccess.GetSubscriptionPriceFirstWeekFree(portalId, (SubscriptionType) subscription.SubspType, msisdn, false);
            // A subscriber still in Trial gets a RenewFWF transaction, while any other status gets
            // RenewSubscription.
            int reason = subscription.Status == (byte)SubscriptionStatus.Trial
                ? (int)SubscriberTransactionType.RenewFWF
                : (int)SubscriberTransactionType.RenewSubscription;
            // The transaction row is written before the subscription is changed, with 1 as the
            // last argument; SuspendSubscription passes 0 there.
            DataAccess.CreateSubscriberTransaction(subscription, price, reason, "Charging success", portalId,
                DateTime.Now, 1);

            subscription.Status = (byte)SubscriptionStatus.Active;
            // The new expiry is computed from the current time, not from the old expiry date, so a
            // late notification starts the new period when it arrives.
            subscription.ExpiryDate = SubscriptionHelper.GetSuccessfulExpiryDate(
                (SubscriptionType) subscription.SubspType, DateTime.Now);
            // Each success notification adds one credit, so a repeated notification for the same
            // charge adds two.
            subscription.Credits += 1;
            subscription.LastUpdate = DateTime.Now;
            DataAccess.Update(subscription);
        }

        /// <summary>
        /// Records a charge transaction with 0 as the last argument, and moves the subscription to
        /// Suspended only if it is Active and already past its expiry.
        /// </summary>
        private void SuspendSubscription(int portalId, string msisdn)
        {
            Subscription subscription = DataAccess.GetSubscription(portalId, msisdn);

            if (subscription == null)
            {
                return;
            }

            Price price = DataAccess.GetSubscriptionPriceFirstWeekFree(portalId, (SubscriptionType) subscription.SubspType, msisdn, false);
            int reason = subscription.Status == (byte)SubscriptionStatus.Trial
                ? (int)SubscriberTransactionType.RenewFWF
                : (int)SubscriberTransactionType.RenewSubscription;
            DataAccess.CreateSubscriberTransaction(subscription, price, reason, "Charging success", portalId,
                DateTime.Now, 0);

            // Trial subscriptions, and Active ones whose expiry is still ahead, keep their status;
            // the transaction above is written in every case where a subscription exists.
            if (subscription.Status == (byte)SubscriptionStatus.Active)
            {
                if (subscription.ExpiryDate < DateTime.Now)
                {
                    subscription.Status = (byte)SubscriptionStatus.Suspended;
                    subscription.LastUpdate = DateTime.Now;
                    DataAccess.Update(subscription);
                }
            }
        }

        /// <summary>
        /// Builds a query string from the four MO values, sends it synchronously, and returns the
        /// remote response text as content.
        /// </summary>
        private ActionResult NotifySysalixMO(string msisdn, string receivedDate, string receivedID, string message)
        {
            string serviceUrl = "http://sysalix.example:5050/Sysalix/NotifyMO?";
            var parameters = new NameValueCollection
            {
                {"msisdn", msisdn},
                {"received_date_time", receivedDate},
                {"received_id", receivedID},
                {"sms", message}
            };
            string queryString = parameters.ToQueryString();

            string url = serviceUrl + queryString;
            Log.DebugFormat("Sending MO notification to SYSALIX [{0}]", url);

            string response = WebRequestHelper.SendRequestGetResponse(url);

            return Content(response);
        }

        private ActionResult NotifySysalixDN(string msisdn, string receivedId, string status)
        {
            // The base address comes from the Sysalix_NotifyEndpoint app setting, with the DN path
            // appended.
            string serviceUrl = WebConfigurationManager.AppSettings["Sysalix_NotifyEndpoint"] + "/Sysalix/NotifyDN?";
            var parameters = new NameValueCollection
            {
                {"msisdn", msisdn},
                {"received_id", receivedId},
                {"status", status}
            };
            string queryString = parameters.ToQueryString();

            string url = serviceUrl + queryString;
            Log.DebugFormat("Sending MT delivery notification to SYSALIX [{0}]", url);

            string response = WebRequestHelper.SendRequestGetResponse(url);

            return Content(response);
        }

        /// <summary>
        /// Returns the physical path of the application root, and only to local requests; all other
        /// requests get 404.
        /// </summary>
        public ActionResult GetPath()
        {
            if (!Request.IsLocal)
            {
                return new HttpNotFoundResult();
            }

            string path = Server.MapPath("/");
            return Content(path);
        }

        /// <summary>
        /// Sends an affiliate notification when the message follows the pattern "reg galaksiclub
        /// cpId campaignId pixel partner" and the partner is "rak"; any other message is ignored
        /// after the first log line.
        /// </summary>
        public static void NotifyRAK(int portalId, string msisdn, string messageText)
        {
            Log.DebugFormat("Sending notification [msisdn:{0}, message:{1}]", msisdn, messageText);

            // Blank or null text returns here, before ToLower is called on it.
            if (string.IsNullOrWhiteSpace(messageText))
            {
                return;
            }

            //Keyword:REG GalaksiClub	CpId	campaignId	PixelMirror	partner
            Match match =
                Regex.Match(messageText.ToLower(), @"^reg\sgalaksiclub\s(?<cpId>\w+)\s(?<campaignId>\w+)\s(?<pixel>\w+)\s(?<partner>\w+)");

            // A failed match has Length 0. "REG GalaksiClub 12 34 px RAK" is lowercased and
            // matched, giving cpId "12", campaignId "34", pixel "px" and partner "rak". Text after
            // the fifth word is allowed because the pattern has no end anchor.
            if (match.Length == 0)
            {
                return;
            }

            string cpId = match.Groups["cpId"].ToString();
            string campaignId = match.Groups["campaignId"].ToString();
            string pixel = match.Groups["pixel"].ToString();
            string partner = match.Groups["partner"].ToString();

            // The captured groups come from the lowercased text, so "RAK" in the message passes
            // this check, but "rakx" does not, because \w+ captures the whole word.
            if (!partner.Equals("rak"))
            {
                return;
            }

            var trackingData = new ActionTracking
            {
                BackLink = string.Empty,
                RequestLink = messageText,
                Msisdn = msisdn,
                PortalId = portalId,
                Remarks = partner
            };
            // The tracking row keeps the original, un-lowercased text, and its new id is sent as
            // TRXID.
            int trackingId = DataAccess.LogTracking(trackingData, ActionTrackingType.Landing);

            string notificationLink = WebConfigurationManager.AppSettings["RAK_NotifyEndpoint"] + "/notify.php";
            var parameters = new NameValueCollection
            {
                {"TRXID", trackingId.ToString()},
                {"CID", cpId},
                {"ADN", "93477"},
                {"MSISDN", msisdn},
                {"PX", pixel},
                {"KEYWORD", "REG G1"},
                {"CPID", cpId},
                {"CAMPAIGNID", campaignId}
            };
            string notifyUrl = string.Format("{0}?{1}", notificationLink, parameters.ToQueryString());

            Log.DebugFormat("Sending notification to {0}", notifyUrl);
            // The call is synchronous, so a slow endpoint delays the Subscribe request that called
            // this method. The response is only logged.
            string response = WebRequestHelper.SendRequestGetResponse(notifyUrl);
            Log.DebugFormat("Notification result: {0}", response);
        }

        private bool CheckPrice(IPrice price, string priceCode)
        {
            return true;
        }

        private static void ProcessSubscribeResult()
        {
        }

        private static void ProcessPpdResult()
        {
        }

        private static void ProcessRenewalResult()
        {
        }
        #endregion
    }
}
