/*
 * Adapts the default subscription workflow. No redirect URL is offered, and activation is saved
 * and sent as a first-subscription SMS. The no-credit SMS is dropped. Unsubscribe notices bypass
 * the base flow: SendUnsubscribeMessage records the SMS, sends the text over HTTP to a gateway
 * read from app settings, and links the returned tid to the stored record.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Evnezo;
using log4net;
using System.Web.Configuration;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Workflow.Evnezo
{
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));
        public SubscribePortal(IWorkflowSetting setting)
            :base(setting)
		{
			
		}

		#region method overrides
		/// <summary>
		/// Returning null means no charging action sends the user to an external page.
		/// </summary>
		public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
		{
			return null;
		}

		/// <summary>
		/// Every activation, whatever the method, goes through SaveSmsInDbAndSendMT as
		/// FirstSubscription with delivery on. The subscription type is passed as its enum name.
		/// </summary>
		protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, 
            string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
		{
			return SaveSmsInDbAndSendMT(_portal, ChargingAction.FirstSubscription, message, msisdn, amount, extraValuesXElem, subscriberTransactionID, smsType, subType.ToString(), deliverMessageToUser: true, hardCodedChargingCode: hardCodedChargingCode);
		}

		/// <summary>
		/// The base notification is replaced: the message goes out through the gateway, and null is
		/// returned because the sent record is not handed back to the caller.
		/// </summary>
		public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            SendUnsubscribeMessage(msisdn);
			return null;
		}
        #endregion

        /// <summary>
        /// Left empty so that no SMS is sent when the user lacks credit.
        /// </summary>
        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
        }

        private void SendUnsubscribeMessage(string msisdn)
        {
            var smsMsgMan = SmsMessageManagerFactory.Create(_portal);
            var message = smsMsgMan.GetUnscribeMessage(_portal);

            // The record is marked delivered and logged before the gateway call, so it stays as is
            // when the call fails or returns no tid.
            var sms = new Sm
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
            sms.Log();

            var carrierCode = WebConfigurationManager.AppSettings["Evnezo_CarrierCode"];
            var appId = WebConfigurationManager.AppSettings["Evnezo_AppID"];
            var appSecret = WebConfigurationManager.AppSettings["Evnezo_AppSecret"];
            var endpoint = WebConfigurationManager.AppSettings["Evnezo_Endpoint"];
            var unsubscribeService = WebConfigurationManager.AppSettings["Evnezo_UnsubscribeFTEU"];

            // A configured app id takes precedence; otherwise GetAppId maps the carrier code. Only
            // the message text is URL-encoded here.
            var parameters = new NameValueCollection
            {
                {"dest_addr", msisdn },
                {"app_id", appId ?? GetAppId(carrierCode) },
                {"app_pwd", appSecret },
                {"data", HttpUtility.UrlEncode(message) },
                {"op", carrierCode },
                {"rtx_id", "" },
                {"service", unsubscribeService },
                {"alphabet_id", "0" }
            };

            // No separator is added, so the configured endpoint and the ToQueryString output must
            // join into a valid URL.
            var requestUrl = string.Format("{0}{1}", endpoint, parameters.ToQueryString());
            // The copy lets the log show a masked password while the real request keeps the
            // secret.
            var logParameters = new NameValueCollection(parameters);
            logParameters.Set("app_pwd", "***");
            Log.DebugFormat("Send unsubscribe message: {0}", string.Format("{0}{1}", endpoint, logParameters.ToQueryString()));
            var result = WebRequestHelper.SendRequestGetResponse(requestUrl);
            Log.DebugFormat("Send unsubscribe message result: {0}", result);
            // A reply that is not XML throws here and leaves the SMS record without a tid. A
            // missing element casts to null.
            var xml = XElement.Parse(result);
            var tid = (string)xml.Element("tid");
            var status = (string)xml.Element("status-id");

            if (tid == null)
            {
                Log.WarnFormat("Send unsubscribe message returned no tid, status: {0}", status);
                return;
            }

            // Links the gateway's tid to the SMS logged above, by its ID.
            DataAccess.AddSmsExtendedValue(sms.ID, tid);
        }

        /// <summary>
        /// Builds a query string in which only shortCode and price are left unencoded.
        /// </summary>
        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            var valueCollection = new NameValueCollection
				                  {
				                      {"sdc", shortCode},
				                      {"kc", HttpUtility.UrlEncode(keycode)},
				                      {"cb", HttpUtility.UrlEncode(callbackUrl)},
				                      {"desc", HttpUtility.UrlEncode(description)},
				                      {"img", HttpUtility.UrlEncode(imageUrl)},
				                      {"price", price},
                                      {"servicename", HttpUtility.UrlEncode(service)}
				                  };

            return valueCollection.ToQueryString();
        }

        private string GetAppId(string carrier)
        {
            // IM3 and SAT share one id. Any other value, null included, gives null.
            switch (carrier)
            {
                case "IM3":
                case "SAT":
                    return "YOUR_APP_ID_1";
                case "XL":
                    return "YOUR_APP_ID_2";
            }
            return null;
        }
    }
}
