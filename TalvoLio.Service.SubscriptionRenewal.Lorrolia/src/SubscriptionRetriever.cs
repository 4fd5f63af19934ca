/*
 * Selects the portal's subscriptions whose expiry falls between midnight two days from now and one
 * minute later, then returns the result of the inherited GetSubscriptionsWithoutNotified for them
 * and the notification code.
 */
using System;
using System.Collections.Generic;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Custom;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class SubscriptionRetriever : SubscriptionRetrieverBase
    {
        public override IEnumerable<Subscription> GetSubscriptionsToNotify(int portalId, string smsNotificationCode)
        {
            var expiriedSubscriptions = DataAccess.GetSubscriptionsExpiredBetween(portalId, DateTime.Now.AddDays(2).Date, DateTime.Now.AddDays(2).Date.AddMinutes(1));
            return GetSubscriptionsWithoutNotified(expiriedSubscriptions, portalId, smsNotificationCode);
        }
    }
}
