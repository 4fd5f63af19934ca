/*
 * Supplies this carrier's SMS texts to the subscription workflow by overriding the base message
 * manager's getters. Each getter fills a resource format string with portal values (portal name,
 * stop, force-stop or subscribe command, short code, the Text_Upro resource) and, in most cases, a
 * link from GetUrl. Prices are truncated to int, except in the service notice, which formats the
 * decimal. The subscribe and purchase texts also read the database. No state is kept between
 * calls, so the getters can be called in any order.
 */
using System;

using TalvoLio.Workflow.Default;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Norrodor
{
    /// <summary>
    /// SMS texts for this carrier, built mostly from resource format strings.
    /// </summary>
    public class SmsMessageManager : SmsMessageManagerBase, ISmsMessageManager
    {
        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            // The cast drops any fraction, so an amount of 8999.9 is shown as 8999, and that
            // truncated value is what the 9000 cut-off below compares.
            var priceAmount = (int)price.Amount;
            // The promotion code follows the same 9000 cut-off as the free-week rule: "02" below
            // it, "01" otherwise.
            string PromotionText = priceAmount < 9000 ? "02" : "01";

            string msg;
            // Calls the database twice, for the latest activation transaction ID and the
            // pay-per-game price; the amounts are truncated to int.
            msg = string.Format(Resource.Text_SubscribeMessagePromotion, PromotionText, Resource.Text_PortalName, priceAmount, price.Currency.Trim(),
                                            GetUrl(portal, msisdn), DataAccess.GetLatestSubscriberTransactionIdUserBecomeActiveOrFirsWeekFree(portal.ID, msisdn), (int)DataAccess.GetSubscriptionPrice(portal.ID, (int)SubscriptionType.PayPerGame, msisdn, false, false).Amount);
            return msg;
        }

        public override string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal, IPrice price, string msisdn)
        {
            // The arguments fill the placeholders in this order: Text_Upro, portal name, price,
            // currency, stop command, short code, link. The resource string must follow the same
            // order.
            var priceAmount = (int) price.Amount;

            var message = string.Format(Resource.Text_UnableToSubscribeWithInsufficientBalanceMessage, Resource.Text_Upro,
                Resource.Text_PortalName, priceAmount, price.Currency.Trim(), portal.StopCommand, portal.ShortCode, GetUrl(portal, msisdn));
            return message;
        }

        public override string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            // Text_Upro comes last here, unlike the insufficient-balance text, so each resource
            // string carries its own placeholder order.
            return string.Format(Resource.AlreadySubscribedMessage, Resource.Text_PortalName, GetUrl(portal, msisdn),
                portal.StopCommand, portal.ShortCode, Resource.Text_Upro);        
        }

        public override string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate)
        {
            // Both dates are passed as DateTime, so their text depends on the format specifiers in
            // the resource string and on the current culture.
            return string.Format(Resource.CannotResubscribeForAShortPeriodMessage, Resource.Text_Upro, cancellationDate, earliestAllowedDate);
        }

        public override string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // Uses the force-stop command, not the plain stop command, and shows the subscriber's
            // remaining credits. MO.PreStop sends this text only when a subscription exists.
            return string.Format(Resource.PreStopMessage, Resource.Text_PortalName, subscription.Credits, portal.ForceStopCommand,
                portal.ShortCode, Resource.Text_Upro);
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            // Tells the subscriber how to sign up again by giving the subscribe command and short
            // code.
            return string.Format(Resource.Text_UnSubscribeMessage, Resource.Text_PortalName, portal.SubscribeCommand, 
                portal.ShortCode, Resource.Text_Upro);
        }

        public override string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal)
        {
            // MO.PreStop sends this text instead of the pre-stop text when the number has no
            // subscription.
            return string.Format(Resource.AlreadyNotSubscribedMessage, Resource.Text_PortalName, portal.SubscribeCommand, 
                portal.ShortCode, Resource.Text_Upro);
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            var priceAmount = (int)price.Amount;
            string msg = string.Empty;

            var subscription = DataAccess.GetSubscription(portal.ID, msisdn);
            
            // The text shows the price truncated to int, then the portal name, the link and
            // Text_Upro.
            msg = string.Format(Resource.Text_PurchaseMessage, contentTitle, priceAmount, price.Currency.Trim(), Resource.Text_PortalName, 
                                            GetUrl(portal, msisdn), Resource.Text_Upro);
            
            return msg;
        }

        public override string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // No price is passed, since this purchase is paid with credits.
            return string.Format(Resource.Text_PurchaseWithCreditsMessage, contentTitle, Resource.Text_PortalName, 
                                                    GetUrl(portal, msisdn), Resource.Text_Upro);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // The text is fixed whatever the price or credit increment; only the URL is filled in.
            string msg = "Ban duoc tang 2 game mien phi. Truy cap ngay {0} de tai va nhan them 1 game mien phi nua";
            // The link is built for the subscription's own number.
            return string.Format(msg, GetUrl(portal, subscription.Msisdn));
        }

        public override string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            // "N0" adds group separators and drops decimals, e.g. 9000 becomes "9,000" under an
            // English culture. MO.Help sends this text with the new-subscriber price.
            return string.Format(Resource.SubscriptionNotificationMessage, Resource.Text_Upro, price.Amount.ToString("N0"), price.Currency.Trim(),
                portal.StopCommand, portal.ShortCode, Resource.Text_Upro);
        }

        public override string GetMotivateToTopUpNotificationMessage(IWorkflowSetting portal, byte subscriptionStatus, int messageNum)
        {
            string message;
            // Only Pending gets the pending text; every other status gets the suspended text.
            if (subscriptionStatus == (byte)SubscriptionStatus.Pending)
            {
                message = Resource.MotivatePendingUsersToTopUpNotificationMessage;
            }
            else
            {
                message = Resource.MotivateSupendedUsersToTopUpNotificationMessage;
            }

            // Uses the portal's fixed Url rather than GetUrl, so the link is the same for every
            // subscriber.
            return string.Format(message, portal.Url);
        }

        public string GetMotivateToTopUpAfter1DayNotificationMessage(IWorkflowSetting portal, string msisdn)
        {
            // The format string has no placeholder, so the URL argument is ignored.
            return string.Format(
                "Tai khoan cua quy khach khong du de dang ky DV 8e Sieugame Club. Vui long nap them tien sau do dang ky lai dich vu. Chi tiet LH 198 (100d/p)", GetUrl(portal, msisdn));
        }
    }
}
