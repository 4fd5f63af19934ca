/*
 * Answers subscription questions for a portal and phone number, and keeps subscription and
 * deletion records. It reads and writes the Subscriptions and SubscriptionDeleteds sets of the
 * Ping entity model. Each public method opens its own short-lived PingEntities context and
 * disposes it before returning, so no tracked state survives between calls. The one exception is
 * the AddSubscriptionDeleted overload that takes a context: it only stages a deletion row, and the
 * caller must save it. The credit and block decisions combine these lookups with helpers defined
 * elsewhere in DataAccess and DAPortal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Linq;
using TalvoLio.Data.Enums;
using SubscriberStatus = TalvoLio.Data.Enums.SubscriptionStatus;
using log4net;
using System.Data.Objects;
using EntityFunctions = System.Data.Objects.EntityFunctions;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// True only when at least one subscription row for this number and portal is unexpired at
        /// the current time and still has a positive Credits value.
        /// </summary>
        public static bool HasCredit(int portalId, string msisdn)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                var query = from s in pingEntities.Subscriptions
                            where s.Msisdn.Equals(msisdn) && s.PortalID == portalId && s.ExpiryDate >= DateTime.Now && s.Credits > 0
                            select s;

                return query.Any();
            }
        }


        public static int GetNumberOfCreditForNewSub(int portalId, string msisdn, bool firstWeekFree, byte subscriptionType)
        {
            // The listed portals return fixed counts before any lookup or logging. They also
            // return before the UnlimitedDownload override below, so those portals never receive
            // 99.
            switch (portalId)
            {
                case 3:
                    return 3;

                case 19:
                case 388:
                case 390:
                case 393:
                case 395:
                    return 2;

                case 427:
                case 429:
                    return 1;
            }

            // For every other portal, the count starts at one, and one extra credit is added only
            // for a first-week-free signup by a number that has not subscribed before. For
            // example, portal 10, never subscribed, firstWeekFree true and type 1 gives 1 + 1 = 2.
            bool hasBeenSubscribedBefore = GetSubscriptionIndexHasBeenSubscribed(portalId, msisdn);
            const int defaultCredit = 1;
            int creditNumber = defaultCredit;
            log.DebugFormat("GetNumberOfCreditForNewSub - Msisdn:{0} Portal:{1} HasPaidSubscriber:{2} FirstWeekFree:{3}", msisdn, portalId, hasBeenSubscribedBefore, firstWeekFree);
            if (!hasBeenSubscribedBefore)
            {
                // Portal 387 never gets the extra credit. Type 3 subscriptions get it only on
                // portal 384.
                if (firstWeekFree && portalId != 387)
                {
                    if (subscriptionType != 3 || portalId == 384)
                    {
                        creditNumber++;
                    }
                }
            }
            log.DebugFormat("GetNumberOfCreditForNewSub - Msisdn:{0} Portal:{1} HasPaidSubscriber:{2} FirstWeekFree:{3} Credit:{4}",
                msisdn, portalId, hasBeenSubscribedBefore, firstWeekFree, creditNumber);

            // The UnlimitedDownload type replaces whatever count was reached above, including the
            // extra first-week credit, with 99.
            if (subscriptionType == (int)SubscriptionType.UnlimitedDownload)
            {
                creditNumber = 99;
            }

            return creditNumber;
        }

        /// <summary>
        /// Looks only at the deletion history, so a number whose first subscription is still active
        /// and has never been removed returns false.
        /// </summary>
        public static bool HasBeenSubscribedBefore(int portalId, string msisdn)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                var query = from d in pingEntities.SubscriptionDeleteds
                            where d.Msisdn.Equals(msisdn) &&
                                    d.PortalID == portalId
                            select d;

                return query.Any();
            }
        }

        /// <summary>
        /// Unlike HasCredit, this ignores the credit balance and checks only that the subscription
        /// is unexpired and its status is neither 2 nor 3.
        /// </summary>
        public static bool IsEntitledToSubscriberContentPrice(int portalId, string msisdn)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                var query = from s in pingEntities.Subscriptions
                            where s.Msisdn.Equals(msisdn) && s.PortalID == portalId &&
                                    s.ExpiryDate >= DateTime.Now && s.Status != 2 && s.Status != 3
                            select s;

                return query.Any();
            }
        }

        public static bool HasAirPushBlocked(string airPushKeyword, string msisdn, int portalId)
        {

            using (var pingEntities = new Ping.PingEntities())
            {
                // This count has no portal filter: deletions of this number under the same traffic
                // source on any portal count toward the block.
                var query = pingEntities.SubscriptionDeleteds
                    .Count(c => c.Msisdn == msisdn &&
                                c.TrafficSource == airPushKeyword);

                var hasBeenFirstWeekFreeBefore = GetSubscriptionIndexHasBeenFirstWeekFree(portalId, msisdn);
                bool isAirpushImplementFirstWeekFree = DAPortal.IsImplementingFWF(portalId);
                
                // Blocks after two such deletions, or after one if the number has had a
                // first-week-free subscription and the portal runs first-week-free. Example: one
                // deletion with both flags true gives true; one deletion with either flag false
                // gives false.
                return (hasBeenFirstWeekFreeBefore && isAirpushImplementFirstWeekFree 
                        && query >= 1) || query >= 2;
            }

        }

        /// <summary>
        /// A subsType of -1 means no subscription-type filter. Every ref argument is overwritten,
        /// so the incoming values are ignored.
        /// </summary>
        public static void GetSubscriberNumberByStatus(int portalId,
                                                       ref int active,
                                                       ref int firstWeekFree,
                                                       ref int grace,
                                                       ref int pending,
                                                       ref int suspend,
                                                       ref int total, int subsType = -1)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                var query = subsType == -1 ?
                            from s in pingEntities.Subscriptions
                            where s.PortalID == portalId
                            select s : 
                            from s in pingEntities.Subscriptions
                            where s.PortalID == portalId && s.SubspType == subsType
                            select s;

                // Each line below runs its own COUNT query against the database, giving six round
                // trips. The counts come from separate reads, so they may not agree if rows change
                // between them. Total counts every status, including any not broken out here.
                active = query.Where(x => x.Status == (int) SubscriberStatus.Active).Count();
                grace = query.Where(x => x.Status == (int)SubscriberStatus.Grace).Count();
                suspend = query.Where(x => x.Status == (int)SubscriberStatus.Suspended).Count();
                pending = query.Where(x => x.Status == (int)SubscriberStatus.Pending).Count();
                firstWeekFree = query.Where(x => x.Status == (int)SubscriberStatus.FirstWeekFree).Count();
                total = query.Count();
            }
        }
        /// <summary>
        /// Same counts as the overload above, narrowed to one traffic source. Here the ternary
        /// tests subsType != -1, so its branches appear in the reverse order.
        /// </summary>
        public static void GetSubscriberNumberByStatus(int portalId, string trafficSource,
                                                       ref int active,
                                                       ref int firstWeekFree,
                                                       ref int grace,
                                                       ref int pending,
                                                       ref int suspend,
                                                       ref int total, int subsType = -1)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                
                var query = subsType != -1 ? 
                            from s in pingEntities.Subscriptions
                            where s.PortalID == portalId && s.TrafficSource == trafficSource && s.SubspType == subsType
                            select s : 
                            from s in pingEntities.Subscriptions
                            where s.PortalID == portalId && s.TrafficSource == trafficSource
                            select s;

                active = query.Where(x => x.Status == (int)SubscriberStatus.Active).Count();
                firstWeekFree = query.Where(x => x.Status == (int)SubscriberStatus.FirstWeekFree).Count();
                grace = query.Where(s => s.Status == (int)SubscriberStatus.Grace).Count();
                suspend = query.Where(x => x.Status == (int)SubscriberStatus.Suspended).Count();
                pending = query.Where(x => x.Status == (int)SubscriberStatus.Pending).Count();
                total = query.Count();
            }
        }

        /// <summary>
        /// Returns one type ID per price row for the portal. If the portal has several price rows
        /// for the same type, that ID appears more than once.
        /// </summary>
        public static List<byte> GetSubscriptionTypeList(int portalId)
        {
            using (var pingDb = new Ping.PingEntities())
            {
                return pingDb.SubscriptionPrices.Where(s => s.PortalID == portalId).Select(s => s.SubscriptionTypeID).ToList();
            };
        }

        /// <summary>
        /// Expects a matching type row. With none, FirstOrDefault yields null and the ToString call
        /// throws a NullReferenceException.
        /// </summary>
        public static string GetSubscriptionTypeName(int subsType)
        {
            using (var pingDb = new Ping.PingEntities())
            {
                return pingDb.SubscriptionTypes.Where(s => s.ID == subsType)
                    .Select(s => s.Name).FirstOrDefault().ToString();
            };
        }

        /// <summary>
        /// Counts rows whose status is Active or FirstWeekFree and whose CreateDate falls in the
        /// closed window from durationInHours before checkedTime up to checkedTime. For example,
        /// checkedTime at noon with 24 hours covers noon of the previous day through noon. AddHours
        /// is translated to SQL, so the window is computed in the database.
        /// </summary>
        public static int GetNewActiveOrFWFSubscriptionNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                return (
                               from s in pingEntities.Subscriptions
                               where s.PortalID == portalId  
                               && ((s.Status == (int) SubscriberStatus.Active ||
                                   s.Status == (int)SubscriberStatus.FirstWeekFree) &&
                                   s.CreateDate >= EntityFunctions.AddHours(checkedTime, -durationInHours) &&
                                   s.CreateDate <= checkedTime) 
                               select s.Msisdn
                           ).Count();
            }
        }
        public static int GetActiveNumber(int portalId)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                return (from s in pingEntities.Subscriptions
                        where s.PortalID == portalId && s.Status == (int)SubscriberStatus.Active
                        select s).Count();
            }
        }

        /// <summary>
        /// Delegates with an offset of zero days, so any time on the same calendar day as creation
        /// matches.
        /// </summary>
        public static bool IsSubscriptionCreatedThisDate(this Ping.Subscription subscription, DateTime testedDate)
        {
            return subscription.IsThatDateXDaysAfterSubscription(testedDate, 0);
        }

        /// <summary>
        /// Only the date parts are compared. For example, a subscription created on the 3rd at
        /// 23:59, tested on the 5th at 00:01 with nbDays 2, gives true.
        /// </summary>
        public static bool IsThatDateXDaysAfterSubscription(this Ping.Subscription subscription, DateTime testedDate, int nbDays)
        {
            DateTime subscriptionDate = subscription.CreateDate.Date;
            DateTime reqdate = testedDate.Date;
            return reqdate == subscriptionDate.AddDays(nbDays);
        }

        public static void SaveSubscription(this Ping.Subscription subscription)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                // A null EntityKey is taken to mean the entity has never been saved, so it is
                // inserted. Otherwise it is attached to this fresh context.
                if (subscription.EntityKey == null)
                    pingEntities.Subscriptions.AddObject(subscription);
                else
                {
                    pingEntities.Subscriptions.Attach(subscription);
                    // Attach alone leaves the entity Unchanged, so SaveChanges would write
                    // nothing. Marking it Modified makes the update write all of its properties.
                    pingEntities.ObjectStateManager.ChangeObjectState(subscription, EntityState.Modified);
                }

                pingEntities.SaveChanges();
            }
        }

        public static DateTime? GetExpiryDate(int portalId, string msisdn)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                // SingleOrDefault throws if the portal and number have more than one subscription
                // row.
                return pingEntities.Subscriptions.Where(s =>  s.PortalID == portalId && 
                                        s.Msisdn.Equals(msisdn)).Select(s => s.ExpiryDate).SingleOrDefault();
            }
        }

        /// <summary>
        /// Convenience form that uses its own context and saves the deletion row immediately.
        /// </summary>
        public static void AddSubscriptionDeleted(Ping.Subscription subscription, SubscriptionDeletedMethod method, DateTime deletionDate)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                AddSubscriptionDeleted(pingEntities, subscription, method, deletionDate);
                pingEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Only stages the row in the caller's context. Nothing is written until the caller calls
        /// SaveChanges on db, which lets the deletion be saved together with the caller's other
        /// changes.
        /// </summary>
        public static void AddSubscriptionDeleted(Ping.PingEntities db, Ping.Subscription subscription, SubscriptionDeletedMethod method, DateTime deletionDate)
        {
            // Copies the subscription's current values as a snapshot and keeps its ID in
            // SubscriptionId. The method enum is stored as a byte.
            Ping.SubscriptionDeleted subscriptionDeleted = new Ping.SubscriptionDeleted()
            {
                PortalID = subscription.PortalID,
                Msisdn = subscription.Msisdn,
                DeleteDate = deletionDate,
                CreditsBeforeDelete = subscription.Credits,
                SubscriptionCreateDate = subscription.CreateDate,
                LastUpdateBeforeDelete = subscription.LastUpdate,
                ExpiryDateBeforeDelete = subscription.ExpiryDate,
                SubspType = subscription.SubspType,
                MethodType = subscription.MethodType,
                Status = subscription.Status,
                Points = subscription.Points,
                Referrer = subscription.Referrer,
                TrafficSource = subscription.TrafficSource,
                SubscriptionId = subscription.ID,
                SubscriptionDeletedMethod = (byte)method
            };

            db.SubscriptionDeleteds.AddObject(subscriptionDeleted);
        }

        /// <summary>
        /// The interval is open at the start and closed at the end. A deletion exactly at startDate
        /// is excluded, and one exactly at endDate is included.
        /// </summary>
        public static bool HasUnSubscribeBetween(int portalId, string msisdn, DateTime startDate, DateTime endDate)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                var query = from t in pingEntities.SubscriptionDeleteds
                            where t.Msisdn.Equals(msisdn) && t.PortalID == portalId &&
                                  t.DeleteDate > startDate && t.DeleteDate <= endDate 
                            select t;

                return query.Any();
            }
        }

        /// <summary>
        /// Uses the same closed time window as GetNewActiveOrFWFSubscriptionNumber, applied to
        /// DeleteDate. It leaves out deletion rows whose snapshotted status is 5 and counts rows
        /// rather than distinct numbers.
        /// </summary>
        public static int GetCancelledSubscriptionNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var pingEntities = new Ping.PingEntities())
            {
                return (
                               from s in pingEntities.SubscriptionDeleteds
                               where s.PortalID == portalId && (s.DeleteDate >= EntityFunctions.AddHours(checkedTime, -durationInHours) &&
                                                                s.DeleteDate <= checkedTime)
                                     && s.Status != 5
                               select s.Msisdn
                           ).Count();
            }
        }
    }
}
