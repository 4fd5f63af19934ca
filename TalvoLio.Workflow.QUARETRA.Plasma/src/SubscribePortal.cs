/*
 * Subscription flow variant for this portal that neither charges nor sends its own SMS at
 * activation, no-credit or unsubscribe time. Subscribing starts with a redirect to a configured
 * endpoint. Its query string carries the portal short code, subscribe command, callback URL, an
 * image link, the whole-number subscription price and the portal title. Register and unregister
 * redirects use configured addresses signed with an MD5 of the SignKey setting.
 */
namespace TalvoLio.Workflow.QUARETRA.Plasma
{
    using Default;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Data.Ping;
    using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
    using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
    using Helpers;
    using log4net;
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Xml.Linq;

    public class SubscribePortal : Default.SubscribePortal
    {
        /// <summary>
        /// The logger is named after the base class, so anything logged through it appears under
        /// the base SubscribePortal name.
        /// </summary>
        static readonly ILog Log = LogManager.GetLogger(typeof(Default.SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting) : base(setting) { }

        /// <summary>
        /// Left empty, so no SMS goes out when a subscriber lacks credit.
        /// </summary>
        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
        }

        /// <summary>
        /// Returns a fixed response id with no SMS, and no charging service is contacted.
        /// </summary>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, TalvoLio.Data.Enums.SubscriptionType subType, TalvoLio.Data.Enums.HardCodedChargingCode hardCodedChargingCode = TalvoLio.Data.Enums.HardCodedChargingCode.None)
        {
            ChargingResponse response;
            response = new ChargingResponse { ID = "100012" };

            return new Tuple<ChargingResponse, ISms>(response, null);
        }

        public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            string imageUrl = "http://games.example/rest/gameimage/20809?key=Tall0";
            // The price is read for the Subscription type of the portal held by this instance. It
            // is then formatted with "0", so an amount of 2500.00 is sent as "2500".
            Price price = DataAccess.GetSubscriptionPrice(_portal.ID, (int)SubscriptionType.Subscription, msisdn, false, false);
            // The description slot is always empty. The short code, command, callback URL and
            // title come from the portal argument.
            string parameter = CreateParameters(portal.ShortCode, portal.SubscribeCommand, portal.Url, string.Empty, imageUrl, price.Amount.ToString("0"), portal.Title);
            string endpoint = ConfigurationManager.AppSettings["Plasma_SubscribeEndpoint"];
            // The endpoint comes from the Plasma_SubscribeEndpoint setting and is joined to the
            // parameters as endpoint/?query.
            string url = string.Format("{0}/?{1}", endpoint, parameter);
            return url;
        }

        public override string GetRedirectSubscribeUrl(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            string signature = GetSignature();
            string url = ConfigurationManager.AppSettings["PlasmaRequestRegUrl"] + "sign=" + signature;
            return url;
        }

        public override string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn)
        {
            string signature = GetSignature();
            string url = ConfigurationManager.AppSettings["PlasmaRequestUnregUrl"] + "sign=" + signature;
            return url;
        }

        /// <summary>
        /// Returns null, so no unsubscribe SMS is produced here.
        /// </summary>
        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            return null;
        }

        /// <summary>
        /// Keyword, callback, description and image are URL-encoded before being added, while short
        /// code, price and service name are added as given. The collection is then handed to
        /// StringHelper.ToQueryString.
        /// </summary>
        static string CreateParameters(string shortCode, string keyword, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            NameValueCollection data = new NameValueCollection();
            data.Add("sdc", shortCode);
            data.Add("sms", HttpUtility.UrlEncode(keyword));
            data.Add("callback", HttpUtility.UrlEncode(callbackUrl));
            data.Add("desc", HttpUtility.UrlEncode(description));
            data.Add("img", HttpUtility.UrlEncode(imageUrl));
            data.Add("priceppn", price);
            data.Add("servicename", service);
            return StringHelper.ToQueryString(data);
        }

        /// <summary>
        /// Same scheme as the register signature: a hex MD5 of the SignKey setting alone, identical
        /// for all users.
        /// </summary>
        string GetSignature()
        {
            string appKey = ConfigurationManager.AppSettings["SignKey"];
            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(appKey), false);
        }
    }
}
