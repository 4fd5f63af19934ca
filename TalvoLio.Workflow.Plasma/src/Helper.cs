/*
 * Receives partner callbacks for one portal and turns them into updates to orders, subscriptions
 * and tracking data. Purchase results get their status from a configured endpoint and then mark
 * the download order and reward it. Registrations log a referral word from the SMS and send
 * partner postbacks. They then subscribe the user on a background thread and return the
 * registration message at once. Charge results load or create the subscriber transaction,
 * subscription and SMS, then hand them to ChargingResponseProcessor as a success or a failure. The
 * small classes at the end are the payload and response shapes these methods take and return.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TalvoLio.Helpers;
using TalvoLio.Helpers.SP;
using TalvoLio.Service.Charging;
using TalvoLio.Service.SubscriptionRenewal.Lorrolia;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Workflow.Plasma
{
    public class Helper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (Helper));

        /// <summary>
        /// Result codes compared with both the purchase error code and SubscribeResult.status. Only
        /// SUCCESS (0) counts as paid or charged; every other value, including codes not listed
        /// here, takes the failure path.
        /// </summary>
        private const int SUCCESS = 0;
        private const int NOT_ENOUGH_BALANCE = 1;
        private const int TRANSACTION_FAILED = 1000;
        private const int INVALID_OPERATOR = 1001;
        private const int CHARGE_TIMEOUT = 1002;
        private const int ILLEGAL_OPERATION = 1003;

        /// <summary>
        /// The payload carries no result code, so GetErrorCode fetches it by transaction id and
        /// type before the order is updated. A failing fetch throws before the order is touched.
        /// The posted object is returned unchanged.
        /// </summary>
        public static PurchaseResult Purchase(int portalId, PurchaseResult data)
        {
            var status = GetErrorCode(data);
            log.DebugFormat("PPD result TRXID [{0}] UID [{1}] TYPE [{2}] SDC [{3}] RESULT [{4}]", data.transactionId, data.msisdn, data.type, data.sdc, status);
            UpdatePurchase(portalId, data, status);
            return data;
        }

        /// <summary>
        /// SaveLog runs first so the referrer is known before the subscription thread starts. The
        /// partner notifications are sent synchronously before that thread starts.
        /// </summary>
        public static RegisterResult Register(int portalId, RegisterResult data)
        {
            log.DebugFormat("REG result: MSISDN [{0}] TYPE [{1}] Sms:[{2}]", data.msisdn, data.type, data.sms);

            var referrer = SaveLog(data.msisdn, portalId, data.sms);
            NotifyRAK(portalId, data.msisdn, data.sms);
            NotifyAdya(data.msisdn, data.sms);

            // Captured once so the background subscription and the returned message use the same
            // timestamp.
            var time = DateTime.Now;
            var portal = DataAccess.GetPortal(portalId);
            // The subscription runs on its own thread, so the reply does not wait for it. The
            // catch is needed because an unhandled exception on a plain thread ends the process. A
            // failed subscription is only logged, and the caller still gets the registration
            // message.
            var t = new System.Threading.Thread(() =>
            {
                try
                {
                    SubscribeUser(portal, data, time, referrer);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            });
            t.Start();

            var sms = SmsMessageManagerFactory.Create(portal);
            var message = sms.GetSubscriptionRegisterMessage(portal, data.msisdn, time);

            log.DebugFormat("REG response MSISDN [{0}], CONTENT [{1}], TYPE [{2}]", data.msisdn, message, data.type);
            // The inbound sms text is not echoed back; content holds the message built above.
            return new RegisterResult()
                {
                    msisdn = data.msisdn,
                    content = message,
                    type = data.type
                };
        }

        /// <summary>
        /// Returns status OK whenever no exception escapes. When no subscriber is found,
        /// GetSubscriptionData throws and the caller gets the exception instead.
        /// </summary>
        public static ResponseResult Subscribe(int portalId, SubscribeResult data, DateTime time)
        {
            log.DebugFormat("CHARGE result TRXID [{0}] MSISDN [{1}] STATUS [{2}]", data.transactionId, data.msisdn, data.status);

            var portal = DataAccess.GetPortal(portalId);
            // A transaction id with this marker means a renewal that has no transaction row yet.
            // GetSubscriptionData then creates one instead of looking it up.
            var isTelkomselExtend = data.transactionId.Contains("TSEL_EXTEND");
            Subscription subscription;
            SubscriberTransaction subscriberTransaction;
            Sm sms;

            GetSubscriptionData(portal, data, time, isTelkomselExtend, out subscriberTransaction, out subscription, out sms);
            UpdateSubscription(portal, data, subscription, subscriberTransaction, sms, time, isTelkomselExtend);
            return new ResponseResult()
                {
                    status = "OK",
                };
        }

        public static MessageResult GetSubscribeMessage(int portalId, SubscribeMessageResult data)
        {
            log.DebugFormat("GetSubscribeMessage for [msisdn:{0} carrier:{1}]", data.msisdn, data.telecom);
            var portal = DataAccess.GetPortal(portalId);
            var sms = SmsMessageManagerFactory.Create(portal);
            // The telecom name from the payload is turned into its telecom id, which is passed as
            // the purchase message type.
            var purchaseMessageType = (byte) DAPortal.GetTelecomId(data.telecom);
            var message = sms.GetSubscribeMessage(null, portal, data.msisdn, DateTime.Now, purchaseMessageType);
            log.DebugFormat("Subscribe message: {0}", message);
            return new MessageResult()
                {
                    message = message,
                };
        }

        public static ResponseResult Unsubscribe(int portalId, UnsubscribeResult data)
        {
            log.DebugFormat("UNSUB result MSISDN [{0}]", data.msisdn);
            // Unsubscribing is delegated to the default workflow, with PARTNER as the deletion
            // method and the current time.
            Default.SubscribePortal.UnSubscribe(portalId, data.msisdn, DateTime.Now, SubscriptionDeletedMethod.PARTNER);
            return new ResponseResult()
                {
                    status = "OK",
                };
        }

        /// <summary>
        /// The query string is appended directly to the selvafen setting. NotifyRAK adds the '?'
        /// itself, so ToQueryString does not add one, and the setting must end with its own
        /// separator. An empty response body gives an empty string, and Convert.ToInt32 throws on
        /// that.
        /// </summary>
        private static int GetErrorCode(PurchaseResult data)
        {
            var nvc = new NameValueCollection();
            nvc.Add("trans_id", data.transactionId + "");
            nvc.Add("type", data.type);
            var parameters = StringHelper.ToQueryString(nvc);
            var url = ConfigurationManager.AppSettings["selvafen"] + parameters;
            return Convert.ToInt32(GetData(url, "errorCode"));
        }

        /// <summary>
        /// The code does not stop the number and telecom remark from being written. They are saved
        /// for failed purchases too. Only a success sets IsPaid, may override the price and grants
        /// the reward, and the reward runs after the order is saved.
        /// </summary>
        private static void UpdatePurchase(int portalId, PurchaseResult data, int errorCode)
        {
            //Update result
            var order = DataAccess.GetDownloadTransaction(portalId, data.transactionId);
            if (errorCode == SUCCESS)
            {
                // sdc 0 and the value excluded by isUsingDownCharging keep the order's stored
                // price. So does a value missing from getPriceFromSdc, which returns 0.
                if (data.sdc != 0 && isUsingDownCharging(data.sdc))
                {
                    var price = getPriceFromSdc(data.sdc);
                    if (price != 0)
                    {
                        order.Price = price;
                    }
                }
                order.IsPaid = true;
            }
            order.Msisdn = data.msisdn;
            order.Remarks = DAPortal.GetTelecomId(data.type).ToString();
            DataAccess.Update(order);
            DataAccess.UpdateVisitMsisdn(order.PortalID, order.HandsetID.Value, data.msisdn);
            if (errorCode == SUCCESS)
            {
                //Reward Free Content
                var reward = new PaidDownloadReward(portalId, data.msisdn, data.transactionId);
                reward.Execute();
            }
        }

        /// <summary>
        /// Gives the price override for each listed sdc value. Any other value yields 0, which
        /// UpdatePurchase treats as keeping the existing price.
        /// </summary>
        private static int getPriceFromSdc(int sdc)
        {
            switch (sdc)
            {
                case 9349901:
                    return 500;
                case 9349902:
                    return 500;
                case 9349903:
                    return 1000;
                case 9349904:
                    return 1000;
                case 9349905:
                    return 2000;
                case 9349906:
                    return 2000;
                case 9349907:
                    return 3000;
                case 9349908:
                    return 5000;
                case 9349909:
                    return 8000;
                case 9349910:
                    return 10000;
                case 9349911:
                    return 15000;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Every sdc except this single value counts as down charging.
        /// </summary>
        private static bool isUsingDownCharging(int sdc)
        {
            return !(sdc == 93499);
        }

        /// <summary>
        /// Sends a GET to the URL, reads the whole body and returns one top-level JSON property as
        /// a string. A JSON string value comes back without quotes, and a number comes back as its
        /// digits. An empty key or an empty body returns an empty string without parsing.
        /// </summary>
        private static string GetData(string url, string resultKey)
        {
            WebRequest request = WebRequest.Create(url);
            using (WebResponse response = request.GetResponse() as HttpWebResponse)
            {
                using (Stream dataStream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(dataStream))
                    {
                        var json = reader.ReadToEnd();
                        if (string.IsNullOrEmpty(resultKey) || string.IsNullOrEmpty(json))
                        {
                            return string.Empty;
                        }

                        var o = JsonConvert.DeserializeObject(json) as JObject;
                        var value = o.Property(resultKey).Value;
                        return value + string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// The SMS is lowercased, so it matches REG and the keyword in any case, and the returned
        /// referrer is always lowercase. For example, "REG &lt;keyword&gt; ABC x" yields "abc".
        /// SubscribeUser relies on that when it compares against a lowercase literal. Returns null
        /// when nothing matches and logs nothing in that case.
        /// </summary>
        private static string SaveLog(string msisdn, int portalId, string sms)
        {
            if (string.IsNullOrWhiteSpace(sms))
            {
                return null;
            }
            var match = Regex.Match(sms.ToLower(), "^reg\\sgalaksiclub\\s(?<referrer>\\w+)");
            // A failed Match has Length 0. A real match can never be empty because the pattern
            // needs the "reg" prefix.
            if (match.Length == 0)
            {
                return null;
            }

            var referrer = match.Groups["referrer"].ToString();

            var log = new ActionTracking
            {
                BackLink = string.Empty,
                RequestLink = string.Empty,
                Msisdn = msisdn,
                PortalId = portalId,
                Remarks = referrer,
            };

            DataAccess.LogTracking(log, ActionTrackingType.MobilePageView);
            return referrer;
        }

        /// <summary>
        /// Needs at least three words after the keyword and uses only the first of them as cp_id.
        /// The full SMS text and the configured credentials go into the query string as they are,
        /// through string.Format.
        /// </summary>
        private static void NotifyPartner(string msisdn, string messageText)
        {
            log.DebugFormat("Sending notification [msisdn:{0}, message:{1}]", msisdn, messageText);
            if (string.IsNullOrWhiteSpace(messageText))
            {
                return;
            }

            var match = Regex.Match(messageText.ToLower(),
                                     "^reg\\sgalaksiclub\\s(?<cpId>\\w+)\\s(?<campaignId>\\w+)\\s(?<pixel>\\w+)");
            if (match.Length == 0)
            {
                return;
            }

            var cpId = match.Groups["cpId"].ToString();
            var campaignId = match.Groups["campaignId"].ToString();
            var pixel = match.Groups["pixel"].ToString();

            var url = WebConfigurationManager.AppSettings["S2S_PostbackEndpoint"];
            var username = WebConfigurationManager.AppSettings["S2S_Username"];
            var password = WebConfigurationManager.AppSettings["S2S_Password"];
            var partnerUrl = string.Format("{0}?username={1}&password={2}&cp_id={3}&sms={4}", url, username, password, cpId, messageText);
            log.DebugFormat("Sending notification to {0}", url);
            var result = WebRequestHelper.SendRequestGetResponse(partnerUrl);
            log.DebugFormat("Notification result: {0}", result);
        }

        /// <summary>
        /// The pattern is anchored only at the start, so extra words are ignored. A postback is
        /// sent only when the first word after the keyword is the partner literal; the second word
        /// becomes transaction_id.
        /// </summary>
        public static void NotifyAdya(string msisdn, string messageText)
        {
            if (string.IsNullOrWhiteSpace(messageText))
            {
                return;
            }

            var match = Regex.Match(messageText.ToLower(), "^reg\\sgalaksiclub\\s(?<partner>\\w+)\\s(?<transactionId>\\w+)");
            if (match.Length == 0)
            {
                return;
            }

            var partner = match.Groups["partner"].ToString();
            var transactionId = match.Groups["transactionId"].ToString();
            if (! partner.Equals("adya"))
            {
                return;
            }
            // URL format - [Adya_PostbackEndpoint]?transaction_id={0}
            var url = WebConfigurationManager.AppSettings["Adya_PostbackEndpoint"];
            var partnerUrl = string.Format("{0}?transaction_id={1}", url, transactionId);
            log.DebugFormat("Sending notification to {0}", partnerUrl);
            var result = WebRequestHelper.SendRequestGetResponse(partnerUrl);
            log.DebugFormat("Notification result: {0}", result);
        }

        /// <summary>
        /// Works like NotifyAdya but checks for its own partner literal. The second word after the
        /// keyword is sent as rcid.
        /// </summary>
        public static void NotifyReporo(string msisdn, string messageText)
        {
            if (string.IsNullOrWhiteSpace(messageText))
            {
                return;
            }

            var match = Regex.Match(messageText.ToLower(), "^reg\\sgalaksiclub\\s(?<partner>\\w+)\\s(?<clickId>\\w+)");
            if (match.Length == 0)
            {
                return;
            }

            var partner = match.Groups["partner"].ToString();
            var clickId = match.Groups["clickId"].ToString();
            if (! partner.Equals("reporo"))
            {
                return;
            }
            // URL format - [Reporo_PostbackEndpoint]?rcid={0}
            var url = WebConfigurationManager.AppSettings["Reporo_PostbackEndpoint"];
            var partnerUrl = string.Format("{0}?rcid={1}", url, clickId);
            log.DebugFormat("Sending notification to {0}", partnerUrl);
            var result = WebRequestHelper.SendRequestGetResponse(partnerUrl);
            log.DebugFormat("Notification result: {0}", result);
        }

        /// <summary>
        /// Needs four words after the keyword, and the fourth must be the partner literal. The
        /// first three are cpId, campaignId and pixel, and cpId is sent as both CID and CPID.
        /// </summary>
        public static void NotifyRAK(int portalId, string msisdn, string messageText)
        {
            log.DebugFormat("Sending notification [msisdn:{0}, message:{1}]", msisdn, messageText);
            if (string.IsNullOrWhiteSpace(messageText))
            {
                return;
            }

            var match = Regex.Match(messageText.ToLower(),
                "^reg\\sgalaksiclub\\s(?<cpId>\\w+)\\s(?<campaignId>\\w+)\\s(?<pixel>\\w+)\\s(?<partner>\\w+)");
            if (match.Length == 0)
            {
                return;
            }

            var cpId = match.Groups["cpId"].ToString();
            var campaignId = match.Groups["campaignId"].ToString();
            var pixel = match.Groups["pixel"].ToString();
            var partner = match.Groups["partner"].ToString();

            if (!partner.Equals("rak"))
            {
                return;
            }

            var tracking = new ActionTracking
            {
                BackLink = string.Empty,
                RequestLink = messageText,
                Msisdn = msisdn,
                PortalId = portalId,
                Remarks = partner,
            };

            // The id returned by LogTracking becomes TRXID, so the tracking row has to be written
            // before the URL is built.
            var requestLinkId = DataAccess.LogTracking(tracking, ActionTrackingType.MobilePageView);

            // URL format - [RAK_PostbackEndpoint]?{query}, e.g. http://203.0.113.10:11001/eigel.php
            var url = WebConfigurationManager.AppSettings["RAK_PostbackEndpoint"];
            var nvc = new NameValueCollection
            {
                {"TRXID", requestLinkId + ""},
                {"CID", cpId},
                {"ADN", "93477"},
                {"MSISDN", msisdn},
                {"PX", pixel},
                {"KEYWORD", "REG GALAKSICLUB"},
                {"CPID", cpId},
                {"CAMPAIGNID", campaignId},
            };
            var partnerUrl = string.Format("{0}?{1}", url, StringHelper.ToQueryString(nvc));
            log.DebugFormat("Sending notification to {0}", partnerUrl);
            var result = WebRequestHelper.SendRequestGetResponse(partnerUrl);
            log.DebugFormat("Notification result: {0}", result);
        }

        /// <summary>
        /// The renewal path loads the subscription by number and creates an Active transaction at
        /// the configured price. It then builds and logs a first-attempt renewal SMS. The other
        /// path reads the transaction id from the digits of the payload id, then loads the
        /// transaction, its subscription and its SMS. Every failure, such as no digits, an
        /// overflowing number or a missing row, is logged and rethrown as one generic exception.
        /// </summary>
        private static void GetSubscriptionData(PortalExtended portal, SubscribeResult result, DateTime time, bool isTelkomselExtend, out SubscriberTransaction subscriberTransaction, out Subscription subscription, out Sm sms)
        {
            try
            {
                if (isTelkomselExtend)
                {
                    subscription = DataAccess.GetSubscription(portal.ID, result.msisdn);
                    var price = DataAccess.GetSubscriptionPrice(portal.ID, (byte)102, result.msisdn, false, false);
                    subscriberTransaction = DataAccess.CreateSubscriberTransaction(subscription, price, (byte)SubscriptionStatus.Active, "Telkomsel Renewal", portal.ID, time);
                    var renewSmsCreator = new RenewSmsCreator();
                    var smsManager = SmsMessageManagerFactory.Create(portal);
                    sms = renewSmsCreator.Create(smsManager, subscription, portal, price, subscriberTransaction.TransactionID, RenewalAttemptType.FIRST);
                    sms.Log();
                }
                else
                {
                    // Non-digits are stripped before parsing, so "TRX000123" becomes 123.
                    var transactionId = Convert.ToInt32(Regex.Replace(result.transactionId, "[^0-9]", ""));
                    subscriberTransaction = DataAccess.GetSubscriberTransaction(transactionId);
                    subscription = DataAccess.GetSubscription(subscriberTransaction.SubscriptionID.Value);
                    // A deleted subscription is not an error here. sms stays null, and
                    // UpdateSubscription records the cancellation on the transaction.
                    if (subscription == null)
                    {
                        sms = null;
                        return;
                    }
                    sms = DataAccess.GetSmsByTransactionId(portal.ID, subscription.Msisdn, subscriberTransaction.TransactionID);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw new Exception("Error Subscriber Not Found");
            }
        }

        /// <summary>
        /// Null subscription only annotates and saves the transaction. Status SUCCESS goes to
        /// ProcessSuccessResponse. Every other status goes to ProcessNoMoneyResponse with an error
        /// code mapped below.
        /// </summary>
        private static void UpdateSubscription(PortalExtended portal, SubscribeResult result, Subscription subscription, SubscriberTransaction subscriberTransaction, Sm sms, DateTime time, bool isTelkomselExtend)
        {
            var config = DataAccess.GetRenewalConfiguration(portal.ID);
            var chargingProcessor = new ChargingResponseProcessor();

            if (subscription == null)
            {
                subscriberTransaction.Remarks = "User Cancelled, subscription deleted";
                DataAccess.Update(subscriberTransaction);
                return;
            }

            if (result.status == SUCCESS)
            {
                // Read before the success is processed, so NotSubscribed below reflects the state
                // before this charge.
                var previousSubStatus = DataAccess.GetSubscriptionStatus(subscription);
                var chargingResponse = new ChargingResponse()
                {
                    ID = "0",
                    Description = "Charge Success",
                };
                chargingProcessor.ProcessSuccessResponse(chargingResponse, subscriberTransaction, subscription, sms, 1, true, time, config, time);
                if (isTelkomselExtend)
                {
                    // On the renewal path, the SMS created in GetSubscriptionData is pushed with
                    // the new transaction id, using the subscription type name in lowercase.
                    PlasmaWapChargingService.CreatePushRequest(portal.ChargingApiConfiguration.SendMTUrl, DataAccess.GetSubscriptionType(subscription).ToString().ToLower(),
                                                                       result.msisdn, sms.MessageText, subscriberTransaction.TransactionID);
                }

                if ("adya".Equals(subscription.TrafficSource) && previousSubStatus == SubscriptionStatus.NotSubscribed)
                {
                    //Posback to ADYA
                    var prevSms = DataAccess.GetSmsLatest(portal.ID, result.msisdn, null, "MO");
                    if (prevSms != null)
                    {
                        var responseResult = WebRequestHelper.SendRequestGetResponse(CreateAdyaUrl(prevSms.MessageText));
                        log.DebugFormat("Response Adya [{0}][{1}]", responseResult, prevSms.MessageText);
                    }
                    else
                    {
                        log.ErrorFormat("No MO found for Msisdn {0}", result.msisdn);
                    }
                }
            }
            else
            {
                // Low balance maps to "100000", and the other four known codes map to "100011".
                // The constants are distinct, so at most one if applies. A status not listed here
                // leaves both strings empty and is still processed as a failure.
                var errorCode = string.Empty;
                var description = string.Empty;

                if (result.status == NOT_ENOUGH_BALANCE)
                {
                    errorCode = "100000";
                    description = "Not Enough Balance";
                }

                if (result.status == TRANSACTION_FAILED)
                {
                    errorCode = "100011";
                    description = "Transaction Failed";
                }

                if (result.status == INVALID_OPERATOR)
                {
                    errorCode = "100011";
                    description = "Invalid Operator";
                }

                if (result.status == CHARGE_TIMEOUT)
                {
                    errorCode = "100011";
                    description = "Charge Timeout";
                }

                if (result.status == ILLEGAL_OPERATION)
                {
                    errorCode = "100011";
                    description = "Illegal Operation";
                }

                var chargingResponse = new ChargingResponse()
                    {
                        ID = errorCode,
                        Description = description,
                    };
                chargingProcessor.ProcessNoMoneyResponse(portal, false, subscriberTransaction, subscription, chargingResponse, time, config);
            }
        }

        /// <summary>
        /// Runs on the thread started by Register. For the partner referrer it stores the inbound
        /// SMS as an MO message, which UpdateSubscription later reads back with GetSmsLatest for
        /// that partner's postback.
        /// </summary>
        private static void SubscribeUser(PortalExtended portal, RegisterResult data, DateTime time, string referrer)
        {
            log.DebugFormat("Subscribing user [msisdn:{0}]", data.msisdn);
            Default.SubscribePortal.SubscribeUser(portal.ID, data.msisdn, time, SubscriptionMethod.PARTNER_INITIATE, data.type, presetResponseMessage: "");

            if (referrer != null && referrer.Equals("adya"))
            {
                DataAccess.SaveMoMessage(portal.ID, data.msisdn, portal.ShortCode, data.sms, "MO", true, null, null, time);
            }
        }

        /// <summary>
        /// The query string is appended directly to AdyaPostbackUrl, so that setting must supply
        /// its own '?' separator.
        /// </summary>
        private static string CreateAdyaUrl(string sms)
        {
            var nvc = new NameValueCollection
            {
                {"username", ConfigurationManager.AppSettings["AdyaUsername"]},
                {"password", ConfigurationManager.AppSettings["AdyaPassword"]},
                {"cp_id", ConfigurationManager.AppSettings["AdyaCpId"]},
                {"sms", sms},
            };
            var qs = StringHelper.ToQueryString(nvc);
            return ConfigurationManager.AppSettings["AdyaPostbackUrl"] + qs;
        }
    }

    /// <summary>
    /// transactionId is the download transaction id that UpdatePurchase loads, and sdc decides any
    /// price override.
    /// </summary>
    public class PurchaseResult
    {
        public int transactionId { get; set; }
        public string msisdn { get; set; }
        public string type { get; set; }
        public int sdc { get; set; }
    }

    /// <summary>
    /// On input sms holds the inbound text parsed for the keyword. content is filled only on the
    /// reply.
    /// </summary>
    public class RegisterResult
    {
        public string msisdn { get; set; }
        public string content { get; set; }
        public string type { get; set; }
        public string sms { get; set; }
    }

    /// <summary>
    /// transactionId either contains the renewal marker or carries the digits of a subscriber
    /// transaction id. status is compared with the result-code constants.
    /// </summary>
    public class SubscribeResult
    {
        public string transactionId { get; set; }
        public string msisdn { get; set; }
        public int status { get; set; }
    }

    public class SubscribeMessageResult
    {
        public string msisdn { get; set; }
        public string telecom { get; set; }
    }

    public class UnsubscribeResult
    {
        public string msisdn { get; set; }
    }

    public class ResponseResult
    {
        public string status { get; set; }
    }

    public class MessageResult
    {
        public string message { get; set; }
    }
}
