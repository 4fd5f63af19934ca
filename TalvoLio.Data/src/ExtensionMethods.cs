/*
 * Extension methods that copy Sm, SubscriberTransaction and Subscription objects property by
 * property into new instances, and that decide whether a subscription holds enough credits for a
 * free game under a workflow setting. Each Clone builds its result with new, so the copy is not
 * attached to any context.
 */
using System;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;

namespace TalvoLio.Data
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Copies exactly the six listed properties; any other property of the new object keeps its
        /// default value.
        /// </summary>
        public static Sm Clone(this Sm s)
        {
            return new Sm()
            {
                PortalID = s.PortalID,
                Msisdn = s.Msisdn,
                MessageText = s.MessageText,
                MessageType = s.MessageType,
                IsDelivered = s.IsDelivered,
                ShortCode = s.ShortCode
            };
        }

        public static SubscriberTransaction Clone(this SubscriberTransaction s)
        {
            return new SubscriberTransaction()
            {
                PortalID = s.PortalID,
                Msisdn = s.Msisdn,
                SubscriptionID = s.SubscriptionID,
                SubscriptionTypeID = s.SubscriptionTypeID,
                Amount = s.Amount,
                Currency = s.Currency,
                DateTime = s.DateTime,
                IsPaid = s.IsPaid,
                Type = s.Type,
                Remarks = s.Remarks,
                TransactionID = s.TransactionID
            };
        }

        public static Subscription Clone(this Subscription s)
        {
            return new Subscription()
            {
                PortalID = s.PortalID,
                Msisdn = s.Msisdn,
                Credits = s.Credits,
                CreateDate = s.CreateDate,
                LastUpdate = s.LastUpdate,
                ExpiryDate = s.ExpiryDate,
                SubspType = s.SubspType,
                MethodType = s.MethodType,
                Status = s.Status
            };
        }

        /// <summary>
        /// Returns false for a null subscription, otherwise true when Credits is at least
        /// CreditsForAFreeGame: 5 credits against a setting of 5 gives true, 4 gives false. The
        /// setting must hold a value, because .Value throws when it is null.
        /// </summary>
        public static bool UseCredits(this Subscription subscription, IWorkflowSetting portal)
        {
            if (subscription == null) return false;

            return subscription.Credits >= portal.CreditsForAFreeGame.Value;
        }
    }
}
