/*
 * Prices subscriptions and content downloads by querying the PingEntities context for portal,
 * subscription price, subscriber content price and master price rows. Subscription prices come
 * from per-type rows, or every amount is replaced by one TopToBottom amount when the portal has
 * that switched on. Public content-price methods each open and dispose their own context and pass
 * it to private overloads. This lets the subscriber path fall back to the plain game price within
 * the same context. First-week-free pricing combines GetSubscriptionPrice with a per-user
 * eligibility check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Transactions;
using TalvoLio.Data.Models;
using TalvoLio.Data.Enums;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using TalvoLio.Helpers;
using TalvoLio.Data.Ping;
using log4net;

// The job of DataAccess is to implment the interfaces, down to specific column/attribute names and
// map them to expected data contracts.

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {

        #region Fees

        public static List<SubscriptionTypePrice> GetSubscriptionPrices(int portalId, string msisdn, bool renewal)
        {
            // The portal flag is read before the context opens, and amount stays 0 and unused
            // unless the flag is set.
            bool useTopToBottomPrice = GetPortal(portalId).IsTopToBottomActivated;
            decimal amount = 0;
            if (useTopToBottomPrice)
            {
                amount = TopToBottom.GetTopToBottomAmount(portalId, msisdn, renewal);
            }

            using (var dc = new PingEntities())
            {
                // Results are materialized with ToList before Enum.Parse runs, because Enum.Parse
                // cannot be translated into the store query.
                var sc = (
                              from p in dc.Portals
                              join sp in dc.SubscriptionPrices on p.ID equals sp.PortalID
                              where sp.PortalID == portalId
                              select new
                              {
                                  p,
                                  sp
                              })
                              .Select(h => 
                                  new
                                  { 
                                      SubscriptionTypeId = h.sp.SubscriptionTypeID, 
                                      Price = new Price
                                      {
                                          Amount = (useTopToBottomPrice)? amount: h.sp.Amount, 
                                          Currency = h.p.Currency 
                                      }
                                  })
                              .ToList();

                // Enum.Parse of the numeric ID string yields the matching enum value, for example
                // ID 2 gives (SubscriptionType)2, even if no named member has that value.
                return new List<SubscriptionTypePrice>(
                    sc.Select(p => new SubscriptionTypePrice
                                        {
                                            SubscriptionType = (SubscriptionType)Enum.Parse(typeof(SubscriptionType), p.SubscriptionTypeId.ToString()),
                                            Price = p.Price
                                        }));
            }

        }

        public static Price GetSubscriptionPriceFirstWeekFree(int portalId,
             SubscriptionType subscriptionTypeId, string msisdn, bool firstWeekFree)
        {
            log.DebugFormat("GetSubscriptionPriceFirstWeekFree - portalId: [{0}] subscriptionTypeId: [{1}] msisdn: [{2}] firstWeekFree: [{3}]", 
                portalId, 
                subscriptionTypeId,
                msisdn, 
                firstWeekFree);

            // The regular subscription price is fetched first because it is the fallback result
            // and supplies the currency for the free and happy-hour prices.
            var subscriptionPrice = GetSubscriptionPrice(portalId, (int)subscriptionTypeId, msisdn, false, true);

            // For portal 19 outside happy hour, eligibility is never checked and the regular price
            // is returned unchanged.
            if (portalId == 19 && !IsHappyHourNow())
            {
                return subscriptionPrice;
            }
            // An eligible user pays 0, or 5000 on portal 19 during happy hour. Currency is trimmed
            // only on these built prices, not on the returned regular price.
            if (UserCanStillUseFirstWeekFree(portalId, msisdn, firstWeekFree))
            {
                if (portalId == 19) // special happy hour price
                {
                    return new Price()
                    {
                        Amount = 5000,
                        Currency = subscriptionPrice.Currency.Trim()
                    };
                }
             
                return new Price()
                {
                    Amount = 0,
                    Currency = subscriptionPrice.Currency.Trim()
                };
            }
            return subscriptionPrice;
        }

        public static bool UserCanStillUseFirstWeekFree(int portalId, string msisdn, bool firstWeekFree)
        {
            bool hasHadFirstWeekFree = GetSubscriptionIndexHasBeenFirstWeekFree(portalId, msisdn);
            // Eligibility needs all three conditions: the portal implements first week free, the
            // caller passes true, and this msisdn has not had it before.
            bool retval = (DAPortal.IsImplementingFWF(portalId) && firstWeekFree != false && !hasHadFirstWeekFree);

            // Portal 335 with smart new charging skips the portal check. For example, flag true
            // and no earlier free week gives true even when IsImplementingFWF returns false.
            if (portalId == 335)
            {
                if (UseSmartNewCharging(msisdn))
                {
                    if (firstWeekFree && !hasHadFirstWeekFree)
                    {
                        retval = true;
                    }
                }
            }

            log.DebugFormat("userCanStillUseFirstWeekFree: [{0}]", retval);
            return retval;
           
        }

        #endregion
        #region Pricing

        public static Price GetSubscriberContentPrice(int portalId, SubscriptionType subscriptionType)
        {
            using (var dc = new PingEntities())
            {
                var sc =
                    from scp in dc.SubscriberContentPrices
                    join p in dc.Portals on scp.PortalID equals p.ID
                    where scp.PortalID == portalId &&
                          scp.ContentTypeID == (int)ContentType.Game &&
                          scp.SubscriptionTypeID == (int)subscriptionType
                    select new { scp, p }
                        into gp
                        select new Price
                        {
                            Amount = gp.scp.Amount,
                            Currency = gp.p.Currency
                        };

                // Exactly one matching row is required, so the two checks guarantee
                // SingleOrDefault returns a non-null price. Each Count call runs its own query.
                if (sc.Count() > 1)
                {
                    throw new ApplicationException(string.Format("Ambiguous subscriber content price configuration for subscription type [{0}].", subscriptionType.ToString()));
                }
                if (sc.Count() == 0)
                {
                    throw new ApplicationException(string.Format("Unable to retrieve subscriber content price configuration for subscription type [{0}].", subscriptionType.ToString()));
                }

                return sc.SingleOrDefault();
            }
        }

        /// <summary>
        /// Returns null when no redirect row exists for the content and portal pair.
        /// SingleOrDefault throws if several rows match.
        /// </summary>
        public static string GetRedirectDownload(int portalId, int contentId)
        {
            using (var dc = new PingEntities())
            {
                string url = (from r in dc.ContentRedirectToUrls
                              where r.ContentID == contentId && r.PortalID == portalId
                              select r.Url)
                               .SingleOrDefault();
                return url;
            }
        }

        /// <summary>
        /// Returns the distinct amounts across all of the portal's price classes, so two classes
        /// priced the same give one entry.
        /// </summary>
        public static List<decimal> GetPortalMasterPricesList(int portalId)
        {
            using (var dc = new PingEntities())
            {
                return (from p in dc.PortalMasterPrices
                                                where p.PortalID == portalId
                                                select p.Price).Distinct().ToList();
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and an earlier rule wins. For example, a suspended
        /// subscription with credits still pays 0, because credits are checked first.
        /// </summary>
        public static Price GetPrice(Price gamePrice, PortalExtended portal, Subscription subscription,
            SubscriptionType subscriptionType)
        {
            // If there is no subscription, player pays game price.
            if (subscription == null) { return gamePrice; }

            // If the subscriber has credit, subscriber pays only the subscription not the game.
            if (subscription.Credits > 0) { return new Price { Amount = 0, Currency = portal.Currency }; }

            // If the subcription is suspended, player pays the game.
            if (GetSubscriptionStatus(subscription) == SubscriptionStatus.Suspended) { return gamePrice; }

            // Subscriber player's get a subscriber discount.
            var subscriberContentPrice = GetSubscriberContentPrice(portal.ID, subscriptionType);
            // A subscriber pays the lower of the two prices. For example, a game at 300 with a
            // subscriber price of 200 gives 200, and a game at 100 gives 100. Currency always
            // comes from the portal.
            return new Price
            {
                Amount = Math.Min(gamePrice.Amount, subscriberContentPrice.Amount),
                Currency = portal.Currency
            };
        }

        /// <summary>
        /// Each public overload owns a context for the single call and disposes it on return.
        /// </summary>
        public static Price GetPrice(int portalId, int contentId)
        {
            using (var dc = new PingEntities())
            {
                return GetPrice(dc, portalId, contentId);
            }
        }

        public static Price GetPrice(int portalId, int contentId, string msisdn)
        {
            using (var dc = new PingEntities())
            {
                return GetPrice(dc, portalId, contentId, msisdn);
            }
        }

        public static Price GetSubscriberPrice(int portalId, int contentId, string msisdn)
        {
            using (var dc = new PingEntities())
            {
                return GetSubscriberPrice(dc, portalId, contentId, msisdn);
            }
        }
        #endregion


        #region Price Private
        private static Price GetPrice(PingEntities dc, int portalId, int contentId)
        {
            // Every lookup below uses the id returned by DAPortal.GetDefaultPortalId rather than
            // the id the caller passed.
            portalId = DAPortal.GetDefaultPortalId(portalId);


            var portalContentPriceClass =
                dc.PortalContentPriceClasses.SingleOrDefault(c => c.PortalID == portalId && c.ContentID == contentId);

            // A portal-specific price class overrides the class set on the game itself.
            var priceClass = (portalContentPriceClass != null)
                                 ? portalContentPriceClass.PriceClass
                                 : dc.ContentGames.SingleOrDefault(c => c.ContentID == contentId).PriceClass;

            // A blank class stops pricing here rather than matching master prices with an empty
            // class.
            if (string.IsNullOrWhiteSpace(priceClass))
            {
                throw new ApplicationException("Unable to retrieve price class.");
            }

            var masterPrices = dc.PortalMasterPrices.Where(mp => mp.PortalID == portalId && mp.PriceClass.Equals(priceClass));

            // SingleOrDefault throws when several master prices share the portal and class. When
            // none match, null leads to the exception below.
            var price = masterPrices.SingleOrDefault();

            if (price == null)
            {
                throw new ApplicationException("Unable to retrieve price.");
            }

            // Currency is taken from the master price row, not from the portal.
            return new Price { Amount = price.Price, Currency = price.Currency };

        }

        /// <summary>
        /// Subscription and subscriber-price lookups use the portal id as passed. Only the fallback
        /// game price remaps it to the default portal.
        /// </summary>
        private static Price GetPrice(PingEntities dc, int portalId, int contentId, string msisdn)
        {
            // Player has no subscription, game fee is used.
            if (!HasSubscription(dc, portalId, msisdn))
            {
                return GetPrice(dc, portalId, contentId);
            }

            // Player has a subscription and may qualify for subscriber content price.
            var sub = GetSubscription(dc, portalId, msisdn);
            // Subscriber prices are keyed by content type, so the content row supplies its type,
            // which is matched with the portal and the subscriber's subscription type.
            var sc =
                from c in dc.Contents
                join p in dc.SubscriberContentPrices on c.ContentType equals p.ContentTypeID
                where p.PortalID == portalId && p.SubscriptionTypeID == sub.SubspType && c.ID == contentId
                select new { c, p }
                    into cp
                    select cp.p;
            // When no subscriber price exists for this type, the subscriber pays the normal game
            // price.
            var scp = sc.SingleOrDefault();
            if (scp == null)
            {
                return GetPrice(dc, portalId, contentId);
            }

            var portal = dc.Portals.SingleOrDefault(p => p.ID == portalId);
            // The subscriber amount replaces the game price outright, with no minimum against the
            // game price as in the public GetPrice.
            return new Price { Amount = scp.Amount, Currency = portal.Currency };
        }
        #endregion
    }
}
