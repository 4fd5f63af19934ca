/*
 * Builds the user-facing SMS texts for subscription, purchase, renewal and top-up events by
 * filling resource format strings with portal settings, prices, dates and a per-user link. The
 * link comes from GetCompleteUrl, which RSA-encrypts the request time and MSISDN with a key file
 * named in app settings and appends the result to the portal URL. GetUrl then has UrlRetriever
 * shorten that URL, falling back to a stored default short URL when shortening throws. Four
 * getters return an empty string. Every getter except GetUrl is virtual, so derived managers can
 * supply their own texts.
 */
using System;
using System.Configuration;
using System.IO;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Workflow;
using TalvoLio.Data;
using log4net;
using System.Web;

namespace TalvoLio.Workflow.Default
{
    public class SmsMessageManagerBase : ISmsMessageManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SmsMessageManagerBase));

        public virtual string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            // The explicit decimal-to-int cast truncates toward zero, so a price of 4.99 is shown
            // as 4.
            int amount = (int)price.Amount;
            // The currency is trimmed of surrounding whitespace before it is inserted into the
            // text.
            return string.Format(Resource.Text_SubscribeMessage, Resource.Text_PortalName, amount, price.Currency.Trim(), GetUrl(portal, msisdn), portal.StopCommand, portal.ShortCode);
        }

        public virtual string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal, IPrice price, string msisdn)
        {
            return string.Format(Resource.Text_UnableToSubscribeWithInsufficientBalanceMessage, Resource.Text_PortalName, portal.SubscribeCommand, portal.ShortCode);
        }

        public virtual string GetSubscribedAsPendingWhenErrorHappenMessage(IWorkflowSetting portal)
        {
            return string.Format(Resource.Text_SubscribedAsPendingWhenErrorHappenMessage, Resource.Text_PortalName, portal.SubscribeCommand, portal.ShortCode);
        }
				
        public virtual string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            // Uses the portal's Title as the name, whereas the subscribe and unsubscribe texts use
            // the shared Resource.Text_PortalName.
            return string.Format(Resource.AlreadySubscribedMessage, portal.Title, GetUrl(portal, msisdn), portal.StopCommand, portal.ShortCode);
        }

        public virtual string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate)
        {
            // The two dates are formatted by the resource string's placeholders, using the current
            // culture unless the placeholders specify a format.
            return string.Format(Resource.CannotResubscribeForAShortPeriodMessage, portal.Title,
                cancellationDate, earliestAllowedDate);
        }
				
        public virtual string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // The message shows the subscriber's remaining Credits alongside the force-stop
            // command.
            return string.Format(Resource.PreStopMessage, portal.Title,
                subscription.Credits, portal.ForceStopCommand, portal.ShortCode);
        }

        public virtual string GetUnscribeMessage(IWorkflowSetting portal)
        {	
            return string.Format(Resource.Text_UnSubscribeMessage, Resource.Text_PortalName, portal.SubscribeCommand, portal.ShortCode);
        }

        public virtual string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal)
        {	
            return string.Format(Resource.AlreadyNotSubscribedMessage, portal.Title, portal.SubscribeCommand, portal.ShortCode);
        }

        public virtual string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            int amount = (int)price.Amount;
            return string.Format(Resource.Text_PurchaseMessage, contentTitle, amount, price.Currency.Trim(), Resource.Text_PortalName, GetUrl(portal, msisdn));
        }

        public virtual string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            return string.Format(Resource.Text_PurchaseWithCreditsMessage, contentTitle, Resource.Text_PortalName, GetUrl(portal, msisdn));
        }

        public virtual string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // The link is built for the subscription's own MSISDN, not passed in separately.
            return string.Format(Resource.SubscriptionRenewalMessage, portal.Title, creditIncrement, GetUrl(portal, subscription.Msisdn));
        }

        public virtual string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            // "N0" rounds to whole units and adds group separators, so under en-US an amount of
            // 1500.6 becomes "1,501".
            return string.Format(Resource.SubscriptionNotificationMessage, portal.Title, price.Amount.ToString("N0"), price.Currency.Trim(), portal.StopCommand, portal.ShortCode);
        }

        public virtual string GetMotivateToTopUpNotificationMessage(IWorkflowSetting portal, byte subscriptionStatus, int messageNum)
        {
            // Status 3 always selects the pending-users text. Any other status selects the first
            // suspended text when messageNum is 1 and the second text for every other value. For
            // example, status 2 with messageNum 5 gives the second text.
            return string.Format(subscriptionStatus == 3 ? Resource.MotivatePendingUsersToTopUpNotificationMessage :
                (messageNum == 1 ? Resource.MotivateSupendedUsersToTopUpNotification1Message : Resource.MotivateSupendedUsersToTopUpNotification2Message),
                portal.Currency.Trim(), portal.Title, portal.Url);
        }

		public virtual string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time)
        {
			return string.Empty;
		}

		public virtual string GetWelcomeMessage(IWorkflowSetting portal, string msisdn, byte subscriptionType)
        {
			return "";
        }

        public virtual string GetTanCodeNotificationMessage(IWorkflowSetting portal, string tanCode)
        {
            return string.Empty;
        }

        public virtual string GetLoginMessage(IWorkflowSetting portal, string msisdn)
        {
            return string.Empty;
        }

        /// <summary>
        /// If shortening or building the URL throws, the portal's "DefaultUrl" entry from the
        /// database is returned instead of a per-user link. An exception from that lookup is not
        /// caught here.
        /// </summary>
        public string GetUrl(IWorkflowSetting portal, string msisdn)
        {
            var url = string.Empty;

            try
            {
                url = UrlRetriever.GetShortenedUrl(portal, msisdn, GetCompleteUrl(portal, msisdn));
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());
                return DataAccess.GetShortUrlInDB(portal.ID, "DefaultUrl");
            }

            return url;
        }

        private string GetCompleteUrl(IWorkflowSetting portal, string msisdn)
        {
            // The "ffff" specifier adds ten-thousandths of a second, so the timestamp has 18
            // digits in local time.
            var plainText = string.Format(@"reqtime={0:yyyyMMddHHmmssffff}&msisdn={1}", DateTime.Now, msisdn);

            var encryptedValue = string.Empty;

            try
            {
                // The key file path is read from the Msisdn_RSAPrivateKeyPath app setting. The
                // stream is opened read-only and disposed as soon as encryption finishes.
                using (var sw = new FileStream(ConfigurationManager.AppSettings["Msisdn_RSAPrivateKeyPath"], FileMode.Open, FileAccess.Read))
                {
                    encryptedValue = SimpleRSA.Encrypt(plainText, sw);
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and encryptedValue stays empty, so the
                // returned URL ends with an empty "value" parameter.
                log.Error("GetCompleteUrl: " + ex.ToString());
            }

            // The ciphertext is URL-encoded so that characters reserved in query strings reach the
            // portal intact.
            return string.Format("{0}?value={1}", portal.Url, HttpUtility.UrlEncode(encryptedValue));
        }
    }
}
