/*
 * Adapts the default subscription workflow for a carrier that takes outgoing messages through an
 * HTTP endpoint. A subscribe redirect goes to the configured subscribe URL with a callback to the
 * site's subscribeResult route. On activation, a free welcome MT linked to the mo_id/mt_id of the
 * latest stored SMS is sent first, and the charged message then goes to the base
 * SaveSmsInDbAndSendMT. On unsubscribe a free goodbye MT with a generated id is sent. Each free MT
 * is stored as an already-delivered SMS record before its HTTP request, and no-credit SMS are
 * suppressed.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;
using Newtonsoft.Json.Linq;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Workflow.Default;
using System.Collections.Specialized;
using System.Threading;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Workflow.Brasaro
{
    public class SubscribePortal : TalvoLio.Workflow.Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Non-subscribe actions return null. "&amp;cb=" is appended directly, so
        /// Brasaro_SubscribeUrl must already contain a query string.
        /// </summary>
        public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            if (action != ChargingAction.Subscribe)
                return null;

            var subscribeUrl = WebConfigurationManager.AppSettings["Brasaro_SubscribeUrl"];
            var redirectUrl = GetRedirectUrl();

            return string.Format("{0}&cb={1}", subscribeUrl, redirectUrl);
        }

        private static string GetRedirectUrl()
        {
            // Without a RootUrl setting the callback is an empty string.
            var redirectUrl = WebConfigurationManager.AppSettings["RootUrl"];
            if (redirectUrl != null)
                return string.Format("{0}/brasaro/subscribeResult", redirectUrl);

            return "";
        }

        /// <summary>
        /// The welcome MT goes out first, including its 2-second pause, and only then is the
        /// charged message stored and sent through the base method.
        /// </summary>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, TalvoLio.Data.Enums.SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // send welcome first
            SendWelcomeMessage(msisdn, subType);

            return SaveSmsInDbAndSendMT(_portal, ChargingAction.Subscribe, message, msisdn, amount, extraValuesXElem, subscriberTransactionID, smsType, 
                _portal.RenewalServiceKeyword, true, hardCodedChargingCode);
        }

        /// <summary>
        /// The record starts as undelivered with ExtraValues set to an empty string; the extra
        /// values element is not copied into it.
        /// </summary>
        protected override ISms CreateSms(IWorkflowSetting portal, string message, string msisdn, XElement extraValuesXElem, int? transactionId, string smsType)
        {
            ISms sms = new Sm
                       {
                           Msisdn = msisdn,
                           TransactionID = transactionId,
                           PortalID = portal.ID,
                           ShortCode = portal.ShortCode,
                           DateTime = DateTime.Now,
                           MessageText = message,
                           MessageType = smsType,
                           IsDelivered = false,
                           ExtraValues = ""
                       };

            return sms;
        }

        /// <summary>
        /// Sends the free goodbye MT and returns null, so no ISms is handed back.
        /// </summary>
        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            SendUnsubscribeMessage(msisdn);

            return null;
        }

        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            // nothing to do
        }

        /// <summary>
        /// The latest stored SMS for this portal and number must have ExtraValues holding a JSON
        /// object with mo_id and mt_id. If a key is missing, its lookup is null and ToString
        /// throws, so the welcome is not sent and charging does not start.
        /// </summary>
        private void SendWelcomeMessage(string msisdn, SubscriptionType subscriptionType)
        {
            var sms = DataAccess.GetSmsLatest(portalId:_portal.ID, msisdn: msisdn);
            var o = JObject.Parse(sms.ExtraValues);
            var moId = o["mo_id"].ToString();
            var mtId = o["mt_id"].ToString();
            // Sent URL-encoded as mt_price; the unsubscribe MT uses the same literal.
            const string price = "0-0";

            var smsMessageManager = SmsMessageManagerFactory.Create(_portal);
            var message = smsMessageManager.GetWelcomeMessage(_portal, msisdn, (byte)subscriptionType);

            Log.DebugFormat("Welcome message [msisdn:{0}, shortcode:{1}, message:{2}, subsType:{3}]", msisdn, _portal.ShortCode, message, subscriptionType);

            Sm mtObj = new Sm()
            {
                PortalID = _portal.ID,
                Msisdn = msisdn,
                ShortCode = _portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "FTEU",
                IsDelivered = true,
                ExtraValues = ""
            };

            // The record is stored as delivered before the request and whatever the response.
            // Log() runs before mtObj.ID is read to attach the carrier's mt_id to it.
            mtObj.Log();
            DataAccess.AddSmsExtendedValue(mtObj.ID, mtId);

            // send
            var endpoint = WebConfigurationManager.AppSettings["Brasaro_ChargeEndpoint"];
            var clientId = WebConfigurationManager.AppSettings["Brasaro_ClientID"];

            var parameters = new NameValueCollection
                             {
                                 { "mo_id", moId },
                                 { "mt_text", HttpUtility.UrlEncode(message) },
                                 { "mt_type", "3" },
                                 { "mt_price", HttpUtility.UrlEncode(price) },
                                 { "mt_id", mtId },
                                 { "msisdn", msisdn },
                                 { "client_id", clientId }
                             };

            var url = string.Format("{0}?{1}", endpoint, StringHelper.ToQueryString(parameters));
            Log.DebugFormat("Send welcome message: {0}", url);

            var response = WebRequestHelper.SendRequestGetResponse(url);
            Log.DebugFormat("Send welcome message result: {0}", response);

            // Blocks the calling thread for 2000 ms after the welcome request, before the caller
            // goes on to the charged message.
            Thread.Sleep(2000);
        }

        private void SendUnsubscribeMessage(string msisdn)
        {
            var smsMessageManager = SmsMessageManagerFactory.Create(_portal);
            var message = smsMessageManager.GetUnscribeMessage(_portal);
            // Uses a locally generated id, because there is no incoming message to take mo_id and
            // mt_id from; mo_id is sent as the literal "unsubscribe".
            var mtId = GenerateId(msisdn, _portal.RenewalServiceKeyword);

            Sm mtObj = new Sm()
                       {
                           PortalID = _portal.ID,
                           Msisdn = msisdn,
                           ShortCode = _portal.ShortCode,
                           DateTime = DateTime.Now,
                           MessageText = message,
                           MessageType = "FTEU",
                           IsDelivered = true,
                           ExtraValues = ""
                       };

            // Stored as delivered before sending, like the welcome MT, but no extended value is
            // attached.
            mtObj.Log();

            // send
            var endpoint = WebConfigurationManager.AppSettings["Brasaro_ChargeEndpoint"];
            var clientId = WebConfigurationManager.AppSettings["Brasaro_ClientID"];

            var parameters = new NameValueCollection
                             {
                                 { "mo_id", "unsubscribe" },
                                 { "mt_text", HttpUtility.UrlEncode(message) },
                                 { "mt_type", "3" },
                                 { "mt_price", HttpUtility.UrlEncode("0-0") },
                                 { "mt_id", mtId },
                                 { "msisdn", msisdn },
                                 { "client_id", clientId }
                             };

            var url = string.Format("{0}?{1}", endpoint, StringHelper.ToQueryString(parameters));
            Log.DebugFormat("Send welcome message: {0}", url);

            var response = WebRequestHelper.SendRequestGetResponse(url);
            Log.DebugFormat("Send welcome message result: {0}", response);
        }

        /// <summary>
        /// MD5 of the number, the local time at second precision (year-month-day hour:minute:second
        /// without zero padding) and the keyword. Two calls for the same number and keyword within
        /// one second therefore produce the same id.
        /// </summary>
        private string GenerateId(string msisdn, string keyword)
        {
            var time = DateTime.Now.ToString("yyyy-M-d H:m:s");
            return HashUtils.GetMd5Hash(msisdn + time + keyword);
        }

        /// <summary>
        /// Builds a query in which kc, cb, desc and servicename are URL-encoded while sdc, img,
        /// price and eid are passed as given.
        /// </summary>
        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description,
                                               string imageUrl, string price, string service, string eid)
        {
            NameValueCollection parameters = new NameValueCollection
                                             {
                                                 {"sdc", shortCode},
                                                 {"kc", HttpUtility.UrlEncode(keycode)},
                                                 {"cb", HttpUtility.UrlEncode(callbackUrl)},
                                                 {"desc", HttpUtility.UrlEncode(description)},
                                                 {"img", imageUrl},
                                                 {"price", price},
                                                 {"servicename", HttpUtility.UrlEncode(service)},
                                                 {"eid", eid}
                                             };

            return StringHelper.ToQueryString(parameters);
        }
    }
}
