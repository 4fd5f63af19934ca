/*
 * Charges subscriptions through an external HTTP gateway and builds the subscription redirect
 * link. Hardcoded charging codes return fixed responses. Other codes go through SendMT, which maps
 * the subscription type with GetCarrierCode and sends a GET to the URL in the FenraVia_SendMtUrl
 * app setting. GetRedirectUrl looks up the subscriber's type and price and turns them into a query
 * string with CreateParameters. No-credit SMS and unsubscribe notifications are switched off by
 * empty overrides.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TalvoLio.Helpers;
using log4net;
using System;
using System.Xml.Linq;
using TalvoLio.Workflow.Default;
using System.Collections.Specialized;
using System.Web;
using System.Net;
using System.IO;
using System.Web.Configuration;
using TalvoLio.Data;

namespace TalvoLio.Workflow.FenraVia
{
    internal class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID,
             ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            switch (hardCodedChargingCode)
            {
                // Success and Free both return ID "0" with no SMS, and no gateway call is made.
                case HardCodedChargingCode.Success:
                case HardCodedChargingCode.Free:
                    var successResponse = new ChargingResponse();
                    successResponse.ID = "0";
                    successResponse.Description = "Hardcoded success";
                    return Tuple.Create(successResponse, (ISms)null);

                // Pending returns ID "100012", the same ID the default branch gives after sending
                // the MT message; the two differ only in Description.
                case HardCodedChargingCode.Pending:
                    var pendingResponse = new ChargingResponse();
                    pendingResponse.ID = "100012";
                    pendingResponse.Description = "Hardcoded pending";
                    return Tuple.Create(pendingResponse, (ISms)null);

                default:
                    // Every other code, None included, sends the MT request. amount.ToString()
                    // keeps the decimal's scale, so 2000.00m goes out as "2000.00". GetCarrierCode
                    // throws for an unknown carrier before any request is made.
                    var mtResult = SendMT(msisdn, subType, amount.ToString(), message);
                    var chargingResponse = new ChargingResponse()
                    {
                        ID = "100012",
                        Description = "MT message sent, waiting for DN"
                    };
                    return Tuple.Create(chargingResponse, (ISms)null);
            }
        }

        /// <summary>
        /// Returns the gateway's response body as text; the query with app, msisdn, carrier, price
        /// and message is appended after "?" to the configured base URL.
        /// </summary>
        private string SendMT(string msisdn, SubscriptionType subType, string price, string message)
        {
            var app = "GGNN";
            var carrier = GetCarrierCode(subType);
            var parameters = new NameValueCollection
            {
                { "app", app },
                { "msisdn", msisdn },
                { "carrier", carrier },
                { "price", price },
                { "message", message },
            };

            // URL format - [FenraVia_SendMtUrl]?{query}, e.g. http://pgw.example/sendmt
            var url = string.Format(
                "{0}?{1}", WebConfigurationManager.AppSettings["FenraVia_SendMtUrl"],
                StringHelper.ToQueryString(parameters)
            );

            // GetResponse throws WebException for an error status, which reaches the caller; the
            // try below covers only reading the body and returns null if that fails.
            var request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "GET";

            // Get response
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // Get the response stream
                using (var responseStream = response.GetResponseStream())
                using (var reader = new StreamReader(responseStream))
                    try
                    {
                        return reader.ReadToEnd();
                    }
                    catch (Exception)
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Only Indosat and XL are mapped; any other type throws, which aborts SendMT and the
        /// charge call above it.
        /// </summary>
        public static string GetCarrierCode(SubscriptionType subType)
        {
            switch (subType)
            {
                case SubscriptionType.Indosat: return "SI";
                case SubscriptionType.XL: return "XL";
                default: throw new Exception("Unknown carrier");
            }
        }

        public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            Log.Debug("Getting redirect url... ");
            // Only the subscription action gets a link; every other action returns null.
            if (action == ChargingAction.Subscription)
            {
                var shortCode = portal.ShortCode;
                // The subscriber's type is resolved for this msisdn first, because the price
                // lookup is per type.
                var subType = DAPortal.GetNewSubscriberSubscriptionType(portal.ID, msisdn, "ISAT");
                var price = DataAccess.GetSubscriptionPrice(portal.ID, (int)subType, msisdn);
                var keycode = portal.SubscribeCommand;
                var callbackUrl = portal.Url;
                var description = portal.Title;
                var service = portal.Title;
                var imageUrl = string.Format("{0}/rest/gameimage/{1}?key=Square0", portal.Url, 19846);

                // ToString("#") drops fractional digits with rounding, so 2500.50m becomes "2501",
                // and an amount of 0 becomes an empty string.
                var parameters = CreateParameters(shortCode, keycode, callbackUrl, description, imageUrl, price.Amount.ToString("#"), service);
                return "http://203.0.113.10/isatlp/next/direct/?" + parameters;
            }

            return null;
        }


        /// <summary>
        /// Only logs, so no SMS is sent when a subscriber lacks credit.
        /// </summary>
        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            Log.Debug("SendNoCreditSms - not needed.");
        }

        /// <summary>
        /// Sends nothing and returns null for every unsubscribe method.
        /// </summary>
        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            return null;
        }

        /// <summary>
        /// Every value except the short code and price is URL-encoded here before the collection
        /// becomes the query string.
        /// </summary>
        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            var parameters = new NameValueCollection
            {
                { "sdc", shortCode },
                { "kc", HttpUtility.UrlEncode(keycode)},
                { "cb",    HttpUtility.UrlEncode(callbackUrl)},
                { "desc",  HttpUtility.UrlEncode(description)},
                { "img",   HttpUtility.UrlEncode(imageUrl)},
                { 
                    "price",   
                    price
                },
                { 
                    "servicename",
                    HttpUtility.UrlEncode(service)
                }
            };

            return StringHelper.ToQueryString(parameters);
        }
    }
}
