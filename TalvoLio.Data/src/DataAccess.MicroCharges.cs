/*
 * Static read-only queries over paid subscriber transactions, used to count charges and decide
 * when a micro charge is due. Each method opens its own PingEntities context and disposes it
 * before returning, so no state is shared between calls. Every query keeps only rows whose IsPaid
 * is 1. IsMicroChargeRequired relies on GetPaidMicroChargedNb, which relies on
 * GetPaidMicroCharged, counting qualifying rows since the subscription was created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Enums;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Data.Models;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        public static int GetSuccessSubscriberTransactionCount(int portalId, byte? subscriptionTypeId, string msisdn)
        {
            using (var pingEntities = new PingEntities())
            {
                // A null subscriptionTypeId is compared as it stands, so how it matches rows
                // depends on the query provider.
                return pingEntities.SubscriberTransactions.Count(s =>
                    s.PortalID == portalId &&
                    s.SubscriptionTypeID == subscriptionTypeId &&
                    s.Msisdn == msisdn &&
                    (int) s.IsPaid == 1);
            }
        }

        public static bool UserHasAlreadyBeenChargedTodayForSubscription(Subscription subscription)
        {
            var today = DateTime.Today;
            var tomorrow = today.AddDays(1);
            using (var pingEntities = new PingEntities())
            {
                // NoTracking keeps returned rows detached from the context, so they act as plain
                // read-only data.
                pingEntities.SubscriberTransactions.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var xsubscriberTransactions = pingEntities.SubscriberTransactions.Where(
                    t => t.Msisdn == subscription.Msisdn && t.PortalID == subscription.PortalID && (int) t.IsPaid == 1)
                    .AsQueryable();
            
                // Keeps types 1 or 2 in the half-open local-day window [today, tomorrow), so a row
                // at midnight tomorrow does not count.
                xsubscriberTransactions = xsubscriberTransactions.Where(
                    t => (t.Type == 1 || t.Type == 2) && (t.DateTime >= today && t.DateTime < tomorrow));

                return xsubscriberTransactions.Any();
            }
        }

        public static List<SubscriberTransaction> GetPaidSubscriberTransactionsByMsisdn(
            int portalId, string msisdn, DateTime cutOffDate, IEnumerable<SubscriberTransactionType> transactionTypes)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var xsubscriberTransactions = pingEntities.SubscriberTransactions.Where(
                    t => t.Msisdn == msisdn && t.PortalID == portalId && (int) t.IsPaid == 1).AsQueryable();

                // An empty transactionTypes yields no rows, since Any over an empty set is false.
                var requiredTypes = transactionTypes.Cast<int>();
                xsubscriberTransactions =
                    xsubscriberTransactions.Where(
                        t => requiredTypes.Any(e => e == t.Type) && t.DateTime >= cutOffDate);

                return xsubscriberTransactions
                    .ToList();
            }
        }

        public static List<SubscriberTransaction> GetPaidMicroCharged(
            int portalId, string msisdn, DateTime cutOffDate)
        {
            // Only portal 335 is handled; any other portalId throws before the database is
            // touched.
            if (portalId != 335)
                throw new NotImplementedException();
            
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var xsubscriberTransactions = pingEntities.SubscriberTransactions.Where(
                    t => t.Msisdn == msisdn && t.PortalID == portalId && (int)t.IsPaid == 1).AsQueryable();

                // Matches the amount exactly, so charges of any other amount are excluded even if
                // paid.
                xsubscriberTransactions =
                    xsubscriberTransactions.Where(
                        t => t.Amount == 10m && t.DateTime >= cutOffDate);

                return xsubscriberTransactions
                    .ToList();
            }
        }

        public static int GetPaidMicroChargedNb(ISubscription subscription)
        {
            // A null subscription counts as zero charges, which makes IsMicroChargeRequired return
            // false.
            if (subscription == null)
                return 0;
            
            // CreateDate is the cut-off, so only charges since the subscription began are counted;
            // other portals throw here.
            return GetPaidMicroCharged(subscription.PortalID, subscription.Msisdn, subscription.CreateDate).Count();
        }

        public static int GetRenewSubNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // The window includes both ends: with durationInHours 24 and checkedTime 12:00,
                // rows from 12:00 the day before through 12:00 exactly count.
                DateTime startCheckTime = checkedTime.AddHours(-durationInHours);
                return pingEntities.SubscriberTransactions.Count(t =>
                    t.PortalID == portalId
                    && t.Type == 2
                    && (int) t.IsPaid == 1
                    && t.DateTime >= startCheckTime
                    && t.DateTime <= checkedTime);
            }
        }

        public static bool IsMicroChargeRequired(ISubscription subscription)
        {
            // True unless the count is a multiple of three: 4 charges gives 4 % 3 = 1, so true; 0
            // or 3 charges gives false.
            return GetPaidMicroChargedNb(subscription)%3 != 0;
        }
    }
}
