/*
 * Contract listing a portal's subscriptions due for renewal on a date, and those to notify for an
 * SMS notification code.
 */
using System;
using System.Collections.Generic;
using TalvoLio.Data.Ping;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ISubscriptionRetriever
    {
        IEnumerable<Subscription> GetSubscriptionsToRenew(int portalId, DateTime renewalDate);
        IEnumerable<Subscription> GetSubscriptionsToNotify(int portalId, string smsNotificationCode);
    }
}
