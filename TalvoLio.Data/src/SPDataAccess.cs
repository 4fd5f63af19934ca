/*
 * Reads and updates per-subscriber loyalty data for a portal: point balances and point history,
 * referrals, game bundles and their downloads, and subscription expiry and credit. Subscribers are
 * looked up by portal ID plus msisdn. Methods without a PingEntities parameter open their own
 * context and save within it; those taking one run on the caller's context and leave saving to the
 * caller. A point award goes from GetTransactionPoint into CreatePointTransaction, which logs it
 * and adds it to the subscription's balance. A bundle purchase is stored by
 * CreateBundleTransaction and CreateBundleDownloads, then read back through
 * GetPurchasedGamesInBundle and GetDownloadUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Ping;
using System.Linq.Expressions;
using log4net;

namespace TalvoLio.Data
{
    /// <summary>
    /// Stateless helper class; apart from the logger and constants, every call works through an
    /// Entity Framework context.
    /// </summary>
    public static class SPDataAccess
    {
        /// <summary>
        /// Used for debug traces when a content name is missing.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(SPDataAccess));

        public const int nbWeeksMonthlyReward = 8;

        /// <summary>
        /// Equals nbWeeksMonthlyReward times seven; IsMonthlyPointReceived looks back over this
        /// many days, counting the action day.
        /// </summary>
        public const int nbDaysMonthlyReward = 56;

        /// <summary>
        /// Days after the subscription's creation during which IsReferralAllowed can still return
        /// true.
        /// </summary>
        public const int nbDaysAddReferral = 1;

        public const int nbGamesInBundle = 20;

        /// <summary>
        /// Returns 0 both when the subscriber has no subscription row and when the balance column
        /// is null. SingleOrDefault throws if two rows share the portal and msisdn.
        /// </summary>
        public static int GetPoint(int portalId, string msisdn)
        {
            using (PingEntities dc = new PingEntities())
            {
                Subscription subscription = dc.Subscriptions.SingleOrDefault(s => s.Msisdn == msisdn && s.PortalID == portalId);
                if (subscription != null)
                {
                    return subscription.Points.HasValue ? subscription.Points.Value : 0;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Overwrites any referrer already stored; IsReferralAllowed is what keeps a second
        /// referrer from being set.
        /// </summary>
        public static void AddReferrer(int portalId, string msisdn, string referrerMsisdn)
        {
            using (PingEntities dc = new PingEntities())
            {
                Subscription subscription = dc.Subscriptions.SingleOrDefault(s => s.Msisdn == msisdn && s.PortalID == portalId);

                if (subscription == null)
                {
                    // No subscription means nothing to attach the referrer to, so the call is
                    // aborted and no change is saved.
                    throw new OperationCanceledException();
                }

                subscription.Referrer = referrerMsisdn;
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Returns null both for an unknown subscriber and for one with no referrer recorded.
        /// </summary>
        public static string GetReferrer(int portalId, string msisdn)
        {
            using (PingEntities dc = new PingEntities())
            {
                Subscription subscription = dc.Subscriptions.SingleOrDefault(s => s.PortalID == portalId && s.Msisdn == msisdn);

                return subscription != null ? subscription.Referrer : null;
            }
        }

        /// <summary>
        /// The three checks are independent and each one alone can refuse; all must pass for true.
        /// </summary>
        public static bool IsReferralAllowed(int portalId, string msisdn)
        {
            // Example: created at 10:00 with nbDaysAddReferral 1 gives a deadline of 10:00 the
            // next day, after which this refuses. An unknown subscriber gets DateTime.MinValue, so
            // the deadline is always past and the result is false.
            if (SPDataAccess.GetSubscribedDate(portalId, msisdn).AddDays(nbDaysAddReferral) < DateTime.Now)
            {
                return false;
            }
            
            if (DataAccess.HasBeenSubscribedBefore(portalId, msisdn))
            {
                return false;
            }

            // A referrer that is already stored, if not empty, blocks a second one.
            if (!String.IsNullOrEmpty(SPDataAccess.GetReferrer(portalId, msisdn)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// DateTime.MinValue stands for "no subscription"; callers comparing against it get a date
        /// far in the past.
        /// </summary>
        public static DateTime GetSubscribedDate(int portalId, string msisdn)
        {
            using (PingEntities dc = new PingEntities())
            {
                Subscription subscription = dc.Subscriptions.SingleOrDefault(s => s.PortalID == portalId && s.Msisdn == msisdn);
                
                return subscription != null ? subscription.CreateDate : DateTime.MinValue;
            }
        }

        /// <summary>
        /// Computes the point amount before opening the context, then inserts the history row and
        /// updates the balance in one SaveChanges, so both are stored together or neither is.
        /// </summary>
        public static int CreatePointTransaction(int portalId, string msisdn, PointTransactionType pointTransactionType, int? transactionId, DateTime createPointDate)
        {
            // Negative amounts for purchase types make the same code path deduct from the balance.
            int point = SPDataAccess.GetTransactionPoint(pointTransactionType, portalId, transactionId);
            PointTransaction pointTransaction = new PointTransaction()
            {
                PortalID = portalId,
                Msisdn = msisdn,
                PointTransactionType = (int)pointTransactionType,
                Point = point,
                TransactionID = transactionId ?? 0,
                CreatedDate = createPointDate
            };

            using (PingEntities dc = new PingEntities())
            {
                dc.PointTransactions.AddObject(pointTransaction);

                Subscription subscription = dc.Subscriptions.SingleOrDefault(s => s.Msisdn == msisdn && s.PortalID == portalId);
                
                // A null balance is treated as zero so the addition below yields a number instead
                // of null.
                if (subscription.Points == null)
                {
                    subscription.Points = 0;
                }

                // Example: balance 120 with a PurchaseCredit transaction of -50 becomes 70. No
                // lower bound is applied here.
                subscription.Points = subscription.Points + point;
                dc.SaveChanges();
                // The new row's ID is available only after SaveChanges has inserted it.
                return pointTransaction.ID;
            }
        }

        public static bool IsBundleExist(int portalId, int bundleId)
        {
            using (PingEntities dc = new PingEntities())
            {
                var bundles = dc.GameBundleLists
                    .Where(b => b.PortalID == portalId && b.BundleID == bundleId)
                    .Select(b => b.ID);

                return bundles.Any();
            }
        }

        /// <summary>
        /// Convenience overload that opens its own context for a single check.
        /// </summary>
        public static bool IsBundlePurchased(int bundleId, int portalId, string msisdn, int handsetId)
        {
            using (PingEntities dc = new PingEntities())
            {
                return IsBundlePurchased(bundleId, portalId, msisdn, handsetId, dc);
            }
        }

        /// <summary>
        /// Any() makes this true even if several matching purchases exist, unlike
        /// GetBundleTransaction, which expects at most one.
        /// </summary>
        public static bool IsBundlePurchased(int bundleId, int portalId, string msisdn, int handsetId, PingEntities dc)
        {
            var bundles = dc.GameBundleTransactions
                    .Where(t =>
                        t.PortalID == portalId &&
                        t.Msisdn == msisdn &&
                        t.BundleID == bundleId &&
                        t.HandsetID == handsetId);

            return bundles.Any();
        }

        /// <summary>
        /// Reads the text row keyed "name"; SingleOrDefault gives null when absent and throws if
        /// the language has two such rows.
        /// </summary>
        public static string GetBundleName(int bundleId, string languageCode, PingEntities dc)
        {
            return dc.GameBundleTexts
                .Where(t => t.BundleId ==bundleId && t.Key.Equals("name") && t.LanguageCode.Equals(languageCode))
                .Select(t => t.Text)
                .SingleOrDefault();
        }

        public static string GetBundleCategoryName(int bundleId, string languageCode)
        {
            using (PingEntities dc = new PingEntities())
            {

                return dc.GameBundleTexts
                    .Where(t => t.BundleId == bundleId && t.Key.Equals("category") && t.LanguageCode.Equals(languageCode))
                    .Select(t => t.Text)
                    .SingleOrDefault();
            }
        }

        /// <summary>
        /// Returns the stored content name, not the translated display text, or null when the ID is
        /// unknown.
        /// </summary>
        public static string GetContentName(int contentId, PingEntities dc)
        {
            return dc.Contents
                .Where(c => c.ID == contentId)
                .Select(c => c.ContentName)
                .SingleOrDefault();
        }

        /// <summary>
        /// Looks up the "Name" text in the requested language and falls back once to English.
        /// </summary>
        public static string GetContentDisplayName(int contentId, string languageCode, PingEntities dc)
        {
            string name = dc.ContentTexts
                .Where(t => t.ContentId == contentId && t.Key.Equals("Name") && t.LanguageCode.Equals(languageCode))
                .Select(t => t.Text)
                .SingleOrDefault();
            if (name == null)
            {
                log.DebugFormat("Content name not found [ContentID: {0}, Language:{1}", contentId, languageCode);

                // The check on "en" stops the recursion: an English lookup that also misses
                // returns null rather than calling itself again.
                if (!languageCode.Equals("en"))
                {
                    name = SPDataAccess.GetContentDisplayName(contentId, "en", dc);
                }
            }
            return name;
        }

        #region "GetGamesInBundle"

        /// <summary>
        /// Plain result holder filled partly by a query and partly afterwards in memory.
        /// </summary>
        public class GameInBundle
        {
            public int Id;
            public string Name;
            public string DownloadUrl;
            public bool IsCompatible;
        }

        /// <summary>
        /// The join keeps only bundle content mapped to the given handset, and ordering by Priority
        /// before Take means the count lowest-priority-number games are returned.
        /// </summary>
        public static List<GameInBundle> GetGamesInBundle(int bundleId, string languageCode, int handsetId, int count, PingEntities dc)
        {
            var bundles = dc.GameBundleContents
                .Join(dc.HandsetGmeCtntMaps, c => c.ContentID, m => m.ContentID, (c, m) => new { c, m })
                .Where(h => h.c.BundleID == bundleId && h.m.HandsetID == handsetId)
                .OrderBy(h => h.c.Priority)
                .Select(h => new GameInBundle
                {
                    Id = h.c.ContentID,
                    Name = "",
                    DownloadUrl = null,
                    IsCompatible = false
                });

            // Take runs in the database query; names are filled in afterwards, one lookup per game
            // and possibly a second for the English fallback.
            var games = bundles.Take(count).ToList();
            
            //this need to be executed at the end of the query request (send only small query to DB)
            foreach (GameInBundle game in games)
            {
                game.Name = SPDataAccess.GetContentDisplayName(game.Id, languageCode, dc);
            }
            
            return games;
        }

        /// <summary>
        /// Lists every download recorded for one bundle purchase, with its stored link; names are
        /// resolved afterwards in the same way as GetGamesInBundle.
        /// </summary>
        public static List<GameInBundle> GetPurchasedGamesInBundle(int transactionId, string languageCode, int handsetId, PingEntities dc)
        {
            var downloads = dc.GameBundleDownloads
                .Where(d => d.BundleTransactionID == transactionId)
                .Select(d => new GameInBundle { 
                    Id = d.ContentID,
                    Name = "",
                    DownloadUrl = d.DownloadLink,
                    IsCompatible = true });

            var games = downloads.ToList();

            //this need to be executed at the end of the query request (send only small query to DB)
            foreach (GameInBundle game in games)
            {
                game.Name = SPDataAccess.GetContentDisplayName(game.Id, languageCode, dc);
            }

            return games;
        }

        /// <summary>
        /// SingleOrDefault returns null when the subscriber never bought the bundle on this handset
        /// and throws if more than one purchase matches.
        /// </summary>
        public static GameBundleTransaction GetBundleTransaction(int bundleId, int portalId, string msisdn, int handsetId, PingEntities dc)
        {
            var transaction = dc.GameBundleTransactions
                .Where(t =>
                    t.PortalID == portalId &&
                    t.Msisdn == msisdn &&
                    t.BundleID == bundleId &&
                    t.HandsetID == handsetId)
                .SingleOrDefault();

            return transaction;
        }
        #endregion

        /// <summary>
        /// Candidates are content of type 1 in list group "M" for the portal that is mapped to the
        /// handset.
        /// </summary>
        public static List<int> GetRandomGameId(int count, int portalId, int handsetId, PingEntities context)
        {
            var contentQueryable = context.ContentListPriorities
                        .Join(context.HandsetGmeCtntMaps, c => c.ContentID, m => m.ContentID, (c, m) => new { c, m })
                        .Where(h => h.c.ContentType == 1 && h.c.ListGrp == "M" && h.c.PortalID == portalId && h.m.HandsetID == handsetId);
            List<int> contentIDs = contentQueryable.Select(h => h.c.ContentID).ToList();

            if (contentIDs.Count <= 0)
            {
                return new List<int> { 0, 0, 0 };
            }

            Random rnd = new Random();
            List<int> games = new List<int>();
            // Draws with replacement, so the same content ID can appear more than once in the
            // result.
            for (int i = 0; i < count; i++)
            {
                int nextGame = rnd.Next(contentIDs.Count);
                games.Add(contentIDs[nextGame]);
            }

            return games;
        }

        /// <summary>
        /// Only changes the entity in memory; the caller must call SaveChanges on its context for
        /// the new expiry and credit to be stored.
        /// </summary>
        public static void AddSubscriptionExpiryDateAndCredit(Subscription subscription, int days, int credit, PingEntities dc)
        {
            // An existing expiry is extended from its own value even if it has already passed, so
            // the added days do not count from today. Example: 7 days on an expiry set three days
            // ago leaves four days from now.
            if (subscription.ExpiryDate != null)
            {
                subscription.ExpiryDate = subscription.ExpiryDate.Value.AddDays(days);
            }
            else
            {
                subscription.ExpiryDate = DateTime.Now.AddDays(days);
            }

            // Credits is incremented as-is, so a negative credit argument lowers it.
            subscription.Credits += credit;
            subscription.LastUpdate = DateTime.Now;
        }

        #region "GetGameBundles"

        /// <summary>
        /// Display model for one bundle; Image holds a content ID used as a picture, or -1 when the
        /// bundle has no content.
        /// </summary>
        public class GameBundle
        {
            public int Id;
            public string Name;
            public string Description;
            public int Image;
            public decimal Price;
            public int Point;
            public bool Purchased;
        }

        /// <summary>
        /// Example: with five matching bundles and itemCount 3, the first three in list order are
        /// returned; with itemCount 5 or more the full list comes back.
        /// </summary>
        public static List<GameBundle> GetGameBundles(PingEntities dc, int portalId, string msisdn, string languageCode, int handsetId, int itemCount, bool purchased)
        {
            var bundles = GetGameBundles(dc, portalId, msisdn, languageCode, handsetId, purchased);

            if (bundles.Count <= itemCount)
            {
                return bundles;
            }

            return bundles.GetRange(0, itemCount);
        }

        // Written in for the first build: the itemCount overload above calls this form and no file
        // held it. Every bundle listed for the portal, with its name and description text in the
        // language, its portal price and the points it costs; an image and the purchase flag come
        // from SetRandomImages, and only bundles whose purchase flag equals purchased are kept.
        private static List<GameBundle> GetGameBundles(PingEntities dc, int portalId, string msisdn, string languageCode, int handsetId, bool purchased)
        {
            // ToList pulls the bundle IDs first, so the following Select runs in memory and issues
            // separate queries per bundle for name, description and price.
            var bundles = dc.GameBundleLists
                .Where(b => b.PortalID == portalId)
                .Select(b => b.BundleID)
                .ToList()
                .Select(bundleId => new GameBundle
                {
                    Id = bundleId,
                    Name = GetBundleName(bundleId, languageCode, dc),
                    Description = dc.GameBundleTexts
                        .Where(t => t.BundleId == bundleId && t.Key.Equals("description") && t.LanguageCode.Equals(languageCode))
                        .Select(t => t.Text)
                        .SingleOrDefault(),
                    Price = dc.GameBundlePrices
                        .Where(p => p.PortalID == portalId && p.BundleID == bundleId)
                        .Select(p => p.Price)
                        .FirstOrDefault(),
                    Point = RequiredPoint.ToPurchaseGameBundle
                })
                .ToList();

            // Images and purchase flags are computed for every bundle before filtering, so
            // filtered-out bundles still cost their queries.
            return SetRandomImages(dc, bundles, portalId, msisdn, handsetId)
                .Where(b => b.Purchased == purchased)
                .ToList();
        }

        /// <summary>
        /// Mutates the bundles in place and returns the same list, so callers can chain a filter on
        /// it.
        /// </summary>
        private static List<GameBundle> SetRandomImages(PingEntities context, List<GameBundle> bundles, int portalId, string msisdn, int handsetId)
        {
            Random random = new Random();

            foreach (GameBundle bundle in bundles)
            {
                // The number of content rows in the bundle sets the range for the random priority
                // picked below.
                int max = context.GameBundleContents.Count(c => c.BundleID == bundle.Id);

                if (max < 1)
                {
                    bundle.Image = -1;
                }
                else
                {
                    // Random.Next(1, max) returns a value from 1 up to max minus 1, and 1 when max
                    // is 1.
                    int next = random.Next(1, max);
                    var content = context.GameBundleContents
                        .Where(c => c.BundleID == bundle.Id && c.Priority == next)
                        .Select(c => c.ContentID);

                    // When no content row has the chosen priority, FirstOrDefault on an int
                    // projection gives 0 as the image.
                    bundle.Image = content.FirstOrDefault();
                }
                // The flag is set per bundle on the caller's context; GetGameBundles then filters
                // on it.
                bundle.Purchased = IsBundlePurchased(bundle.Id, portalId, msisdn, handsetId, context);

            }

            return bundles;
        }
#endregion

        /// <summary>
        /// True when transaction type 4 has already been recorded since midnight today; the strict
        /// comparison leaves out a row stamped exactly at midnight.
        /// </summary>
        public static bool IsDailyPointReceived(int portalId, string msisdn)
        {
            using (PingEntities dc = new PingEntities())
            {
                var transactions = dc.PointTransactions
                    .Where(t =>
                        t.PortalID == portalId &&
                        t.Msisdn == msisdn &&
                        t.PointTransactionType == 4 &&
                        t.CreatedDate > DateTime.Today);

                return transactions.Any();
            }
        }

        public static bool IsMonthlyPointReceived(int portalId, string msisdn, DateTime actionDate)
        {
            using (PingEntities dc = new PingEntities())
            {
                // Subtracting 55 days from the action date's midnight, with the strict comparison
                // below, covers the action day and the 55 days before it, 56 days in total,
                // matching nbDaysMonthlyReward.
                DateTime date8Week = actionDate.Date.AddDays(-55);

                var transactions = dc.PointTransactions
                    .Where(t =>
                        t.PortalID == portalId &&
                        t.Msisdn == msisdn &&
                        t.PointTransactionType == 5 &&
                        t.CreatedDate > date8Week);

                return transactions.Any();
            }
        }

        #region "DownloadGame"
        public static bool GetSpForLongTimeMembership(int portalId, string msisdn)
        {
            if (DataAccess.HasUnSubscribeBetween(portalId, msisdn, DateTime.Now.AddMonths(-1), DateTime.Now))
            {
                log.DebugFormat("[{0}] [{1}] unsubscribed during this last month",portalId,msisdn);
                return false;
            }
            
           
                log.DebugFormat("[{0}] [{1}] did not RenewedSuccessfullyXTimes",portalId,msisdn);
                return false;
        }

        /// <summary>
        /// Records a bundle paid for with points: the fixed price of 400 in currency "SP" and the
        /// point transaction that paid for it are stored together. The returned ID links the
        /// downloads created afterwards.
        /// </summary>
        public static int CreateBundleTransaction(int portalId, string msisdn, int bundleId, int handsetId, string ipAddress, int pointTransactionId)
        {
            using (PingEntities dc = new PingEntities())
            {
                GameBundleTransaction transaction = new GameBundleTransaction()
                {
                    PortalID = portalId,
                    Msisdn = msisdn,
                    BundleID = bundleId,
                    CreatedDate = DateTime.Now,
                    HandsetID = handsetId,
                    Price = 400,
                    Currency = "SP",
                    UserIP = ipAddress,
                    PaymentGateway = 0,
                    PointTransactionID = pointTransactionId
                };

                dc.GameBundleTransactions.AddObject(transaction);
                dc.SaveChanges();

                return transaction.ID;
            }
        }

        /// <summary>
        /// Same handset-filtered, priority-ordered query as GetGamesInBundle, but returns the
        /// entities themselves.
        /// </summary>
        public static List<GameBundleContent> GetBundleContents(int bundleId, int handsetId, int count, PingEntities dc)
        {
            var content = dc.GameBundleContents
                .Join(dc.HandsetGmeCtntMaps, c => c.ContentID, m => m.ContentID, (c, m) => new { c, m })
                .Where(h => h.c.BundleID == bundleId && h.m.HandsetID == handsetId)
                .OrderBy(h => h.c.Priority)
                .Select(h => h.c);
            return content.Take(count).ToList();
        }

        /// <summary>
        /// Each purchased game gets its own row under the bundle transaction, with a download
        /// counter starting at 0.
        /// </summary>
        public static void CreateBundleDownloads(int bundleTransactionId, int contentId, int handsetToContentMapId, string downloadLink)
        {
            using (PingEntities dc = new PingEntities())
            {
                GameBundleDownload download = new GameBundleDownload()
                {
                    BundleTransactionID = bundleTransactionId,
                    ContentID = contentId,
                    DownloadCount = 0,
                    HandsetContentMapID = handsetToContentMapId,
                    DownloadLink = downloadLink
                };

                dc.GameBundleDownloads.AddObject(download);
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// Returns null when the game was not part of that purchase; SingleOrDefault throws if it
        /// was recorded twice.
        /// </summary>
        public static string GetDownloadUrl(int transactionId, int contentId, PingEntities dc)
        {
            return dc.GameBundleDownloads
                .Where(c => c.BundleTransactionID == transactionId && c.ContentID == contentId)
                .Select(c => c.DownloadLink)
                .SingleOrDefault();
        }
        #endregion

        /// <summary>
        /// Positive results are points earned and negative results are points spent; some amounts
        /// are fixed here and others come from PointReward per portal. Any type not listed yields
        /// 0, which CreatePointTransaction still records as a row.
        /// </summary>
        public static int GetTransactionPoint(PointTransactionType pointTransactionType, int portalId, int? transactionId)
        {
            switch (pointTransactionType)
            {
                case PointTransactionType.NewSubscription:
                    return PointReward.GetPointForNewSubscription(portalId);

                case PointTransactionType.Introducer:
                    return 50;

                case PointTransactionType.Introducee:
                    return 50;

                case PointTransactionType.DailyVisit:
                    return PointReward.GetPointForDailyVisit(portalId);

                case PointTransactionType.MonthlyVisit:
                    return PointReward.GetPointForMonthlySubscription(portalId);

                case PointTransactionType.PaidDownload:
                    // The transaction ID is passed on for the types whose reward depends on the
                    // related transaction.
                    return PointReward.GetPointForPaidDownload(portalId, transactionId);

                case PointTransactionType.FreeDownload:
                    return PointReward.GetPointForFreeDownload(portalId);

                case PointTransactionType.RenewSubscription:
                    return PointReward.GetPointForSubscriptionRenew(portalId, transactionId);

                case PointTransactionType.PurchaseCredit:
                    return -50;

                case PointTransactionType.PurchaseGameBundle:
                    return -400;

                case PointTransactionType.PurchaseSubscription:
                    return -150;

                case PointTransactionType.RedeemPhoneCredit:
                    return -25;

                case PointTransactionType.SendComment:
                    return -15;

                default:
                    return 0;
            }
        }
    }
}
