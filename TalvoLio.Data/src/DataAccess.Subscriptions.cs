/*
 * Reads and writes subscriptions and their subscriber transactions per portal and msisdn through
 * the PingEntities model, and tallies one day of paid transactions into report counters. Query
 * methods that take no PingEntities argument open a context in a using block and materialize
 * results with ToList, SingleOrDefault or FirstOrDefault before it is disposed; overloads that
 * take a PingEntities let a caller reuse an open context. A new subscription is built by
 * CreateSubscription, which derives its expiry date from GetSubscriptionPeriod, and is stored by
 * Add, which runs a stored procedure and then writes the traffic source. Cancel writes a
 * zero-amount transaction of Type 3 before calling Delete, and
 * GetSubscriberTransactionsNumberByType later counts those rows by their Type and Remarks.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

using TalvoLio.Data.Enums;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;

#endregion

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        #region Public Methods

        /// <summary>
        /// Fills the ref counters for one portal, traffic source and day. It builds a single joined
        /// query and then runs a separate Count or Sum for each counter, so every output is one
        /// database round trip over the same filters. subsType restricts every counter except
        /// turnOverTotal, which covers all subscription types.
        /// </summary>
        public static void GetSubscriberTransactionsNumberByType
            (
            int portalId,
            string trafficSource,
            DateTime dateToLog,
            ref int newSubscribers,
            ref int renewals,
            ref int billed,
            ref decimal turnOver,
            ref decimal turnOverTotal,
            ref int canceled,
            ref int unsubscribed,
            int subsType
            )
        {
            // Opening the context in a using block disposes it after the last counter is computed;
            // every Count and Sum runs inside this block.
            using (var pingEntities = new PingEntities())
            {
                // Results are only counted and summed, so the context does not need to track the
                // entities.
                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;

                // The day window starts at midnight of dateToLog and ends at midnight of the next
                // day, and both bounds are inclusive. For a dateToLog at 15:30, rows from 00:00
                // that day up to and including 00:00 the following day match. Only rows with
                // IsPaid equal to 1 are kept, and Cancel writes its rows with that value.
                IQueryable<SubscriberTransaction> subscriberTransactions = from st in pingEntities.SubscriberTransactions
                                                                           where st.PortalID == portalId
                                                                           && st.IsPaid == 1
                                                                           && st.DateTime >= dateToLog.Date
                                                                           && st.DateTime <= EntityFunctions.AddDays(dateToLog.Date, 1)
                                                                           select st;

                // Restricts subscriptions to the same portal and the requested traffic source,
                // because transactions carry no traffic source of their own.
                IQueryable<Subscription> subscriptions = from s in pingEntities.Subscriptions
                                                         where s.PortalID == portalId && s.TrafficSource == trafficSource
                                                         select s;

                // An inner join on msisdn drops transactions with no subscription from this
                // traffic source. A transaction is counted once for each subscription row that
                // shares its msisdn here.
                var data = from st in subscriberTransactions
                           join s in subscriptions on st.Msisdn equals s.Msisdn
                           select new { st.SubscriptionTypeID, st.Amount, st.Type, st.Remarks, s.TrafficSource };

                var dataFilteredByTypeSubscription = from st in data
                                                     where st.SubscriptionTypeID == subsType
                                                     select st;

                // Positive amounts only; the new, renewal and billed counts use this set, while
                // the type 3 counts and turnOver use the unfiltered one, because Cancel records
                // its rows with Amount 0.
                var dataFilteredByTypeSubscriptionAndType = from st in dataFilteredByTypeSubscription
                                                            where st.Amount > 0
                                                            select st;

                // Example: 3 rows of Type 1 and 2 rows of Type 2, all with positive amounts, give
                // newSubscribers 3 and renewals 2.
                newSubscribers = dataFilteredByTypeSubscriptionAndType.Where(st => st.Type == 1).Count();
                renewals =
                    dataFilteredByTypeSubscriptionAndType.Where(st => st.Type == 2).Count();
                // Counts every Type 3 row whatever its amount, which includes the zero-amount rows
                // written by Cancel.
                unsubscribed = dataFilteredByTypeSubscription.Where(st => st.Type == 3).Count();
                // Same rows as unsubscribed, minus those whose Remarks contain the text "System
                // Cancel"; Cancel stores its reason argument in Remarks, so the caller's reason
                // text decides which count a cancellation reaches.
                canceled = dataFilteredByTypeSubscription.Where(st => st.Type == 3 && !st.Remarks.Contains("System Cancel")).Count();
                // Continuing the example, 1 positive Type 4 row makes billed 3 + 2 + 1 = 6.
                billed = newSubscribers + renewals + dataFilteredByTypeSubscriptionAndType.Where(st => st.Type == 4).Count();
                // The Count check returns 0 for an empty set instead of calling Sum on no rows.
                // The sum includes zero and negative amounts of the requested subscription type.
                turnOver = dataFilteredByTypeSubscription.Count() > 0 ? dataFilteredByTypeSubscription.Sum(st => st.Amount) : 0;
                // Same guard, but summed over every subscription type for the portal, traffic
                // source and day.
                turnOverTotal = data.Count() > 0 ? data.Sum(st => st.Amount) : 0;

                pingEntities.SubscriberTransactions.MergeOption = MergeOption.NoTracking;
            }
        }
        /// <summary>
        /// Maps each enum value to its display text; a value with no case throws
        /// NotImplementedException, so adding a member to SubscriberTransactionType needs a case
        /// here.
        /// </summary>
        public static string ConvertSubscriberTransactionType(SubscriberTransactionType subscriberTransactionType)
        {
            switch (subscriberTransactionType)
            {
                case SubscriberTransactionType.NewSubscription:
                    return "New Subscription";
                case SubscriberTransactionType.RenewSubscription:
                    return "Renew Subscription";
                case SubscriberTransactionType.CancelSubscription:
                    return "Cancel Subscription";
                case SubscriberTransactionType.MicroCharge:
                    return "Micro Charge";
                case SubscriberTransactionType.FirstWeekFree:
                    return "First WeekFree";
                case SubscriberTransactionType.RedeemPoint:
                    return "RedeemPoint";
                case SubscriberTransactionType.RestoreSubscription:
                    return "Restore Subscription";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Reverse mapping from text to enum. The match is exact and case-sensitive, and any other
        /// string throws NotImplementedException. The accepted strings are the case labels below,
        /// not the display texts returned by the other overload.
        /// </summary>
        public static SubscriberTransactionType ConvertSubscriberTransactionType(string subscriberTransactionType)
        {
            switch (subscriberTransactionType)
            {
                case "NewSubscription":
                    return SubscriberTransactionType.NewSubscription;
                case "RenewSubscription":
                    return SubscriberTransactionType.RenewSubscription;
                case "CancelSubscription":
                    return SubscriberTransactionType.CancelSubscription;
                case "MicroCharge":
                    return SubscriberTransactionType.MicroCharge;
                case "FirstWeekFree":
                    return SubscriberTransactionType.FirstWeekFree;
                case "RedeemPoint":
                    return SubscriberTransactionType.RedeemPoint;
                case "Restore Subscription":
                    return SubscriberTransactionType.RestoreSubscription;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The range is half-open: ExpiryDate equal to startDate is included and ExpiryDate equal
        /// to endBeforeDate is excluded, so consecutive calls with adjacent bounds never return the
        /// same row twice.
        /// </summary>
        public static List<Subscription> GetSubscriptionsExpiredBetween(
            int portalId,
            DateTime startDate,
            DateTime endBeforeDate)
        {
            using (var dc = new PingEntities())
            {
                IQueryable<Subscription> subscriptions = from s in dc.Subscriptions
                                                         where s.PortalID == portalId && s.ExpiryDate >= startDate
                                                           && s.ExpiryDate < endBeforeDate
                                                         select s;
                // ToList runs the query before the context is disposed; a lazy IQueryable returned
                // from here could not be enumerated afterwards.
                return subscriptions.ToList();
            }
        }

        /// <summary>
        /// Selects rows with status codes 2 or 3 for the portal.
        /// </summary>
        public static List<Subscription> GetSuspendedAndPendingSubscriptions(int portalId)
        {
            using (var dc = new PingEntities())
            {
                IQueryable<Subscription> subscriptions = from s in dc.Subscriptions
                                                         where s.PortalID == portalId && (s.Status == 2 || s.Status == 3)
                                                         select s;
                return subscriptions.ToList();
            }
        }

        /// <summary>
        /// Writes the listed fields through the UpdateSubscription stored procedure, keyed by ID.
        /// Fields it does not take, such as Msisdn, PortalID, Email and TrafficSource, are not
        /// passed to it.
        /// </summary>
        public static void Update(this Subscription subscription)
        {
            using (var dc = new PingEntities())
            {
                dc.UpdateSubscription(
                    subscription.ID,
                    subscription.ExpiryDate,
                    subscription.LastUpdate,
                    subscription.SubspType,
                    subscription.MethodType,
                    subscription.Status,
                    subscription.Credits);
            }
        }

        /// <summary>
        /// Stages the deletion record and the removal of the subscription row in one context, then
        /// saves once.
        /// </summary>
        public static void Delete(
            this Subscription subscription,
            SubscriptionDeletedMethod method,
            DateTime deletionDate)
        {
            using (var dc = new PingEntities())
            {
                // AddSubscriptionDeleted receives the same context, so whatever it stages there is
                // saved by the SaveChanges below together with the delete.
                AddSubscriptionDeleted(dc, subscription, method, deletionDate);

                // The row is loaded again by ID inside this context, because DeleteObject acts on
                // entities attached to dc, and the caller's object came from another context or
                // none.
                Subscription subscriptionDelete =
                    dc.Subscriptions.SingleOrDefault(s => s.ID == subscription.ID);
                dc.Subscriptions.DeleteObject(subscriptionDelete);
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Records the cancellation as a transaction and then removes the subscription. The
        /// transaction copies the subscription's ID, type and msisdn, so it has to be built while
        /// the subscription object is still filled in.
        /// </summary>
        public static void Cancel(
            this Subscription subscription,
            int portalId,
            string reason,
            string currency,
            SubscriptionDeletedMethod method,
            DateTime cancellationDate)
        {
            // Amount 0, IsPaid 1 and Type 3 put this row in the unsubscribed count of
            // GetSubscriberTransactionsNumberByType, but not in the billed or new counts, which
            // need a positive amount.
            var subscriberTransaction = new SubscriberTransaction
                                            {
                                                SubscriptionID = subscription.ID,
                                                SubscriptionTypeID = subscription.SubspType,
                                                DateTime = cancellationDate,
                                                Msisdn = subscription.Msisdn,
                                                Amount = 0,
                                                Currency = currency,
                                                IsPaid = 1,
                                                Type = 3,
                                                Remarks = reason,
                                                PortalID = portalId
                                            };
            DataAccess.Add(subscriberTransaction);
            DataAccess.Delete(subscription, method, cancellationDate);
        }

        /// <summary>
        /// Inserts a subscription through the CreateSubscription stored procedure and writes the
        /// new ID back onto the caller's object.
        /// </summary>
        public static void Add(this Subscription subscription)
        {
            // The traffic source is looked up before the context opens; GetTrafficSource receives
            // only the portal and msisdn.
            string trafficSource = GetTrafficSource(subscription.PortalID, subscription.Msisdn);

            using (var dc = new PingEntities())
            {
                // Output parameter that receives the ID generated by the stored procedure.
                var objectParameter = new ObjectParameter("SubscriptionID", typeof(int));
                dc.CreateSubscription(
                    subscription.PortalID,
                    subscription.Msisdn,
                    subscription.CreateDate,
                    subscription.ExpiryDate,
                    subscription.SubspType,
                    subscription.MethodType,
                    subscription.Credits,
                    (int)subscription.Status,
                    objectParameter);

                // Copies the generated ID onto the caller's object, so that after Add returns the
                // object can be passed to Update, Delete or Cancel.
                subscription.ID = (int)objectParameter.Value;

                // The stored procedure takes no traffic source, so the new row is loaded by its ID
                // and TrafficSource is set on it.
                var subscriptionToUpdate = dc.Subscriptions.Where(s => s.ID == subscription.ID).SingleOrDefault();
                subscriptionToUpdate.TrafficSource = trafficSource;

                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Crée un objet Subscription sans l'enregistré dans la table
        /// </summary>
        public static Subscription CreateSubscription(
            int portalId,
            string msisdn,
            int numberOfCredits,
            SubscriptionType subscriptionType,
            SubscriptionMethod subscriptionMethod,
            SubscriptionStatus subscriptionStatus,
            DateTime subscriptionDate
            )
        {
            // Pending, pending on dispatch and suspended statuses get a zero period, so ExpiryDate
            // is midnight at the start of subscriptionDate.
            TimeSpan subscriptionPeriod = DataAccess.GetSubscriptionPeriod(subscriptionStatus, subscriptionType);
            // ExpiryDate is truncated to midnight. Example: a period of 7 days from a
            // subscriptionDate at 18:45 gives an expiry at 00:00 on the seventh day after it. The
            // numeric casts to byte rely on the enum values fitting in a byte.
            var subscription = new Subscription
            {
                CreateDate = subscriptionDate,
                Credits = numberOfCredits,
                ExpiryDate = subscriptionDate.Add(subscriptionPeriod).Date,
                LastUpdate = subscriptionDate,
                MethodType = (byte)subscriptionMethod,
                Msisdn = msisdn,
                PortalID = portalId,
                Status = (byte)subscriptionStatus,
                SubspType = (byte)subscriptionType
            };
            return subscription;
        }

        /// <summary>
        /// Builds the subscription with the same fields and expiry rule as the overload above, also
        /// sets Email, then passes it to SaveSubscription before returning it.
        /// </summary>
        public static Subscription CreateSubscription(
            int portalId,
            string msisdn,
            int numberOfCredits,
            SubscriptionType subscriptionType,
            SubscriptionMethod subscriptionMethod,
            SubscriptionStatus subscriptionStatus,
            DateTime subscriptionDate,
            string email = "")
        {
            // Same expiry derivation as the overload above.
            TimeSpan subscriptionPeriod = DataAccess.GetSubscriptionPeriod(subscriptionStatus, subscriptionType);

            var subscription = new Subscription
            {
                CreateDate = subscriptionDate,
                Credits = numberOfCredits,
                ExpiryDate = subscriptionDate.Add(subscriptionPeriod).Date,
                LastUpdate = subscriptionDate,
                MethodType = (byte)subscriptionMethod,
                Msisdn = msisdn,
                PortalID = portalId,
                Status = (byte)subscriptionStatus,
                SubspType = (byte)subscriptionType,
                Email = email
            };

            // The object is saved before it is returned, unlike the overload above, which leaves
            // saving to the caller.
            SaveSubscription(subscription);

            return subscription;
        }

        /// <summary>
        /// Removes the single subscription for this msisdn and portal, with no deletion record or
        /// transaction, unlike Delete and Cancel.
        /// </summary>
        public static void DeleteSubscription(string msisdn, int portalId)
        {
            using (var dc = new PingEntities())
            {
                Subscription subscription = GetSubscription(dc, portalId, msisdn);

                if (subscription == null)
                {
                    // When nothing matches, the call does nothing.
                    return;
                }

                dc.Subscriptions.DeleteObject(subscription);
                dc.SaveChanges();
            }
        }

        public static TimeSpan GetSubscriptionPeriod(
            SubscriptionStatus subscriptionStatus,
            SubscriptionType subscriptionType)
        {
            // Pending (also on dispatch) and suspended get a zero span, so a new subscription in
            // these states expires at midnight of its creation day.
            if (subscriptionStatus == SubscriptionStatus.Pending
                || subscriptionStatus == SubscriptionStatus.PendingOnDispatch
                || subscriptionStatus == SubscriptionStatus.Suspended)
            {
                // Pending or suspended status are asynchronous and does not correspond to any period.
                return default(TimeSpan);
            }

            // Any other status gets a whole number of days from GetTimeSpanSubscriptionPeriod.
            return GetTimeSpanSubscriptionPeriod(subscriptionStatus, subscriptionType);
        }

        /// <summary>
        /// Converts the day count from GetNbDaySubscription into a TimeSpan; 30 gives exactly 30
        /// days with no hours, so ExpiryDate keeps the time of day until CreateSubscription
        /// truncates it.
        /// </summary>
        private static TimeSpan GetTimeSpanSubscriptionPeriod(
            SubscriptionStatus subscriptionStatus,
            SubscriptionType subscriptionType)
        {
            int nbDaySubscription = GetNbDaySubscription(subscriptionStatus, subscriptionType);
            return new TimeSpan(nbDaySubscription, 0, 0, 0);
        }

        public static List<Subscription> GetSubscriptionsToRenew(
            int portalId, DateTime startDate, DateTime endDate)
        {
            using (var dc = new PingEntities())
            {
                // Rows come from the GetSubscriptionsToRenew function import on the context;
                // ToList runs it before the context is disposed.
                List<Subscription> subscriptions = dc.GetSubscriptionsToRenew(portalId, startDate, endDate).ToList();
                return subscriptions;
            }
        }

        /// <summary>
        /// Wrapper that opens a context for the context-taking overload below, which raises an
        /// exception when more than one row matches.
        /// </summary>
        public static Subscription GetSubscription(int portalId, string msisdn)
        {
            using (var dc = new PingEntities())
            {
                return GetSubscription(dc, portalId, msisdn);
            }
        }

        /// <summary>
        /// Looks up by primary key; returns null when no row has this ID.
        /// </summary>
        public static Subscription GetSubscription(long subscriptionId)
        {
            using (var dc = new PingEntities())
            {
                IQueryable<Subscription> subscriptions = from s in dc.Subscriptions
                                                         where s.ID == subscriptionId
                                                         select s;

                return subscriptions.SingleOrDefault();
            }
        }

        /// <summary>
        /// FirstOrDefault tolerates several rows with the same email, but the query has no
        /// ordering, so which row is returned is not fixed.
        /// </summary>
        public static Subscription GetSubscriptionByEmail(int portalId, string email)
        {
            using (var pingEntities = new PingEntities())
            {
                return
                    pingEntities.Subscriptions.Where(s => s.PortalID == portalId && s.Email == email).FirstOrDefault();
            }
        }

        /// <summary>
        /// Test if a subscription exists regardless its actual status.
        /// </summary>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="msisdn">Msisdn of the client to check.</param>
        /// <returns>True if a subscription exists (of any status), false if there is now match.</returns>
        public static bool HasAnyKindOfSubscription(int portalId, string msisdn)
        {
            // The context lives only for this single check.
            using (var dc = new PingEntities())
            {
                return HasAnyKindOfSubscription(dc, portalId, msisdn);
            }
        }
        
        /// <summary>
        /// Test if a subscription exists regardless its actual status.
        /// </summary>
        /// <param name="dc">Reference of the dataccess where you want to check the existence of the subscription</param>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="msisdn">Msisdn of the client to check.</param>
        /// <returns>True if a subscription exists (of any status), false if there is now match.</returns>
        public static bool HasAnyKindOfSubscription(PingEntities dc, int portalId, string msisdn)
        {
            // Status and expiry are ignored; any row for the portal and msisdn counts.
            var subscription = DataAccess.GetSubscription(dc, portalId, msisdn);
            return (subscription != null);
        }

        /// <summary>
        /// Test if the subscription status is <see cref="SubscriptionStatus.Active"/>
        /// </summary>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="email">E-mail of the client to check.</param>
        /// <param name="subscription">A previous subscription object if already retrieved.</param>
        /// <returns>True if the subscription is active, false otherwise.</returns>
        public static bool HasActiveSubscription(int portalId, string email, Subscription subscription)
        {
            using (new PingEntities())
            {
                // A subscription passed by the caller takes precedence, and portalId and email are
                // then not used.
                var sub = subscription ?? GetSubscriptionByEmail(portalId, email);
                if (sub == null)
                    return false;
                // The expiry must be strictly later than the current local time, and the status
                // must be Active; FirstWeekFree is not accepted by this overload.
                return sub.ExpiryDate > DateTime.Now && DataAccess.GetSubscriptionStatus(sub) == SubscriptionStatus.Active;
            }
        }

        /// <summary>
        /// Test if the subscription status is <see cref="SubscriptionStatus.Active"/>
        /// </summary>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="msisdn">Msisdn of the client to check.</param>
        /// <param name="subscription">A previous subscription object if already retrieved.</param>
        /// <param name="orFirstWeekFree">True to test the subscription status and allow either <see cref="SubscriptionStatus.Active"/> or <see cref="SubscriptionStatus.FirstWeekFree"/>, false to allow <see cref="SubscriptionStatus.Active"/> only.</param>
        /// <returns>True if the subscription is active, false otherwise.</returns>
        public static bool HasActiveSubscription(int portalId, string msisdn, bool orFirstWeekFree, Subscription subscription)
        {
            using (var dc = new PingEntities())
            {
                // The context opened here is handed to the overload below, which uses it only when
                // no subscription is passed in.
                return HasActiveSubscription(dc, portalId, msisdn, orFirstWeekFree, subscription);
            }
        }

        /// <summary>
        /// Test if the subscription status is <see cref="SubscriptionStatus.Active"/>
        /// </summary>
        /// <param name="dc">Reference of the dataccess where you want to check the existence of the subscription</param>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="msisdn">Msisdn of the client to check.</param>
        /// <param name="subscription">A previous subscription object if already retrieved.</param>
        /// <param name="orFirstWeekFree">True to test the subscription status and allow either <see cref="SubscriptionStatus.Active"/> or <see cref="SubscriptionStatus.FirstWeekFree"/>, false to allow <see cref="SubscriptionStatus.Active"/> only.</param>
        /// <returns>True if the subscription is active, false otherwise.</returns>
        public static bool HasActiveSubscription(PingEntities dc, int portalId, string msisdn, bool orFirstWeekFree, Subscription subscription)
        {
            // A passed subscription skips the lookup; otherwise the single row for portal and
            // msisdn is read from dc.
            var sub = subscription ?? DataAccess.GetSubscription(dc, portalId, msisdn);
            if (sub == null)
            {
                return false;
            }
            // Both conditions must hold: not yet expired and an accepted status.
            // GetSubscriptionStatus is called a second time only when the first call did not
            // return Active and orFirstWeekFree is true.
            return sub.ExpiryDate > DateTime.Now
                   &&
                   (DataAccess.GetSubscriptionStatus(sub) == SubscriptionStatus.Active
                    ||
                    (orFirstWeekFree && DataAccess.GetSubscriptionStatus(sub) == SubscriptionStatus.FirstWeekFree)
                   );
        }

        /// <summary>
        /// Test if the subscription status is <see cref="SubscriptionStatus.Active"/>
        /// </summary>
        /// <param name="subscription">A reference of the subscription.</param>
        /// <param name="orFirstWeekFree">True to test the subscription status and allow either <see cref="SubscriptionStatus.Active"/> or <see cref="SubscriptionStatus.FirstWeekFree"/>, false to allow <see cref="SubscriptionStatus.Active"/> only.</param>
        /// <returns>True if the subscription is active, false otherwise.</returns>
        public static bool HasActiveSubscription(Subscription subscription, bool orFirstWeekFree)
        {
            // Checks only the object in memory, with no database access; a null subscription gives
            // false.
            if (subscription != null && subscription.ExpiryDate > DateTime.Now)
            {
                return (DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.Active
                        ||
                        (orFirstWeekFree && DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.FirstWeekFree)
                       );
            }

            return false;
        }

        /// <summary>
        /// Test if the subscription status are <see cref="SubscriptionStatus.Active"/> or <see cref="SubscriptionStatus.FirstWeekFree"/>.
        /// </summary>
        /// <param name="portalId">The ID of the portal</param>
        /// <param name="msisdn">Msisdn of the client to check.</param>
        /// <returns>True if the subscription is active, false otherwise.</returns>
        [Obsolete("This method is obsolete. You should use either HasAnyKindOfSubscription or HasActiveSubscription")]
        public static bool HasActiveSubscription(int portalId, string msisdn)
        {
            // Behaves like the context overload of HasActiveSubscription with orFirstWeekFree set
            // to true and no subscription passed in.
            using (var dc = new PingEntities())
            {
                return HasSubscription(dc, portalId, msisdn);
            }
        }

        [Obsolete("This method is obsolete. You should use either HasAnyKindOfSubscription or HasActiveSubscription")]
        public static bool HasSubscription(PingEntities dc, int portalId, string msisdn)
        {
            // FirstWeekFree is always accepted here, with no flag to turn it off.
            var sub = DataAccess.GetSubscription(dc, portalId, msisdn);
            if (sub == null)
            {
                return false;
            }
            return sub.ExpiryDate > DateTime.Now
                   &&
                   (DataAccess.GetSubscriptionStatus(sub) == SubscriptionStatus.Active
                    ||
                    DataAccess.GetSubscriptionStatus(sub) == SubscriptionStatus.FirstWeekFree
                   );
        }

        /// <summary>
        /// Shared lookup used by most of the msisdn-based methods above. SingleOrDefault returns
        /// null when nothing matches and throws InvalidOperationException when more than one row
        /// has the same portal and msisdn, so those methods depend on there being at most one such
        /// row.
        /// </summary>
        public static Subscription GetSubscription(PingEntities dc, int portalId, string msisdn)
        {
            IQueryable<Subscription> currentSubscription = from s in dc.Subscriptions
                                              where s.Msisdn.Equals(msisdn) && s.PortalID == portalId
                                              select s;

            return currentSubscription.SingleOrDefault();
        }

        #endregion
    }
}
