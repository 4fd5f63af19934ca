/*
 * Builds the SMS texts for this portal by filling Resource templates with portal, price and
 * subscriber values. The argument order in each call must match the placeholders of its template.
 * Two methods catch format errors and return an empty string; the rest let errors propagate.
 * Amounts are shown without decimals.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using log4net;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Cydevo
{
    public class SmsMessageManager : SmsMessageManagerBase, ISmsMessageManager
    {
        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            // The promotion template is used for every subscription type; time, msisdn and
            // subscriptionType are not read.
            var message = Resource.Text_SubscribeMessagePromotion;
            // The cast drops the fraction, so 2500.75 becomes 2500.
            var regularPrice = (int)price.Amount;
            var subscribeMessage = string.Empty;

            try
            {
                // Any format error, such as a template with more placeholders than these five
                // values, is swallowed and an empty message is returned.
                subscribeMessage = string.Format(message, Resource.Text_PortalName, regularPrice, price.Currency.Trim(), portal.StopCommand, portal.Url);
            }
            catch
            {

            }

            return (subscribeMessage);

        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            try
            {
                return string.Format(Resource.Text_UnSubscribeMessage, Resource.Text_PortalName, portal.SubscribeCommand, portal.ShortCode);
            }
            catch
            {
                return string.Empty;
            }
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            var purchaseMessage = string.Empty;
            var regularPrice = (int)price.Amount;
            // A stored subscription decides the template: subscribers get the GetUrl link for
            // their number, and guests get a fixed short link.
            var subscription = DataAccess.GetSubscription(portal.ID, msisdn);
            if (subscription != null)
            {
                purchaseMessage = string.Format(Resource.Text_PurchaseMessage, contentTitle, regularPrice, price.Currency.Trim(), Resource.Text_PortalName, GetUrl(portal, msisdn));
            }
            else
            {
                purchaseMessage = string.Format(Resource.Text_PurchaseMessageForGuest, contentTitle, regularPrice, price.Currency.Trim(), Resource.Text_PortalName,
                    "http://goo.gl/sjs");
            }
            return purchaseMessage;
        }

        public override string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // This text has no price, and the price argument is not read.
            return String.Format(Resource.Text_PurchaseWithCreditsMessage, contentTitle, Resource.Text_PortalName, GetUrl(portal, msisdn));
        }

        public string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal)
        {
            return String.Format(Resource.Text_UnableToSubscribeWithInsufficientBalanceMessage, Resource.Text_Cydevo, portal.SubscribeCommand, portal.ShortCode);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {

            // The portal name here is a fixed literal, not Resource.Text_PortalName, and the price
            // argument is not read.
            return String.Format(Resource.SubscriptionRenewalMessage, "Gp Sieugame", creditIncrement, GetUrl(portal, subscription.Msisdn), Resource.Text_Cydevo);
        }

        public override string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            // 'N0' prints the amount with group separators and no decimals in the current culture,
            // so 15000 prints as '15,000' under en-US.
            return String.Format(Resource.SubscriptionNotificationMessage, Resource.Text_Cydevo, price.Amount.ToString("N0"), price.Currency.Trim(), portal.StopCommand, portal.ShortCode, Resource.Text_Cydevo);
        }

        public override string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            return String.Format(Resource.AlreadySubscribedMessage, portal.Title, GetUrl(portal, msisdn), portal.StopCommand, portal.ShortCode, Resource.Text_Cydevo);
        }

        public override string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate)
        {
            // Both dates are formatted by the template's own placeholders.
            return String.Format(Resource.CannotResubscribeForAShortPeriodMessage, Resource.Text_Cydevo, cancellationDate, earliestAllowedDate);
        }

        public override string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal)
        {
            return String.Format(Resource.AlreadyNotSubscribedMessage, portal.Title, portal.SubscribeCommand,
portal.ShortCode, Resource.Text_Cydevo);
        }

        public override string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // Shows the remaining credits together with the force-stop command, not the normal
            // stop command.
            return String.Format(Resource.PreStopMessage, portal.Title, subscription.Credits, portal.ForceStopCommand,
                            portal.ShortCode, Resource.Text_Cydevo);
        }

        public override string GetMotivateToTopUpNotificationMessage(IWorkflowSetting portal, byte subscriptionStatus, int messageNum)
        {
            // A pending status picks the pending template, and every other status gets the
            // suspended one. messageNum is not read.
            return String.Format(subscriptionStatus == (byte)SubscriptionStatus.Pending ? Resource.MotivatePendingUsersToTopUpNotificationMessage : Resource.MotivateSupendedUsersToTopUpNotificationMessage, portal.Url);
        }
    }
}
