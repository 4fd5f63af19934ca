/*
 * Builds the SMS texts for registration, subscription, renewal, unsubscription and purchase by
 * filling resource templates. Register and subscribe messages contain a portal login URL of the
 * form {Url}/Login/{msisdn}/{signature}, shortened through UrlRetriever. The signature is the hex
 * MD5 of the msisdn joined with the SignKey app setting. The subscription type byte chooses the
 * optional parts: 102 adds a price prefix, 100 and 101 pick an unregister text, and any other
 * value leaves both parts empty.
 */
namespace TalvoLio.Workflow.QUARETRA.Plasma
{
    using Default;
    using Data.Models;
    using Helpers;
    using log4net;
    using Resource = TalvoLio.Workflow.QUARETRA.Plasma.Properties.Resources;
    using System;
    using System.Configuration;

    public class SmsMessageManager : SmsMessageManagerBase
    {
        const byte GAME_LENGTH = 32;
        static readonly ILog log = LogManager.GetLogger(typeof(SmsMessageManagerBase));
        
        public override string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time)
        {
            string portalLoginUrl = GetPortalLoginUrl(portal, msisdn, time);
            return String.Format(Resource.Sms_RegisterMessage, portalLoginUrl);
        }

        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            string priceInfo = GetPriceInfo(portal, subscriptionType, price);
            string portalLoginUrl = GetPortalLoginUrl(portal, msisdn, time);
            string unregMessage = GetUnregMessage(subscriptionType);
            return String.Format(Resource.Sms_SubscribeMessage, priceInfo, portalLoginUrl, unregMessage);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // A renewal text is the subscribe text again, built from the subscription's msisdn,
            // create date and type with the given price.
            return GetSubscribeMessage(price, portal, subscription.Msisdn, subscription.CreateDate, subscription.SubspType);
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            return Resource.Sms_UnsubscribeMessage;
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // Titles longer than 32 characters are cut to 32, trimmed, and given "..." at the end.
            // A 40-character title therefore ends up at most 35 characters long.
            if (contentTitle.Length > GAME_LENGTH)
            {
                contentTitle = contentTitle.Substring(0, GAME_LENGTH).Trim() + "...";
            }
            return String.Format(Resource.Sms_PurchaseMessage_Telkomsel, contentTitle, price.Currency.Trim(), (int)price.Amount, msisdn);
        }

        string GetPriceInfo(IWorkflowSetting portal, byte subsType, IPrice price)
        {
            switch (subsType)
            {
                case 102:
                    // An amount of 2000 gives "[RP 2000] ", with no decimals and a trailing space.
                    return String.Format("[RP {0:0}] ", price.Amount);
            }
            return String.Empty;
        }

        string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn, DateTime time)
        {
            string signature = GetSignature(msisdn, time);
            string rawUrl = String.Format("{0}/Login/{1}/{2}", portal.Url, msisdn, signature);
            log.DebugFormat("Login Url: {0}", rawUrl);
            return UrlRetriever.GetShortenedUrl(portal, rawUrl);
        }

        string GetSignature(string msisdn, DateTime time)
        {
            // The signature depends only on the msisdn and SignKey, so the same number always gets
            // the same login path.
            string s = msisdn + ConfigurationManager.AppSettings["SignKey"];
            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(s), false);
        }

        string GetUnregMessage(byte subsType)
        {
            switch (subsType)
            {
                case 100:
                    return Resource.Sms_UnsubscribeXL;
                case 101:
                    return Resource.Sms_UnsubscribeIndosat;
            }
            return String.Empty;
        }
    }
}
