/*
 * Handles HTTP callbacks from an SMS gateway and the return pages of WAP subscription and
 * charging. MO logs each incoming message as an Sm record. It then dispatches on the first word of
 * the text to subscribe, unsubscribe or buy one of two fixed content items. DN finds the outbound
 * message by its mt_id and marks it delivered on status 1 or 2. It then either activates the
 * subscription or marks the download order paid, depending on the linked transaction's type.
 * SubscribeResult and ChargingResult only choose a redirect from the status value, and every
 * callback takes its portal id from the PortalId app setting.
 */
using System;
using System.Collections.Specialized;
using log4net;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using Newtonsoft.Json.Linq;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TransactionType = TalvoLio.Data.Enums.TransactionType;

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class BrasaroController : Controller
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(BrasaroController));

        /// <summary>
        /// Missing query values come through as null and are stored that way. The reply is whatever
        /// text the chosen handler returns, or an empty result when the command is not recognised.
        /// </summary>
        public ActionResult MO()
        {
            Log.InfoFormat("MO callback received [URL: {0}]", Request.Url);

            // Convert.ToInt32 turns a missing setting into 0 and throws FormatException on
            // non-numeric text.
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var moId = Request.QueryString["mo_id"];
            var mo_text = Request.QueryString["mo_text"];
            var msisdn = Request.QueryString["msisdn"];
            var mt_type = Request.QueryString["mt_type"];
            var mt_price = Request.QueryString["mt_price"];
            var mt_id = Request.QueryString["mt_id"];
            var carrier = Request.QueryString["telco"];

            // The MO is logged before any parsing, so an unknown or failing command still leaves a
            // record. The short code is a fixed literal, not a query value.
            LogMO(portalId, msisdn, "99122", mo_text, moId, mt_id, mt_type, mt_price);

            // GetCommand lower-cases the text first, so "REG" and "reg" both subscribe; for
            // example, "EACLUB3 now" yields "eaclub3".
            var command = GetCommand(mo_text);
            switch (command)
            {
                case "reg":
                    // The telco query value picks the subscription type through
                    // getSubscriptionType.
                    return CreateSubscription(portalId, msisdn, carrier);
                case "unreg":
                    return CancelSubscription(portalId, msisdn);
                case "eaclub3":
                case "eaclub5":
                    // Only these two keywords reach GetContentId from here, so its unknown-code
                    // exception is not triggered by MO.
                    return PurchaseContent(portalId, msisdn, command);
                default:
                    // Returning null from an MVC action produces an empty response.
                    return null;
            }
        }

        /// <summary>
        /// Delivery notification for an MT. It answers OK once the message is found, whether or not
        /// the status counts as delivered. It returns an empty result when no message matches or
        /// when the message has no transaction.
        /// </summary>
        public ActionResult DN()
        {
            Log.InfoFormat("DR callback received [URL: {0}]", Request.Url);

            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var mt_id = Request.QueryString["mt_id"];
            var trx_id = Request.QueryString["trx_id"];
            var status = Request.QueryString["dn_status"];

            // mt_id is the value that links this notification to the MT sent earlier.
            int smsId = DataAccess.GetSmsIdByExtendedValue(mt_id);
            Log.DebugFormat("Sms id found: {0}", smsId);
            var sms = DataAccess.GetSms(smsId);
            
            if (sms == null)
            {
                return null;
            }

            Log.Debug("MT message found");

            // Only statuses 1 and 2 count as delivered; any other value leaves the message and its
            // transaction untouched. The same value is later passed to ActivateSubscription, where
            // "1" selects XL and "2" selects Indosat.
            if (status == "1" || status == "2")
            {
                sms.IsDelivered = true;
                sms.Update();

                // For a welcome message this only logs, and processing goes on to the transaction
                // check below.
                if (sms.MessageType == "FTEU")
                {
                    Log.Debug("DN for welcome message. do nothing.");
                }

                if (!sms.TransactionID.HasValue)
                {
                    return null;
                }

                // Transaction types other than subscription and content download throw, so the
                // gateway receives an error instead of OK.
                switch (DataAccess.GetTransactionType(sms.TransactionID.Value))
                {
                        case TransactionType.Subscription:
                        Log.Debug("Activating subscription");
                        ActivateSubscription(sms.TransactionID.Value, status);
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
        /// A status of "0" goes to the notification page with ProcessingTransaction, which
        /// NotificationController turns into its processing message. Any other value, including a
        /// missing one, goes to Home.
        /// </summary>
        public ActionResult SubscribeResult(string status)
        {
            Log.InfoFormat("Processing WAP subscription [status: {0}]", status);

            if (status == "0")
            {
                return RedirectToAction("Index", "Notification", new { code = (int)NotificationCode.ProcessingTransaction });
            }

            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Same redirect rule as SubscribeResult, applied to the return from WAP charging.
        /// </summary>
        public ActionResult ChargingResult(string status)
        {
            Log.InfoFormat("Processing WAP charging [status: {0}]", status);

            if (status == "0")
            {
                return RedirectToAction("Index", "Notification", new { code = (int)NotificationCode.ProcessingTransaction });
            }

            return RedirectToAction("Index", "Home");
        }

        #region Private Methods

        /// <summary>
        /// Marks a content download order paid. A missing order is only logged, so DN still answers
        /// OK.
        /// </summary>
        void UpdateTransaction(int transactionId)
        {
            var order = DataAccess.GetDownloadTransaction(transactionId);
            if (order == null)
            {
                Log.ErrorFormat("Transaction not found [id:{0}]", transactionId);
                return;
            }

            order.IsPaid = true;
            DataAccess.Update(order);
        }

        /// <summary>
        /// Subscribes through SubscribePortal with the Wap method, no charging code and the current
        /// time. An unknown or missing telco value becomes Indosat. The reply is OK whatever
        /// SubscribeUser reports, unless the call throws.
        /// </summary>
        ActionResult CreateSubscription(int portalId, string msisdn, string carrier)
        {
            var subscriptionType = getSubscriptionType(carrier);

            SubscribePortal.SubscribeUser(
                portalId,
                msisdn,
                DateTime.Now,
                SubscriptionMethod.Wap,
                null,
                HardCodedChargingCode.None,
                subscriptionType,
                "");

            return Content("OK");
        }

        /// <summary>
        /// Maps the UnSubscribe result to reply text: empty on success and a message otherwise.
        /// GeneralError and any unlisted value both give "Unknown error".
        /// </summary>
        ActionResult CancelSubscription(int portalId, string msisdn)
        {
            var result = SubscribePortal.UnSubscribe(
                portalId,
                msisdn,
                DateTime.Now,
                SubscriptionDeletedMethod.Portal,
                HardCodedChargingCode.None);

            switch (result)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                    return Content("");
                case UnsubscribeResult.UserIsNotASubscriber:
                    return Content("User is not a subscriber");
                case UnsubscribeResult.GeneralError:
                default:
                    return Content("Unknown error");
            }
        }

        /// <summary>
        /// Completes a subscription once its charge MT is delivered. It loads the transaction, then
        /// the subscription for that portal and msisdn, and updates both. DN discards the returned
        /// text, so a missing record ends the call quietly.
        /// </summary>
        string ActivateSubscription(int transactionId, string status)
        {
            // update the transaction
            var transaction = DataAccess.GetSubscriberTransaction(transactionId);
            if (transaction == null)
            {
                Log.DebugFormat("SubscriberTransaction not found [ TransactionID:{0} ]", transactionId);
                return "Transaction not found";
            }

            var subscription = DataAccess.GetSubscription(transaction.PortalID, transaction.Msisdn);

            if (subscription == null)
            {
                Log.DebugFormat("Subscription not found [msisdn:{0}]", transaction.Msisdn);
                return "Subscription not found";
            }

            // status here is the DN value: "1" gives XL and "2" gives Indosat. That type then sets
            // the expiry period and the credit lookup.
            var subType = getSubscriptionType(status);
            var expiryDate = SubscriptionHelper.GetSuccessfulExpiryDate(subType, DateTime.Now);

            // Credits are added to the existing balance, not used to replace it.
            var credits = DataAccess.GetNumberOfCreditForNewSub(transaction.PortalID, transaction.Msisdn, false, (byte)subType);

            // The transaction is saved before the subscription, so if the second update fails the
            // transaction stays marked paid.
            transaction.IsPaid = 1;
            transaction.Remarks = "Charging success";
            DataAccess.Update(transaction);

            subscription.Status = 1;
            subscription.SubspType = (byte)subType;
            subscription.ExpiryDate = expiryDate;
            subscription.Credits += credits;
            subscription.LastUpdate = DateTime.Now;
            DataAccess.Update(subscription);

            return "";
        }

        /// <summary>
        /// Stores the incoming message as an Sm with type MO and IsDelivered set. The four gateway
        /// ids are kept as a JSON string in ExtraValues, and absent values become JSON nulls.
        /// </summary>
        static void LogMO(int portalId, string msisdn, string shortcode, string message, string moId, string mtId, string mtType, string mtPrice)
        {
            var jObject = new JObject(
                new JProperty("mo_id", moId),
                new JProperty("mt_id", mtId),
                new JProperty("mt_type", mtType),
                new JProperty("mt_price", mtPrice)
                );

            var sms = new Sm
            {
                PortalID = portalId,
                Msisdn = msisdn,
                ShortCode = shortcode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "MO",
                IsDelivered = true,
                ExtraValues = jObject.ToString()
            };

            sms.Log();
        }

        /// <summary>
        /// Buys content for a keyword through the portal's workflow. The handset is a fixed id, not
        /// taken from the request. If that handset has no mapping for the content, the reply is
        /// "Handset not supported" and nothing is bought. The address passed on is that of the
        /// caller of this callback.
        /// </summary>
        ActionResult PurchaseContent(int portalId, string msisdn, string keyword)
        {
            var portal = DataAccess.GetPortal(portalId);
            int handsetId = 38230;
            var handset = DataAccess.GetHandset(handsetId);
            int contentId = GetContentId(keyword);
            string contentName = DataAccess.GetGameName(contentId, "en");

            var handsetGameMap = DataAccess.GetGameHandsetMap(contentId, handsetId);
            if (handsetGameMap == null)
            {
                Log.ErrorFormat("Handset {0} is not supported by {1}", handsetId, contentName);
                return Content("Handset not supported");
            }

            var w = WorkflowFactory.Create(portal);
            w.PurchaseGameMachine.Purchase(contentId, msisdn, handset, handsetGameMap.ID, Request.UserHostAddress, true, HardCodedChargingCode.None);

            return Content("OK");
        }

        string GetDownloadUrl(PreDownloadOrder transaction, IWorkflowSetting portal)
        {
            // proceed to cp download site
            var paramDic = new NameValueCollection
            {
                {"contentId", transaction.ContentID.ToString()},
                {"transactionId", transaction.TransactionID.ToString()},
                {"uid", transaction.Msisdn},
                {"handsetId", transaction.HandsetID.ToString()},
            };

            var encryptedValue = StringHelper.ToQueryString(paramDic);
            var rooturl = WebConfigurationManager.AppSettings["RootUrl"];
            var url = string.Format("{0}/Download/Check?{1}", rooturl, encryptedValue);
            var shortenUrl = UrlRetriever.GetShortenedUrl(portal, url);

            return shortenUrl;
        }

        #region Parsing

        static string GetCommand(string message)
        {
            // Takes the leading run of word characters. Text that starts with a space or
            // punctuation gives no match and returns null, which MO treats as an unknown command.
            var matched = Regex.Match(message.ToLower(), @"^(?<command>\w+)");
            if (matched.Length == 0)
            {
                return null;
            }

            var command = matched.Groups["command"].ToString();
            return command;
        }

        static string GetKeyword(string message)
        {
            var matched = Regex.Match(message.ToLower(), @"^reg\s(?<keyword>\w+)");
            if (matched.Length == 0)
            {
                return null;
            }

            var keyword = matched.Groups["keyword"].ToString();
            return keyword;
        }

        /// <summary>
        /// Maps a purchase keyword to a fixed content id; any other keyword throws
        /// ArgumentException.
        /// </summary>
        static int GetContentId(string keyword)
        {
            switch (keyword)
            {
                case "eaclub3": return 21106;
                case "eaclub5": return 21055;
                default: throw new ArgumentException("Unknown price code");
            }
        }

        /// <summary>
        /// Used for both carrier codes and DN status values. "1" or "XL" gives XL; everything else,
        /// including null, gives Indosat.
        /// </summary>
        static SubscriptionType getSubscriptionType(string code)
        {
            switch (code)
            {
                case "1":
                case "XL":
                    return SubscriptionType.XL;

                case "2":
                case "SI":
                    return SubscriptionType.Indosat;

                default:
                    return SubscriptionType.Indosat;
            }
        }

        #endregion

        #endregion
    }
}
