/*
 * Answers billing questions about subscriber transactions in the Ping entity model, always scoped
 * to one portal and usually to one MSISDN. It can total what was paid on a day, tell whether the
 * daily micro-charge price has been reached, find the latest or any paid transaction of a type,
 * and list transactions. Each public method opens its own PingEntities context and disposes it
 * before returning, so results are materialized inside the using block.
 * AlreadyPaidEnoughtTodayDailyCheck builds on GetSubscriptionAmountPaidToday, and the two
 * time-frame methods differ only in the transaction types they pass to
 * GetPaidSubscriberTransactionsByMsisdn.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using TalvoLio.Data.Enums;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        #region Subscriptions

        /// <summary>
        /// Sums the paid amounts from today up to, but not including, today plus one day. The
        /// caller should pass midnight: today = 10:00 would cover 10:00 to 10:00 the next day.
        /// Grouping by the already fixed Msisdn yields at most one group, so SingleOrDefault gets
        /// the sum in one query.
        /// </summary>
        public static decimal GetSubscriptionAmountPaidToday(int portalId, string msisdn, DateTime today)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                // EntityFunctions.AddDays takes nullable arguments, hence the casts; the day
                // arithmetic runs in the database rather than in memory.
                var result = pingEntities.SubscriberTransactions.Where(subTrx => subTrx.Msisdn == msisdn && subTrx.PortalID == portalId
                                                                                     && subTrx.IsPaid == (int)SubscriberTransactionPaidStatus.Paid
                                                                                     && subTrx.DateTime >= today && (Nullable<DateTime>)subTrx.DateTime < EntityFunctions.AddDays((Nullable<DateTime>)today, (Nullable<int>)1))
                                                     .GroupBy(subTrx => subTrx.Msisdn)//this looks dumb but it's a trick to fake a Select Sum in l2ent
                                                     .Select(grp => new { SumAmount = grp.Sum(a => a.Amount) }).SingleOrDefault();

                // No matching rows gives no group, so a null result means nothing was paid and
                // maps to 0.
                decimal amount = result != null ? result.SumAmount : 0;
                log.DebugFormat("GetAmountPaidToday Portalid[{0}] Msisdn[{1}] Amount[{2}]", portalId, msisdn, amount);

                return amount;
            }
        }

        /// <summary>
        /// Only DailyMicroCharge subscriptions are checked; any other type returns false. Example:
        /// price 0.50, payments 0.30 and 0.20 today, total 0.50 &gt;= 0.50, so true.
        /// </summary>
        public static bool AlreadyPaidEnoughtTodayDailyCheck(Subscription subscription, DateTime today, out decimal subscriptionAmountPaidToday)
        {

            // The out value must be set before the early return, so non-daily subscriptions report
            // 0.
            subscriptionAmountPaidToday = 0;
            if (subscription.SubspType != (int)Enums.SubscriptionType.DailyMicroCharge) return false;


            //the logic to check for ths daily amound is subrcript is the following
            //- retreive the amount of successfully subscriptions done today
            //- compare it with price of daily portal
            subscriptionAmountPaidToday = GetSubscriptionAmountPaidToday(subscription.PortalID, subscription.Msisdn, today);

            decimal subscriptionPrice = 0;
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriptionPrices.MergeOption = MergeOption.NoTracking;
                // SingleOrDefault throws if a portal has more than one DailyMicroCharge price row.
                var sp = pingEntities.SubscriptionPrices.Where(p => p.PortalID == subscription.PortalID && p.SubscriptionTypeID == (int)Enums.SubscriptionType.DailyMicroCharge).SingleOrDefault();
                if (sp != null) subscriptionPrice = sp.Amount;
            }

            // A missing price row leaves the price at 0, so it fails the same way as an explicit
            // zero price.
            if (subscriptionPrice == 0) throw new ApplicationException("SubscriptionPrice cannot be 0");

            log.DebugFormat("subscriptionAmountPaidToday [{0}] subscriptionPrice [{1}] ", subscriptionAmountPaidToday, subscriptionPrice);
            return (subscriptionAmountPaidToday >= subscriptionPrice);

        }

        /// <summary>
        /// Returns the newest paid transaction of the given type dated at or after cutOffDate, or
        /// null if there is none.
        /// </summary>
        public static SubscriberTransaction GetLatestPaidSubscriberTransaction(int portalId, string msisdn, DateTime cutOffDate, SubscriberTransactionType transactionType, bool logDuration)
        {
            // Wall-clock start, used only when logDuration is set.
            var startTime = DateTime.Now;

            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                var query = pingEntities.SubscriberTransactions.Where(e => e.Msisdn == msisdn && e.PortalID == portalId && e.IsPaid == (int)SubscriberTransactionPaidStatus.Paid).AsQueryable();
                var query2 = query.Where(x => x.Type == (int)transactionType)
                                  .Where(x => x.DateTime >= cutOffDate);

                // Ordering plus FirstOrDefault becomes a single top-one query; rows with equal
                // DateTime leave the choice unspecified.
                var result = query2.OrderByDescending(x => x.DateTime).FirstOrDefault();

                if (logDuration)
                {
                    log.InfoFormat("[{0}]: Portalid {1} Msisdn {2} - Duration: {3}", "GetLatestPaidSubscriberTransaction", portalId, msisdn, (int)(DateTime.Now - startTime).TotalMilliseconds);
                }
                return result;
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one has no date bound, so any paid transaction of the
        /// type at any time counts. Any() lets the database stop at the first match.
        /// </summary>
        public static bool HasPaidSubscriberTransactions(int portalId, string msisdn, SubscriberTransactionType transactionType)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                IQueryable<SubscriberTransaction> query = pingEntities.SubscriberTransactions.Where(t => t.Msisdn == msisdn && t.PortalID == portalId && t.IsPaid == (int)SubscriberTransactionPaidStatus.Paid);
                query = query.Where(t => t.Type == (int)transactionType);

                var aaa = query.Any();

                log.DebugFormat("HasPaidSubscriberTransactions - portalId: [{0}] subscriptionTypeId: [{1}] msisdn: [{2}] result: [{3}]", portalId, transactionType, msisdn, aaa);

                return aaa;
            }
        }

        /// <summary>
        /// Both date bounds are exclusive, so a row stamped exactly at startDateTime or endDateTime
        /// is left out.
        /// </summary>
        public static List<SubscriberTransaction> GetSuccessfulSubscriberTransactions(int portalId, SubscriberTransactionType subscriberTransactionType, DateTime startDateTime, DateTime endDateTime)
        {
            try
            {
                using (var pingEntities = new PingEntities())
                {
                    return pingEntities.SubscriberTransactions.Where(st =>
                        st.PortalID == portalId &&
                        st.Type == (byte)subscriberTransactionType &&
                        st.IsPaid == (int)SubscriberTransactionPaidStatus.Paid &&
                        st.DateTime > startDateTime &&
                        st.DateTime < endDateTime).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is logged and turned into an empty
                // list, so callers cannot tell a failure from no rows.
                log.Error("GetSubscriberTransaction: Cannot retrieve SubscriberTransactions", ex);
                return new List<SubscriberTransaction>();
            }
        }

        /// <summary>
        /// Treats NewSubscription, MicroCharge and RenewSubscription as charges and reports whether
        /// GetPaidSubscriberTransactionsByMsisdn yields any of them.
        /// </summary>
        public static bool IsSubscriberHasBeenChargedInTimeFrame(int portalId, string msisdn, DateTime cutOff)
        {
            var transactionTypes = new List<SubscriberTransactionType>();
            transactionTypes.Add(SubscriberTransactionType.NewSubscription);
            transactionTypes.Add(SubscriberTransactionType.MicroCharge);
            transactionTypes.Add(SubscriberTransactionType.RenewSubscription);

            return GetPaidSubscriberTransactionsByMsisdn(portalId, msisdn, cutOff, transactionTypes).Any();
        }

        /// <summary>
        /// FirstWeekFree is always counted and MicroCharge only on request. For example, one
        /// renewal and two micro-charges count 3 with includeMicroCharge and 1 without.
        /// </summary>
        public static int SubscriberHasBeenChargedNbTimesInTimeFrame(int portalId, string msisdn, DateTime cutOff, bool includeMicroCharge)
        {
            var transactionTypes = new List<SubscriberTransactionType>();
            transactionTypes.Add(SubscriberTransactionType.NewSubscription);
            transactionTypes.Add(SubscriberTransactionType.RenewSubscription);
            transactionTypes.Add(SubscriberTransactionType.FirstWeekFree);

            if (includeMicroCharge)
                transactionTypes.Add(SubscriberTransactionType.MicroCharge);

            return GetPaidSubscriberTransactionsByMsisdn(portalId, msisdn, cutOff, transactionTypes).Count();
        }

        /// <summary>
        /// There is no IsPaid filter here, so paid and unpaid transactions of the type from
        /// cutOffDate onward are both returned.
        /// </summary>
        public static List<SubscriberTransaction> GetSubscriberTransactionsByMsisdn(int portalId, string msisdn, DateTime cutOffDate, SubscriberTransactionType transactionType)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                var query = pingEntities.SubscriberTransactions.Where(t => t.Msisdn == msisdn && t.PortalID == portalId).AsQueryable();
                query = query.Where(t => t.Type == (int)transactionType && t.DateTime >= cutOffDate);

                return query.ToList();
            }
        }

        /// <summary>
        /// Adds the MSISDN, portal and type filter to a query without running it. It applies no
        /// paid-status or date filter, and the query stays deferred until enumerated.
        /// </summary>
        private static IQueryable<SubscriberTransaction> GetSubscriberTransactionsByMsisdn(this IQueryable<SubscriberTransaction> query, int portalId, string msisdn, SubscriberTransactionType transactionType)
        {
            query = query.Where(t => t.Msisdn == msisdn && t.PortalID == portalId && t.Type == (int)transactionType);
            return query;
        }

        public static List<SubscriberTransaction> GetSubscriberTransactionsByMsisdn(int portalId, string msisdn, SubscriberTransactionType transactionType)
        {
            using (var pingEntities = new PingEntities())
            {
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;

                var query = pingEntities.SubscriberTransactions.GetSubscriberTransactionsByMsisdn(portalId, msisdn, transactionType);

                // ToList runs the query while the context is still open; returning the IQueryable
                // would leave it to run against a disposed context.
                return query.ToList();
            }
        }
        #endregion
    }
}
