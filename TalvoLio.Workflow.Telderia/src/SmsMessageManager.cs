/*
 * Builds the SMS texts this workflow sends for subscription, renewal, renewal notice, unsubscribe
 * and download events, overriding the base message manager with Amazing Gamer's League wording.
 * Prices appear as the currency followed by the amount formatted with "0.#". Portal settings
 * supply the URL, stop and subscribe commands and the short code. The static download-thanks
 * message picks its wording by portal ID and, for other portals, by whether the MSISDN has a
 * subscription.
 */
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Telderia
{
    public class SmsMessageManager : TalvoLio.Workflow.Lorrolia.SmsMessageManager
    {
        /// <summary>
        /// These portal IDs get their own download-thanks wording with a path suffix on the portal
        /// URL; any other ID falls through to the subscription check.
        /// </summary>
        private const int TelderiaPromo1PortalID = 359;
        private const int TelderiaPromo2PortalID = 363;
        private const int TelderiaPromo3PortalID = 364;
        private const int TelderiaDisneyPortalID = 368;

        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, System.DateTime time, byte subscriptionType)
        {
            string message = "{0}{1}. U hv subscribed Amazing Gamer's League. 1 free game/wk. Chg:{0}{1}/wk. To stop, send {2}. PlayNow@ {3}";
            // Format "0.#" keeps at most one decimal and drops a trailing zero, so an Amount of
            // 3.00 prints "3" and 3.50 prints "3.5"; the msisdn, time and subscriptionType
            // arguments are not used.
            message = string.Format(message, price.Currency, price.Amount.ToString("0.#"), portal.StopCommand, portal.Url);
            return message;
        }

        public override string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            return string.Format("RM0. You are already a member of the Amazing Gamer's League. Click {0} to get your free game NOW!", portal.Url);
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            string stopMsg = string.Format("RM0. Thank you. You have been successfully unsubscribed from Amazing Gamer's League. To resubscribe, type {0} to {1}.", portal.SubscribeCommand, portal.ShortCode);
            return stopMsg;
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            var templateMsg =
                "RM0. Thanks for downloading {0}. Please visit {1} to get more games.";

            templateMsg = string.Format(templateMsg, contentTitle, portal.Url);
            return templateMsg;
        }

        public override string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // Credit purchases reuse the paid-purchase text, so both produce the same RM0
            // thank-you message.
            return GetPurchaseMessage(contentTitle, price, portal, msisdn);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            var template = "{0}{1}. Subscription to Amazing Gamer's League has been renewed @{0}{1}/wk. {2} free game@ {3}. To stop, send {4} to {5}";
            // Placeholders {0}{1} appear twice in the template, so the price is shown both as the
            // charge prefix and as the weekly rate; creditIncrement fills the free-game count.
            template = string.Format(template, price.Currency.Trim(), price.Amount.ToString("0.#"), creditIncrement, portal.Url, portal.StopCommand, portal.ShortCode);
            return template;
        }

        public override string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            var template = "RM0. Ur subscription to Amazing Gamer's League will be renewed on {0:dd/MM/yyyy}. Ur acct will be charged {1}{2}. To stop, send {3} to {4}";
            // The date shown is the local current time plus one day, formatted dd/MM/yyyy, not a
            // date read from the subscription.
            template = string.Format(template, System.DateTime.Now.AddDays(1), price.Currency.Trim(), price.Amount.ToString("0.#"),portal.StopCommand, portal.ShortCode);
            return template;
        }

        /// <summary>
        /// Send this after an SMS download request has been recieved.
        /// </summary>
        public static string GetThanksForDownloadingMessage(IWorkflowSetting portal, int contentId, string msisdn)
        {
            var gameName = Data.DataAccess.GetGameName(contentId, "en");
            switch (portal.ID)
            {
                case TelderiaPromo1PortalID:
                    return string.Format("RM0. TQ for downloading {0}. Get more games {1}/Promo1.", gameName, portal.Url);
                case TelderiaPromo2PortalID:
                    return string.Format("RM0. TQ for downloading {0}. Get more games {1}/Promo2.", gameName, portal.Url);
                case TelderiaPromo3PortalID:
                    return string.Format("RM0. Thanks for downloading {0}. Please visit {1}/Promo3 to get more games.", gameName, portal.Url);
                case TelderiaDisneyPortalID:
                    return string.Format("RM0. Thanks for downloading {0}. Get more games @ {1}/Disney", gameName, portal.Url);
                default:
                    var subscription = Data.DataAccess.GetSubscription(portal.ID, msisdn);
                    // A non-null subscription record selects the plain thank-you; otherwise the
                    // reply points to the /Subscribe page on the portal URL.
                    if (subscription != null)   // If subscriber
                        return string.Format("RM0. Thanks for downloading {0}. Please visit {1} to get more games.", gameName, portal.Url);
                    else                        // if not subscribed
                        return string.Format("RM0. Thanks for downloading {0}. Get a FREE game today @ {1}/Subscribe", gameName, portal.Url);
            }
        }
    }
}
