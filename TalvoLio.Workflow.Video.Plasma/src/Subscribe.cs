/*
 * Subscription step for this portal: it builds the payment-gateway redirect URL for subscribe
 * actions and turns off two base-class notifications. GetRedirectUrl combines config settings, the
 * portal's short code, subscribe command and title, and a looked-up subscription price.
 * CreateParameters turns these into a query string, which is appended to the configured endpoint.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Web;
using System.Xml.Linq;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Video.Plasma
{
    internal class Subscribe : SubscribePortal
	{
        private static readonly ILog Log = LogManager.GetLogger(typeof(Subscribe));

		public Subscribe(IWorkflowSetting setting)
			: base(setting)
		{ }

		public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
		{
			// Only Subscribe actions get a URL, and every other action returns null, so callers
			// must handle a null redirect.
			if (action != ChargingAction.Subscribe)
			{
				return null;
			}

			// get parameters value
			string eid = ConfigurationManager.AppSettings["Indosat_SubscribeEID"];
			string contentId = ConfigurationManager.AppSettings["VideoPortal_DefaultContentID"];
			var callbackUrl = ConfigurationManager.AppSettings["VideoPortal_CallbackUrl"];

            var price = DataAccess.GetSubscriptionPrice(portal.ID, 4, msisdn, false, false);
			// The image points at the configured default content ID rather than at any particular
			// video.
			string imageUrl = portal.Url + "/videohome/getimage?type=1&cid=" + contentId;

            // The description is empty and the portal title goes out as the service name; the
            // price is formatted with "0", dropping decimals.
            var parameters = CreateParameters(portal.ShortCode, portal.SubscribeCommand, callbackUrl, "", imageUrl, price.Amount.ToString("0"), portal.Title, eid);

            var endPoint = ConfigurationManager.AppSettings["Indosat_Endpoint"];
            return string.Format("{0}/?{1}", endPoint, parameters);
		}

        /// <summary>
        /// Overridden to only log, so no SMS is sent when a subscriber runs out of credit.
        /// </summary>
        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            Log.Debug("SendNoCreditSms - not needed.");
        }

        /// <summary>
        /// Here kc, cb, desc and img are URL-encoded before StringHelper.ToQueryString builds the
        /// string, while sdc, price, servicename and eid are passed as given.
        /// </summary>
        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service, string eid)
        {
            var queryVals = new NameValueCollection
                {
                    { "sdc", shortCode },
                    { "kc", HttpUtility.UrlEncode(keycode) },
                    { "cb", HttpUtility.UrlEncode(callbackUrl) },
                    { "desc", HttpUtility.UrlEncode(description) },
                    { "img", HttpUtility.UrlEncode(imageUrl) },
                    { "price", price },
                    { "servicename", service },
                    { "eid", eid } 
                };

            return StringHelper.ToQueryString(queryVals);
        }

        /// <summary>
        /// Returning null means no unsubscribe notification is sent for this portal.
        /// </summary>
        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            return null;
        }
    }
}
