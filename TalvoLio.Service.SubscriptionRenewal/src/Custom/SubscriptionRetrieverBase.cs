/*
 * Base for retrievers that pick which of a portal's subscriptions are renewed or reminded. Renewal
 * fetches the subscriptions due within the renewal date's calendar day. On portal 335,
 * RunOnAllSubscriptionType may narrow that list to subscription type 3, which is logged as daily.
 * Subclasses supply the reminder list and can filter it through GetSubscriptionsWithoutNotified.
 * That filter drops MSISDNs already notified today under the same SMS code and keeps only Active
 * or Failed subscriptions.
 */
using System;
using System.Collections.Generic;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Subscription = TalvoLio.Data.Ping.Subscription;
using Quartz;
using System.Linq;

namespace TalvoLio.Service.SubscriptionRenewal.Custom
{
    public abstract class SubscriptionRetrieverBase : ISubscriptionRetriever
    {
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<SubscriptionRetrieverBase>();

        public abstract IEnumerable<Subscription> GetSubscriptionsToNotify(int portalId,  string smsNotificationCode);

        public virtual IEnumerable<Subscription> GetSubscriptionsToRenew(int portalId, DateTime renewalDate)
        {
            // The range runs from midnight of renewalDate to midnight of the next day, so any
            // time-of-day part of renewalDate is ignored.
            var subscriptions = DataAccess.GetSubscriptionsToRenew(portalId, renewalDate.Date, renewalDate.Date.AddDays(1));
            if (RunOnAllSubscriptionType(portalId))
                log.DebugFormat("Renewal on all subscriptions type");
            else
            {
                log.DebugFormat("Renewal only on daily subscriptions");
                subscriptions = subscriptions.Where(s => s.SubspType == 3).ToList();
            }
            return subscriptions;
        }

        protected IEnumerable<Subscription> GetSubscriptionsWithoutNotified(IEnumerable<Subscription> subscriptionsToNotify, int portalId, string smsNotificationCode)
        {
            var notifiedMsisdns = DataAccess.GetNotifiedMsisdns(portalId, DateTime.Today, smsNotificationCode);
            // The query is lazy, so the status lookups and the Contains test run each time the
            // result is enumerated. Because || short-circuits, the status is fetched once for an
            // Active subscription and twice otherwise.
            var receivedNotifSubscriptions = 
                subscriptionsToNotify.Where(s => 
                    (DataAccess.GetSubscriptionStatus(s) == SubscriptionStatus.Active || DataAccess.GetSubscriptionStatus(s) == SubscriptionStatus.Failed)
                    && !notifiedMsisdns.Contains(s.Msisdn));
            return receivedNotifSubscriptions;
        }

        private static bool RunOnAllSubscriptionType(int portalId)
        {
            // Every portal other than 335 renews all types.
            if (portalId != 335)
                return true;
            // Portal 335 renews all types only on Tuesday, Thursday or Saturday, and only when
            // today's renewal execution count is exactly 1. On any other day or count it returns
            // false.
            switch (DateTime.Today.DayOfWeek)
            {
                case DayOfWeek.Tuesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Saturday:
                    if (DataAccess.GetRenewalExecutionNumber(portalId, DateTime.Today, DateTime.Today.AddDays(1)) == 1)
                        return true;
                    break;
            }
            return false;
        }
    }
}
