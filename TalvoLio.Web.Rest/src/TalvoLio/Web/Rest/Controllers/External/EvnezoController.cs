/*
 * Receives HTTP callbacks from an SMS gateway for the single portal named by the PortalId app
 * setting. notifyMO logs each incoming message as an Sm record, then acts on the first word of its
 * text: reg subscribes, unreg unsubscribes, and pmd, pmg or pmh buy a fixed game. notifyDR finds a
 * stored message through GetSmsIdByExtendedValue with the gateway transaction id and, on status
 * 102, marks it delivered and follows its TransactionID to either activate a subscription or mark
 * a download paid. The carrier code picks the subscription type in both subscribe paths.
 */
using System;
using System.Text.RegularExpressions;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;
using Newtonsoft.Json.Linq;
using Handset = TalvoLio.Data.Ping.Handset;
using HandsetGmeCtntMap = TalvoLio.Data.Ping.HandsetGmeCtntMap;
using Sm = TalvoLio.Data.Ping.Sm;
using SubscriberTransaction = TalvoLio.Data.Ping.SubscriberTransaction;
using Subscription = TalvoLio.Data.Ping.Subscription;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TransactionType = TalvoLio.Data.Enums.TransactionType;

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class EvnezoController : Controller
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(EvnezoController));

        public ActionResult notifyMO()
        {
            Log.InfoFormat("MO callback received [URL: {0}]", Request.Url);
            // X-Source-Addr is read as the sender number, X-Dest-Addr as the short code, _sc as
            // the message text, _tid as the gateway transaction id and op as the carrier code.
            var msisdn = Request.QueryString["X-Source-Addr"];
            var shortcode = Request.QueryString["X-Dest-Addr"];
            var messageText = Request.QueryString["_sc"];
            var moId = Request.QueryString["_tid"];
            var carrier = Request.QueryString["op"];
            // Convert.ToInt32 gives 0 when the PortalId setting is absent and throws when it is
            // not numeric.
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            // The message is logged before parsing, so unknown commands still leave a record.
            LogMO(portalId, msisdn, shortcode, messageText, moId, carrier);
            // Text is lower-cased first, so REG and reg match the same case; any other first word,
            // or none, falls through to a plain OK.
            var cmd = GetCommand(messageText);
            switch (cmd)
            {
                case "reg":
                    return CreateSubscription(portalId, msisdn, carrier);
                case "unreg":
                    return CancelSubscription(portalId, msisdn);
                case "pmd":
                case "pmg":
                case "pmh":
                    // The command itself is the price code that GetContentId turns into a game id.
                    return PurchaseContent(portalId, msisdn, cmd);
            }
            return Content("OK");
        }

        public ActionResult notifyDR()
        {
            Log.InfoFormat("DR callback received [URL: {0}]", Request.Url);
            var moId = Request.QueryString["_tid"];
            var statusId = Request.QueryString["status_id"];
            var carrier = Request.QueryString["op"];
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            int smsId = DataAccess.GetSmsIdByExtendedValue(moId);
            Log.DebugFormat("Sms id found: {0}", smsId);
            Sm sms = DataAccess.GetSms(smsId);
            // When no stored message matches, nothing is updated and the action returns null
            // instead of OK.
            if (sms == null)
            {
                return null;
            }
            Log.Debug("MT message found");
            // Any other status leaves the message undelivered and still answers OK.
            if (statusId == "102")  // HEX 66
            {
                sms.IsDelivered = true;
                sms.Update();
                // Welcome messages only log here and then continue to the transaction check like
                // any other message.
                if (sms.MessageType == "FTEU")
                {
                    Log.Debug("DN for welcome message. do nothing.");
                }
                // A message without a TransactionID stops after being marked delivered.
                if (!sms.TransactionID.HasValue) return null;
                var transactionType = DataAccess.GetTransactionType(sms.TransactionID.Value);
                // Transaction types other than the two handled throw ArgumentOutOfRangeException
                // after the delivery flag has already been saved.
                switch (transactionType)
                {
                    case TransactionType.Subscription:
                        Log.Debug("Activating subscription");
                        ActivateSubscription(sms.TransactionID.Value, carrier);
                        break;
                    case TransactionType.ContentDownload:
                        UpdateTransaction(sms.TransactionID.Value);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            return Content("OK");
        }

        /// <summary>
        /// Marks a download transaction paid after a successful delivery report; a missing
        /// transaction is only logged.
        /// </summary>
        private void UpdateTransaction(int transactionId)
        {
            var transaction = DataAccess.GetDownloadTransaction(transactionId);
            if (transaction == null)
            {
                Log.ErrorFormat("Transaction not found [id:{0}]", transactionId);
                return;
            }
            transaction.IsPaid = true;
            DataAccess.Update(transaction);
        }


        /// <summary>
        /// Subscribes through SubscribePortal with the current time, the User method, no hard-coded
        /// charging code and the carrier's subscription type, then answers OK.
        /// </summary>
        private ActionResult CreateSubscription(int portalId, string msisdn, string carrier)
        {
            var subscriptionType = getSubscriptionType(carrier);
            SubscribePortal.SubscribeUser(portalId, msisdn, DateTime.Now, SubscriptionMethod.User, null,
                HardCodedChargingCode.None, subscriptionType, "");
            return Content("OK");
        }

        /// <summary>
        /// Turns the unsubscribe outcome into the reply body: empty text on success, a short
        /// message for a non-subscriber, and Unknown error for a general error or any other value.
        /// </summary>
        private ActionResult CancelSubscription(int portalId, string msisdn)
        {
            UnsubscribeResult unsubscribeResult = SubscribePortal.UnSubscribe(portalId, msisdn, DateTime.Now,
                SubscriptionDeletedMethod.User, HardCodedChargingCode.None);
            switch (unsubscribeResult)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                    return Content("");
                case UnsubscribeResult.GeneralError:
                    return Content("Unknown error");
                case UnsubscribeResult.UserIsNotASubscriber:
                    return Content("User is not a subscriber");
            }
            return Content("Unknown error");
        }

        /// <summary>
        /// Completes a subscription after its charging message is delivered: the transaction is
        /// marked paid, then the subscription for its portal and msisdn gets Status 1, the
        /// carrier's type, an expiry computed from now by SubscriptionHelper, and extra credits.
        /// The returned string is empty on success or names the missing record; notifyDR does not
        /// read it.
        /// </summary>
        private string ActivateSubscription(int transactionId, string carrier)
        {
            SubscriberTransaction transaction = DataAccess.GetSubscriberTransaction(transactionId);
            if (transaction == null)
            {
                Log.DebugFormat("SubscriberTransaction not found [ TransactionID:{0} ]", transactionId);
                return "Transaction not found";
            }
            Subscription sub = DataAccess.GetSubscription(transaction.PortalID, transaction.Msisdn);
            if (sub == null)
            {
                Log.DebugFormat("Subscription not found [msisdn:{0}]", transaction.Msisdn);
                return "Subscription not found";
            }
            var subscriptionType = getSubscriptionType(carrier);
            DateTime subscriptionStatusExpiryDate = SubscriptionHelper.GetSuccessfulExpiryDate(subscriptionType, DateTime.Now);
            int credits = DataAccess.GetNumberOfCreditForNewSub(transaction.PortalID, transaction.Msisdn, false,
                (byte)subscriptionType);
            // The transaction is saved before the subscription, so a failure in the second update
            // leaves a paid transaction beside an unchanged subscription.
            transaction.IsPaid = 1;
            transaction.Remarks = "Charging success";
            DataAccess.Update(transaction);
            sub.Status = 1;
            sub.SubspType = (byte)subscriptionType;
            sub.ExpiryDate = subscriptionStatusExpiryDate;
            // Credits accumulate: a subscription holding 5 credits that earns 10 ends with 15.
            sub.Credits += credits;
            sub.LastUpdate = DateTime.Now;
            DataAccess.Update(sub);
            return "";
        }

        /// <summary>
        /// Stores the incoming message as a delivered MO record; ExtraValues holds moId and carrier
        /// as a JSON object, for example {"moId": "abc", "carrier": "XL"}.
        /// </summary>
        private static void LogMO(int portalId, string msisdn, string shortcode, string messageText, string moId,
            string carrier)
        {
            var extended = new JObject(
                new JProperty("moId", moId),
                new JProperty("carrier", carrier));
            var sms = new Sm
            {
                PortalID = portalId,
                Msisdn = msisdn,
                ShortCode = shortcode,
                DateTime = DateTime.Now,
                MessageText = messageText,
                MessageType = "MO",
                IsDelivered = true,
                ExtraValues = extended.ToString(),
            };
            sms.Log();
        }

        /// <summary>
        /// Buys a fixed game for the sender through the portal's workflow. The handset always comes
        /// from the fixed id 35812 rather than the request, and the purchase needs a game mapping
        /// for that handset; without one the reply is Handset not supported. The English game name
        /// is used only in the log message.
        /// </summary>
        private ActionResult PurchaseContent(int portalId, string msisdn, string keyword)
        {
            var portal = DataAccess.GetPortal(portalId);
            int userAgentId = 35812;
            Handset handset = DataAccess.GetHandset(userAgentId);
            int gameId = GetContentId(keyword);
            string gameName = DataAccess.GetGameName(gameId, "en");
            HandsetGmeCtntMap gameHandsetMap = DataAccess.GetGameHandsetMap(gameId, userAgentId);
            if (gameHandsetMap == null)
            {
                Log.ErrorFormat("Handset {0} is not supported by {1}", userAgentId, gameName);
                return Content("Handset not supported");
            }
            IWorkflow workflow = WorkflowFactory.Create(portal);
            workflow.PurchaseGameMachine.Purchase(gameId, msisdn, handset, gameHandsetMap.ID, Request.UserHostAddress, true, HardCodedChargingCode.None);
            return Content("OK");
        }

        /// <summary>
        /// Returns the leading run of word characters of the lower-cased text, so PMD 1 gives pmd
        /// and Reg gives reg; text starting with a space or punctuation gives null.
        /// </summary>
        private static string GetCommand(string messageText)
        {
            var match = Regex.Match(messageText.ToLower(), @"^(?<command>\w+)");
            if (match.Length == 0) return null;
            var command = match.Groups["command"].ToString();
            return command;
        }

        /// <summary>
        /// Returns the word after reg and one whitespace character, so REG abc gives abc; text not
        /// starting that way gives null.
        /// </summary>
        private static string GetKeyword(string messageText)
        {
            var match = Regex.Match(messageText.ToLower(), @"^reg\s(?<keyword>\w+)");
            if (match.Length == 0) return null;
            var command = match.Groups["keyword"].ToString();
            return command;
        }

        /// <summary>
        /// Maps each of the three price codes to a fixed game id; any other code throws
        /// ArgumentException.
        /// </summary>
        private static int GetContentId(string keyword)
        {
            switch (keyword)
            {
                case "pmd":
                    return 129;
                case "pmg":
                    return 58;
                case "pmh":
                    return 131;
            }
            throw new ArgumentException("Unknown price code");
        }

        /// <summary>
        /// Carrier codes 2, SAT and IM3 give Reguler; 1, XL and every other code, null included,
        /// give Percobaan.
        /// </summary>
        private static SubscriptionType getSubscriptionType(string code)
        {
            switch (code)
            {
                case "1":
                case "XL":
                    return SubscriptionType.Percobaan;
                case "2":
                case "SAT":
                case "IM3":
                    return SubscriptionType.Reguler;
                default:
                    return SubscriptionType.Percobaan;
            }
        }
    }
}
