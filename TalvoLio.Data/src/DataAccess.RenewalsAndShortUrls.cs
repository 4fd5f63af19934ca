/*
 * Reads and writes through PingEntities for four jobs: pricing content for subscribers, logging
 * and checking renewal runs, creating and tracking short URLs, and looking up SMS records. Most
 * public methods open and dispose their own context, while GetSubscriberPrice and the second
 * GetShortKey overload work inside a context the caller owns. The renewal methods pass the portal
 * and start date to stored procedures that record when a run begins and ends. Short URL keys are
 * stored with an expiry date, and each visit is a separate tracking row that the click counters
 * query by short URL id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using log4net;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Gets the price by joining content to subscriber prices on content type, then filtering
        /// by portal, by the caller's subscription type and by content id. It throws
        /// ApplicationException when the user has no subscription or when no price row matches.
        /// </summary>
        private static Price GetSubscriberPrice(PingEntities dc, int portalId, int contentId, string msisdn)
        {
            // Validate subs type. If subs is one-time, then the user cannot be a subscriber.
            if (!HasAnyKindOfSubscription(dc, portalId, msisdn))
            {
                throw new ApplicationException(string.Format("GetSubscriberPrice - The current user is not a subscriber.  portalId [{0}] msisdn [{1}] contentId [{2}] ", portalId, msisdn, contentId));
            }

            // The subscription's SubspType picks which price row applies, so the same content can
            // cost different amounts for different subscription types.
            var sub = GetSubscription(dc, portalId, msisdn);
            
            var query = dc.Contents.Join(dc.SubscriberContentPrices, c => c.ContentType, p => p.ContentTypeID, (c, p) => new { c, p }).
                Where(h => h.p.PortalID == portalId &&
                    h.p.SubscriptionTypeID == sub.SubspType &&                  
                    h.c.ID == contentId).Select(h => h.p);

            // Returns null on zero rows, which is handled below. It throws if two or more price
            // rows match the same portal, subscription type and content.
            var price = query.SingleOrDefault();

            if (price == null)
            {
                throw new ApplicationException(string.Format("Unable to retrieve subscriber price. portalId [{0}] msisdn [{1}] contentId [{2}] ", portalId, msisdn, contentId));
            }

            // The amount comes from the matched price row, and the currency comes from the portal
            // row.
            var portal = dc.Portals.SingleOrDefault(p => p.ID == portalId);

            var priceInfo = new Price
            {       
                Amount = price.Amount,
                Currency = portal.Currency
            };

            return priceInfo;
        }

        public static void LogRenewalStart(int portalId, DateTime startDate, int subscriptionToRenew)
        {
            using (PingEntities dc = new PingEntities())
            {
                dc.Renewal_LogRenewalExecutionStart(
                    portalId, 
                    startDate,
                    subscriptionToRenew
            );
            }
        }

        /// <summary>
        /// Sends one count per outcome bucket to the stored procedure, in a fixed order that must
        /// match its parameters. Undefined and both ExecutionStopped outcomes share the last
        /// bucket. Outcomes not named in these filters are counted nowhere. Example:
        /// [Success_Renew_Subscriber, Success_Renew_Subscriber, Error,
        /// ExecutionStoppedBecauseTooLate] gives renew 2, error 1, last bucket 1, all others 0.
        /// </summary>
        public static void LogRenewalEnd(int portalId, DateTime startDate, DateTime endDate, List<RenewSubscriberOutcome> subscriptionStatusList)
        {
            using (PingEntities dc = new PingEntities())
            {
                dc.Renewal_LogRenewalExecutionEnd(
                    portalId,
                    startDate,
                    endDate,
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Success_New_Subscriber),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Success_Renew_Subscriber),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Success_Pending_TryMicroChargeTomorrow),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_InsufficientFunds),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_MsisdnNotAvailable),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_TwoWayBlocked),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.SystemAutoCancelSubscription_AfterXDays),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.SystemAutoCancelSubscription_MSISDN_not_registered),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.SystemAutoCancelSubscription_OwnerChanged),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Error),
                    subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Undefined || n == RenewSubscriberOutcome.ExecutionStoppedBecauseTooLate || n == RenewSubscriberOutcome.ExecutionStoppedManuallyFromDB)
                );
            }
        }

        /// <summary>
        /// Returns true when an execution for the portal started at or after local midnight today
        /// and has no EndDate. An unfinished run that started before today does not count as
        /// running.
        /// </summary>
        public static bool IsRenewalRunning(int portalID)
        {
            using (PingEntities dc = new PingEntities())
            {
                // NoTracking keeps the rows read-only and stops them being attached to the
                // context, which is enough for this existence check.
                dc.RenewalExecutions.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                var query = from t in dc.RenewalExecutions
                            where t.PortalID == portalID
                            && t.StartDate >= DateTime.Today
                            && t.EndDate == null
                            select t;

                return query.Any();
            }
        }

        public static int GetRenewalExecutionNumber(int portalId, DateTime startDate, DateTime endDate)
        {
            int runningExecutionsForToday = 0;

            using (PingEntities dc = new PingEntities())
            {
                // The procedure yields nullable ints. An empty result or a null first value leaves
                // the count at 0.
                var sp = dc.Renewal_GetRenewalExecutionsNumber(portalId, startDate, endDate);
                var count = sp.FirstOrDefault();
                if (count.HasValue)
                {
                    runningExecutionsForToday = count.Value;
                }
            }

            return runningExecutionsForToday;
        }

        /// <summary>
        /// Returns the portal's renewal configuration row and throws ApplicationException when
        /// there is none. If several rows exist, FirstOrDefault returns one of them with no
        /// ordering applied.
        /// </summary>
        public static RenewalConfiguration GetRenewalConfiguration(int portalId)
        {
            using (PingEntities dc = new PingEntities())
            {
                dc.RenewalConfigurations.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                var query = from r in dc.RenewalConfigurations
                            where r.PortalId == portalId
                            select r;

                if (!query.Any())
                {
                    throw new ApplicationException(string.Format(""));
                }

                return query.FirstOrDefault();
            }
        }

        /// <summary>
        /// Convenience overload that opens a context, delegates to the overload below, and disposes
        /// the context afterwards.
        /// </summary>
        public static string GetShortKey(string key, string url, int validDays = 1)
        {
            using (PingEntities dc = new PingEntities())
            {
                return GetShortKey(dc, key, url, validDays);
            }
        }

        /// <summary>
        /// Returns the key when it inserts a new entry or refreshes an expired one, and null when
        /// an unexpired entry already exists. In that case the stored URL is kept even if the given
        /// url differs. Example: with validDays 1 and an entry that expired yesterday, the URL is
        /// replaced, the expiry becomes now plus one day, and the key is returned.
        /// </summary>
        public static string GetShortKey(PingEntities db, string key, string url, int validDays = 1)
        {
            var shortUrl = db.ShortUrls.FirstOrDefault(s => s.Key == key);
            if (shortUrl == null)
            {
                db.AddToShortUrls(new ShortUrl
                {
                    Key = key,
                    Url = url,
                    ExpiryDate = DateTime.Now.AddDays(validDays),
                });
            }
            else if (shortUrl.ExpiryDate <= DateTime.Now)
            {
                // Reuses the expired row in place, so its id and any tracking rows that reference
                // it stay linked.
                shortUrl.Url = url;
                shortUrl.ExpiryDate = DateTime.Now.AddDays(validDays);
            }
            else
            {
                // this is already in the database and not expired,
                // there is no need to update.
                return null;
            }

            // Commits everything pending on the caller's context, not only this short URL.
            db.SaveChanges();

            return key;
        }

        /// <summary>
        /// Looks up only the URL column and ignores ExpiryDate, so expired keys still resolve.
        /// Returns null when the key is absent.
        /// </summary>
        public static string GetStoredUrl(string key)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.ShortUrls.Where(s => s.Key == key).Select(s => s.Url).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the whole row, including ExpiryDate and id, with no expiry check.
        /// SingleOrDefault throws if the key occurs more than once.
        /// </summary>
        public static ShortUrl GetShortUrl(string key)
        {
            using (PingEntities dc = new PingEntities())
            {
                var result = dc.ShortUrls.SingleOrDefault(s => s.Key == key);
                return result;
            }
        }

        /// <summary>
        /// Adds one tracking row per visit, stamped with the local time. GetTotalClick and
        /// GetShortUrlTracking read these rows by the same ShortUrlId.
        /// </summary>
        public static void TrackShortUrl(int shortUrlId, string ip, string country)
        {
            using (PingEntities dc = new PingEntities())
            {
                ShortUrlTracking tracking = new ShortUrlTracking
                {
                    ShortUrlId = shortUrlId, // takes Primary Key values in saving
                    DateTime = DateTime.Now,
                    ClientIP = ip,
                    Country = country,
                };
                dc.ShortUrlTrackings.AddObject(tracking);
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Counts in the database, so no tracking rows are loaded.
        /// </summary>
        public static int GetTotalClick(int id)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.ShortUrlTrackings.Count(t => t.ShortUrlId == id);
            }
        }

        /// <summary>
        /// Materialises the list before the context is disposed, so the caller gets loaded rows.
        /// </summary>
        public static List<ShortUrlTracking> GetShortUrlTracking(int id)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.ShortUrlTrackings.Where(t => t.ShortUrlId == id).ToList();
            }
        }

        public static Sm GetSms(int smsId)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.Sms.Where(s => s.ID == smsId).SingleOrDefault();
            }
        }

        /// <summary>
        /// Matches on portal and transaction id only. It throws if more than one SMS shares that
        /// pair.
        /// </summary>
        public static Sm GetSmsByTransId(int portalID, int transactionId)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.Sms.Where(s => s.TransactionID == transactionId && s.PortalID == portalID).SingleOrDefault();
            }
        }

        public static Sm GetSmsByTransactionId(int portalId, string msisdn, int transactionId)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.Sms.Where(s => s.PortalID == portalId && s.Msisdn.Equals(msisdn) && s.TransactionID == transactionId).SingleOrDefault();
            }
        }

        /// <summary>
        /// A null, empty or whitespace msisdn drops the number filter, so any SMS in the portal
        /// with that extra value matches. It throws if several match.
        /// </summary>
        public static Sm GetSmsByExtraValue(int portalId, string msisdn, string extraValue)
        {
            using (PingEntities dc = new PingEntities())
            {
                if (string.IsNullOrWhiteSpace(msisdn))
                {
                    return dc.Sms.Where(s => s.PortalID == portalId && s.ExtraValues.Equals(extraValue)).SingleOrDefault();
                }

                return dc.Sms.Where(s => s.PortalID == portalId && s.Msisdn.Equals(msisdn) && s.ExtraValues.Equals(extraValue)).SingleOrDefault();
            }
        }

        /// <summary>
        /// Searches across all portals and numbers. It throws if the extra value appears on more
        /// than one SMS.
        /// </summary>
        public static Sm GetSmsByExtraValue(string extraValue)
        {
            using (PingEntities dc = new PingEntities())
            {
                return dc.Sms.Where(s => s.ExtraValues.Equals(extraValue)).SingleOrDefault();
            }
        }
    }
}
