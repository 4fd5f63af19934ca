/*
 * Builds a notice SMS record for a subscriber. The recipient comes from the subscription, the
 * sender details come from the portal, and the text comes from the message manager according to
 * the notification type. Create only returns the record; it neither saves nor sends it.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Workflow;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class NotifySmsCreator : INotifySmsCreator
    {
        /// <summary>
        /// The record starts with IsDelivered false and is stamped with the current time.
        /// GetMessage runs inside the initializer, so an unsupported type throws before any record
        /// exists.
        /// </summary>
        public Sm Create(ISmsMessageManager smsMessageManager, Subscription subscription, PortalExtended portal, Price price, string smsNotificationCode, NotificationType notificationType)
        {
            // A notice has no charging transaction behind it, so TransactionID stays null and the
            // notification code goes into ExtraValues.
            var sms = new Sm
            {
                Msisdn = subscription.Msisdn,
                TransactionID = null,
                PortalID = portal.ID,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = GetMessage(smsMessageManager, notificationType, portal, price),
                MessageType = "FTEU",
                IsDelivered = false,
                ExtraValues = smsNotificationCode
            };
            return sms;
        }

        private string GetMessage(ISmsMessageManager smsMessageManager, NotificationType notificationType, PortalExtended portal, Price price)
        {
            switch (notificationType)
            {
                case NotificationType.NotificationToMotivateToTopUp:
                    // The two literal 1 arguments are passed unchanged; no value from the
                    // subscription or price reaches this message.
                    return smsMessageManager.GetMotivateToTopUpNotificationMessage(portal, 1, 1);

                case NotificationType.NotificationBeforeRenew:
                    // Only this notice uses the price argument.
                    return smsMessageManager.GetSubscriptionNotificationMessage(portal, price);

                default:
                    // Only PurchaseCredits and Welcome have notice texts; any other type throws
                    // instead of sending an empty message.
                    throw new ArgumentOutOfRangeException("notificationType");
            }
        }
    }
}
