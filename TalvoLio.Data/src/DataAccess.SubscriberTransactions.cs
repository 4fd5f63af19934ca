/*
 * Reads subscriber transaction rows for a portal from the PingEntities context and answers
 * questions about them: the latest transaction of a type, paid counts, recent signups or
 * cancellations, and one day's billing tallies. Each method opens its own context in a using
 * block, so entities it returns are detached once the method exits. Most queries set NoTracking on
 * the set first. Some methods build on other lookups here, such as the type-filtered overloads of
 * GetSubscriberTransactionsByMsisdn.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using TalvoLio.Data.Enums;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Ping;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        #region SubscriberTransaction

        public static SubscriberTransaction GetSubscriberTransactionsLastByMsisdn(int portalId, string msisdn, SubscriberTransactionType transactionType)
        {
            using (var ctx = new PingEntities()) 
            {
                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                var raw = GetSubscriberTransactionsByMsisdn(ctx.SubscriberTransactions, portalId, msisdn,transactionType);
                // The highest ID is taken as the latest row; returns null when nothing matches.
                var cleaned = raw.OrderByDescending(p => p.ID).FirstOrDefault();
                return cleaned;
            }            
        }

        /// <summary>
        /// Returns the latest matching transaction's TransactionID, formatted with "G", or an empty
        /// string when no such transaction exists.
        /// </summary>
        public static string GetSubscriberTransactionsLastIdByMsisdn(int portalId, string msisdn, SubscriberTransactionType transactionType)
        {
            SubscriberTransaction transaction = GetSubscriberTransactionsLastByMsisdn(portalId, msisdn, transactionType);
            if (transaction != null)
            {
                return transaction.TransactionID.ToString("G");
            }

            return string.Empty;
        }

        public static List<SubscriberTransaction> GetSubscriberTransactionsByMsisdn(int portalId, string msisdn)
        {
            using (var ctx = new PingEntities())
            {
                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                // Returns every transaction for the number on this portal, of any type and paid or
                // not.
                var raw =
                    from t in ctx.SubscriberTransactions
                    where t.Msisdn == msisdn && t.PortalID == portalId
                    select t;
                return raw.ToList();
            }
        }

        public static SubscriberTransaction GetLastSubscriberTransaction(int subscriptionId, string msisdn, int portalId)
        {
            using (var ctx = new PingEntities())
            {
                // Unlike most queries here, this one leaves tracking on; the latest row is the one
                // with the highest ID for that subscription.
                var raw = from t in ctx.SubscriberTransactions
                          where t.PortalID == portalId && t.Msisdn.Equals(msisdn) && t.SubscriptionID == subscriptionId
                          orderby t.ID descending
                          select t;
                return raw.FirstOrDefault();
            }
        }

        public static SubscriberTransaction GetSubscriberTransactionBySubscription(Subscription subscription, SubscriberTransactionType transactionType)
        {
            using (var ctx = new PingEntities())
            {
                // Only paid rows (IsPaid == 1) of the given type count; the newest by ID wins.
                var raw = from t in ctx.SubscriberTransactions
                          where t.PortalID == subscription.PortalID && t.Msisdn.Equals(subscription.Msisdn) && t.SubscriptionID == subscription.ID && t.Type == (int)transactionType && t.IsPaid == 1
                          orderby t.ID descending
                          select t;
                return raw.FirstOrDefault();
            }
        }

        public static int GetPaidSubscriberTransactionCount(Subscription subscription)
        {
            using (var ctx = new PingEntities())
            {
                // Count runs as a single database query, so no rows are loaded.
                var raw = from t in ctx.SubscriberTransactions
                          where t.PortalID == subscription.PortalID
                          && t.Msisdn == subscription.Msisdn
                          && t.SubscriptionID == subscription.ID
                          && t.IsPaid == 1
                          select t;
                return raw.Count();
            }
        }

        public static List<SubscriberTransaction> GetSubscriberTransactionsWithSubscriptionCreatedQuery(int portalId, DateTime startDate, DateTime endDate)
        {
            using (var ctx = new PingEntities())
            {
                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;

                var raw = from t in ctx.SubscriberTransactions
                          where t.PortalID == portalId
                          select t;

                // The date range is half-open: startDate is included, endDate is not. Only rows
                // with type 1 or 2 and a SubscriptionTypeID are kept.
                raw = raw.Where(t => t.DateTime >= startDate && t.DateTime < endDate && t.SubscriptionTypeID != null && (t.Type == 1 || t.Type == 2));
                return raw.ToList();
            }
        }

        public static string GetLatestSubscriberTransactionIdUserBecomeActiveOrFirsWeekFree(int portalId, string msisdn)
        {
            List<SubscriberTransaction> subscriberTransactionNewSubscriptions = DataAccess.GetSubscriberTransactionsByMsisdn(portalId, msisdn, SubscriberTransactionType.NewSubscription);
            List<SubscriberTransaction> subscriberTransactionFreeWeeks = DataAccess.GetSubscriberTransactionsByMsisdn(portalId, msisdn, SubscriberTransactionType.FirstWeekFree);

            // Both lists are merged so the newest of either kind can be picked.
            subscriberTransactionNewSubscriptions.AddRange(subscriberTransactionFreeWeeks);
            if (subscriberTransactionNewSubscriptions == null)
            {
                log.Error("ZENLARIX GetTransactionId did not find a Subscriber transaction");
                return string.Empty;
            }

            // Picks the newest row by DateTime, not by ID.
            SubscriberTransaction subscriberTransaction = subscriberTransactionNewSubscriptions.OrderByDescending(orderDate => orderDate.DateTime).FirstOrDefault();

            if (subscriberTransaction == null)
            {
                return string.Empty;
            }

            return subscriberTransaction.TransactionID.ToString();
        }

        /// <summary>
        /// Returns a DateTime when a short-lived subscription is found, otherwise null. With
        /// hasSubscription true it looks for a recent signup; with it false it looks for a
        /// cancellation that came soon after a signup.
        /// </summary>
        public static DateTime? WasSubscribedForLessThanAWeek(bool hasSubscription, string msisdn, int portalId, int days)
        {
            if (string.IsNullOrEmpty(msisdn))
            {
                return null;
            }

            using (var ctx = new PingEntities())
            {
                // Signups are looked for only within the last month, whatever the value of days.
                var startDate = DateTime.Now.AddMonths(-1);

                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;

                var signupRecords = ctx.SubscriberTransactions.Where(
                    t => t.Msisdn.Equals(msisdn) && t.PortalID == portalId && t.IsPaid == 1);

                signupRecords = signupRecords.Where
                    (t => t.Type == (int)SubscriberTransactionType.NewSubscription &&
                         t.DateTime >= startDate && t.DateTime <= DateTime.Now);

                // The query stays deferred, so Count here and every later use of signups query the
                // database again while ctx is open.
                var signups = signupRecords.AsEnumerable();
                if (signups.Count() == 0)
                {
                    return null;
                }
                if (hasSubscription)
                {
                    ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                    // TimeSpan.Days truncates. With days = 7, a signup 6 days 23 hours ago gives
                    // 6, which is less than 7, so it qualifies. No ordering is applied, so the
                    // date returned is whichever qualifying signup comes back first.
                    var sublist = signups.Where(ps => DateTime.Now.Subtract(ps.DateTime).Days < days).Select(ps => (DateTime?)ps.DateTime);

                    return sublist.FirstOrDefault();
                }
                else
                {
                    ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                    // Cancellations are searched only within the last days days, a narrower window
                    // than the one-month signup window.
                    DateTime startdays = DateTime.Now.AddDays(-days);
                    var optOutRecords = ctx.SubscriberTransactions.Where(t =>
                        t.Msisdn.Equals(msisdn) && t.PortalID == portalId && t.IsPaid == 1);

                    optOutRecords = optOutRecords.Where(t => t.Type == (int)SubscriberTransactionType.CancelSubscription &&
                                t.DateTime >= startdays && t.DateTime <= DateTime.Now);

                    var optOuts = optOutRecords.AsEnumerable();

                    if (optOuts.Count() == 0)
                    {
                        return null;
                    }
                    foreach (var optOut in optOuts)
                    {
                        // Only signups before this cancellation can pair with it.
                        var precedingSignups = signups.Where(t => t.DateTime < optOut.DateTime);
                        if (precedingSignups.Any())
                        {
                            DateTime latestSignup = precedingSignups.Select(t => t.DateTime).Max();
                            // Example with days = 7: a signup at 10:00 on one day and a
                            // cancellation at 10:00 four days later gives 4 days, which is under
                            // 7, so the cancellation time is returned. Cancellations are not
                            // ordered, so the first qualifying one the database yields is
                            // returned.
                            if (optOut.DateTime - latestSignup < new TimeSpan(days, 0, 0, 0))
                            {
                                return optOut.DateTime;
                            }

                        }

                    }
                    return null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Results come back through the ref parameters rather than a return value. Every Count and
        /// Sum below is its own database query.
        /// </summary>
        public static void GetSubscriberTransactionsNumberByType(int portalId, DateTime dateToLog, ref int newSubscribers, ref int renewals
                                                                    , ref int billed, ref decimal turnOver, ref decimal turnOverTotal
                                                                    , ref int canceled, ref int unsubscribed, int subsType)
        {
            using (var ctx = new PingEntities())
            {
                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
                // Covers paid rows from midnight of dateToLog up to and including midnight of the
                // next day. EntityFunctions.AddDays lets the database compute the upper bound.
                var raw = from st
                          in ctx.SubscriberTransactions
                          where st.PortalID == portalId && st.IsPaid == 1 && st.DateTime >= dateToLog.Date &&
                                      st.DateTime <= EntityFunctions.AddDays(dateToLog.Date, 1)
                          select
                              new
                              {
                                  st.SubscriptionTypeID,
                                  st.Amount,
                                  st.Type,
                                  st.Remarks
                              };
                // Most tallies use only the requested subscription type; turnOverTotal below uses
                // raw, which covers all types.
                var includeSubs = raw.Where(st => st.SubscriptionTypeID == subsType);
                // New subscriptions and renewals count only when Amount is positive.
                var paidSubscriberTransactions = includeSubs.Where(st => st.Amount > 0);
                newSubscribers = paidSubscriberTransactions.Count(st => st.Type == 1);
                renewals = paidSubscriberTransactions.Count(st => st.Type == 2);
                // Type 3 rows count as unsubscribed whatever their amount.
                unsubscribed = includeSubs.Count(st => st.Type == 3);
                // Of the type 3 rows, those whose Remarks contain "System Cancel" are left out of
                // canceled.
                canceled = includeSubs.Count(st => st.Type == 3 && !st.Remarks.Contains("System Cancel"));
                // Type 4 rows add to billed only, alongside the new-subscriber and renewal counts.
                billed = newSubscribers + renewals + paidSubscriberTransactions.Count(st => st.Type == 4);
                // The Count check makes turnover 0 when no rows match, instead of summing an empty
                // set.
                turnOver = includeSubs.Count() > 0 ? includeSubs.Sum(st => st.Amount) : 0;
                turnOverTotal = raw.Count() > 0 ? raw.Sum(st => st.Amount) : 0;

                ctx.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
            }
        }
    }
}
