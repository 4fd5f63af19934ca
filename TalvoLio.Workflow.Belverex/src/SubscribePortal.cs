/*
 * Connects the default subscription workflow to a carrier that authorizes users by redirect and
 * manages subscriptions through a JSON API. A subscribe action sends the user to a code-flow
 * authorization URL. When the subscription is later activated, the carrier API gets a "subscribe"
 * call, and the workflow reports a pending charge instead of charging or sending an SMS.
 * Unsubscribing sends an "unsubscribe" call and then blocks the number unless it is a tester
 * number. No-credit and unsubscribe SMS are suppressed, and every endpoint and credential is read
 * from app settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using TalvoLio.Core.TelcoHelper;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using log4net;
using Newtonsoft.Json.Linq;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow.Default;
using Subscription = TalvoLio.Data.Ping.Subscription;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using System.Web.Configuration;

namespace TalvoLio.Workflow.Belverex
{
    public class SubscribePortal : TalvoLio.Workflow.Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Only a subscribe action gets a redirect; every other action returns null.
        /// </summary>
        public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            if (action != ChargingAction.Subscribe)
            {
                return null;
            }

            var endpoint = WebConfigurationManager.AppSettings["Belverex_AuthorizeEndpoint"];
            var clientId = WebConfigurationManager.AppSettings["Belverex_ClientID"];
            var redirectUri = WebConfigurationManager.AppSettings["Belverex_AuthorizeRedirect"];

            // Setting values go into the query unencoded, so with endpoint E, client C and
            // redirect R the result is "E?client_id=C&redirect_uri=R&response_type=code".
            var url = $"{endpoint}?client_id={clientId}&redirect_uri={redirectUri}&response_type=code";
            return url;
        }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(
            string msisdn,
            string message,
            decimal amount,
            int subscriberTransactionID,
            ISmsMessageManager smsMessageManager,
            string smsType,
            XElement extraValuesXElem,
            SubscriptionMethod subscriptionMethod,
            SubscriptionType subType,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            // Hard-coded charging codes skip the carrier call. Either way the result is response
            // ID "100011" with "Pending" and a null SMS, and the API outcome does not change it.
            if (hardCodedChargingCode == HardCodedChargingCode.NotHardCoded) UpdateSubscription("subscribe", msisdn, _portal.ID, subscriberTransactionID);

            var response = new ChargingResponse { ID = "100011", Description = "Pending" };
            var sms = (ISms)null;
            return new Tuple<ChargingResponse, ISms>(response, sms);
        }

        /// <summary>
        /// Posts a JSON body to the subscribe endpoint with a bearer token. For "subscribe" the
        /// token is the uid stored for this portal and number; any other action gets one from
        /// BelverexUtils.GetToken. Returns true once the reply parses and has a "status" field,
        /// whatever that status is. Returns false on a WebException after logging it.
        /// </summary>
        private bool UpdateSubscription(string action, string msisdn, int portalId, int transactionId)
        {
            var cpId = WebConfigurationManager.AppSettings["Belverex_CPID"];
            var endpoint = WebConfigurationManager.AppSettings["Belverex_SubscribeEndpoint"];
            var username = WebConfigurationManager.AppSettings["Belverex_Username"];
            var password = WebConfigurationManager.AppSettings["Belverex_Password"];
            var subscriptionCode = WebConfigurationManager.AppSettings["Belverex_SubscriptionCode"];
            
            var token = action == "subscribe" ?
                DataAccess.GetUidFromMsisdn(portalId, msisdn) :
                BelverexUtils.GetToken();

            var parameter = new JObject(
                new JProperty("cpID", cpId),
                new JProperty("clientTransactionId", transactionId.ToString()),
                new JProperty("loginName", username),
                new JProperty("password", password),
                new JProperty("id", new JObject(
                    new JProperty("type", "MSISDN"),
                    new JProperty("value", msisdn))),
                new JProperty("action", action),
                new JProperty("productCode", subscriptionCode));

            // Masking is done on a deep copy, so the body actually posted keeps the real password.
            var loggedParameter = (JObject)parameter.DeepClone();
            loggedParameter["password"] = "***";
            Log.DebugFormat("Update subscription [url:{0} parameter:{1}", endpoint, loggedParameter);

            var client = new WebClient();
            try
            {
                client.Headers["Content-Type"] = "application/json";
                client.Headers["Authorization"] = $"Bearer {token}";
                var result = client.UploadString(endpoint, parameter.ToString());
                var json = JObject.Parse(result);
                var status = json["status"].ToString();

                Log.DebugFormat("Update subscription result: [ action:{0}, status:{1} ]", action, status);
                return true;
            }
            catch (WebException e)
            {
                // With no HTTP response (for example a failed connection), only the transport
                // status is logged. Otherwise the error body is read as JSON carrying code, error
                // and message.
                if (e.Response == null)
                {
                    Log.ErrorFormat("Failed to {0} user [ status:{1}, message:{2} ]", action, e.Status, e.Message);
                    return false;
                }
                var responseString = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                var json = JObject.Parse(responseString);
                var code = json["code"].ToString();
                var error = json["error"].ToString();
                var reason = json["message"].ToString();
                Log.ErrorFormat(
                    "Failed to {0} user [ code:{1}, error:{2}, message:{3} ]",
                    action,
                    code,
                    error,
                    reason);
                return false;
            }
            finally
            {
                // Disposing in finally releases the client on success, on a handled WebException,
                // and on any other exception.
                client.Dispose();
            }
        }

        /// <summary>
        /// The carrier call comes first, and blocking does not depend on its result. TesterMsisdn
        /// is a ';'-separated list matched exactly, so with "111;222" the number 222 is never
        /// blocked but "222 " would be.
        /// </summary>
        public override void ExecuteUnSubscribeSpecificPart(
            IWorkflowSetting portal,
            string msisdn,
            Subscription subscription,
            SubscriptionDeletedMethod subscriptionDeletedMethod,
            ref XElement extraValuesXElem)
        {
            UpdateSubscription("unsubscribe", msisdn, portal.ID, subscription.ID);

            var testerMsisdn = WebConfigurationManager.AppSettings["TesterMsisdn"];
            var testerMsisdns = testerMsisdn.Split(';');
            if (testerMsisdns.Contains(msisdn))
            {
                return;
            }

            DataAccess.BlockMsisdn(portal.ID, msisdn);
        }

        /// <summary>
        /// Empty override, so the base no-credit SMS is never sent for this carrier.
        /// </summary>
        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            
        }

        /// <summary>
        /// Returns null, so no unsubscribe SMS is produced or passed back to the caller.
        /// </summary>
        public override ISms SendUnsubscribeNotification(
            PortalExtended portal,
            string msisdn,
            SubscriptionDeletedMethod method,
            XElement extraValuesXElem,
            SubscriberTransaction transaction,
            HardCodedChargingCode hardCodedChargingCode)
        {
            return null;
        }
    }
}
