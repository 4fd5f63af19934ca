/*
 * Reads portal page settings through short-lived PingEntities contexts. It picks one image size
 * from a group, resolves default and available language codes, and looks up localized page text
 * with URL and language fallback. It also lists all texts of a portal and counts or detects free
 * paid download orders. Both GetDefaultLanguageCode overloads ask DAPortal first and query
 * PortalPageLanguages only when that gives nothing. GetText relies on the ordering built by
 * GetTextQuery to tell whether the requested URL itself had a match.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using TalvoLio.Data.Ping;
using TalvoLio.Core;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Only images sharing the first image's Group are considered; an empty input gives null.
        /// With no size requested the widest image wins. With only a height, the smallest height
        /// not below it wins, else the tallest. When a width is given, height is ignored: for
        /// widths 100, 300, 600, a width of 250 gives 300 and a width of 800 falls back to 600.
        /// </summary>
        static PortalPageImage GetImage(IEnumerable<PortalPageImage> images, double? width, double? height)
        {
            IEnumerable<PortalPageImage> group = GetImagesInTheFirstGroup(images);
            if (group == null) { return null; }

            if (width == null && height == null)
            {
                int largestWidth = group.Max(i => i.Width);
                return group.FirstOrDefault(i => i.Width == largestWidth);
            }
            else if (width == null)
            {
                var 符合 = from i in @group
                        where i.Height >= height
                        select i;

                if (符合.Count() > 0)
                {
                    int closestHeight = 符合.Min(i => i.Height);
                    return 符合.FirstOrDefault(i => i.Height == closestHeight);
                }
                else
                {
                    int largestHeight = group.Max(i => i.Height);
                    return group.FirstOrDefault(i => i.Height == largestHeight);
                }
            }
            else
            {
                // This branch also runs when both width and height are set, so only width decides.
                var 符合 = from i in @group
                        where i.Width >= width
                        select i;

                if (符合.Count() > 0)
                {
                    int closestWidth = 符合.Min(i => i.Width);
                    return 符合.FirstOrDefault(i => i.Width == closestWidth);
                }
                else //找出最大的寬度
                {
                    int largestWidth = group.Max(i => i.Width);
                    return group.FirstOrDefault(i => i.Width == largestWidth);
                }
            }
        }

        /// <summary>
        /// The group is taken from the first element only, and the returned query is lazy, so each
        /// enumeration scans the input again.
        /// </summary>
        static IEnumerable<PortalPageImage> GetImagesInTheFirstGroup(IEnumerable<PortalPageImage> images)
        {
            var item = images.FirstOrDefault();
            if (item == null) { return null; }
            var group = item.Group;
            return from i in images
                   where i.Group.Equals(@group)
                   select i;
        }

        public static string GetDefaultLanguageCode(int portalId)
        {
            // A non-empty cached or configured code short-circuits the database query entirely.
            string code = DAPortal.GetDefaultLanguageCode(portalId);
            if (!string.IsNullOrEmpty(code)) { return code; }

            using (var dc = new PingEntities())
            {
                return GetDefaultLanguageCode(dc, portalId);
            }
        }

        public static string GetDefaultLanguageCode(PingEntities dc, int portalId)
        {
            string code = DAPortal.GetDefaultLanguageCode(portalId);
            if (!string.IsNullOrEmpty(code)) { return code; }

            // SingleOrDefault throws if more than one default row exists for the portal; zero rows
            // leads to the ApplicationException below.
            PortalPageLanguage language = dc.PortalPageLanguages.SingleOrDefault(l => l.PortalId == portalId && l.IsDefault == true);
            if (language == null) { throw new ApplicationException("No default language is configured."); }
            return language.LanguageCode;
        }

        public static List<string> GetLanguageCodes(int portalId)
        {
            using (var db = new PingEntities())
            {
                IQueryable<string> items = from l in db.PortalPageLanguages
                                           where l.PortalId == portalId
                                           select l.LanguageCode;
                return items.ToList();
            }
        }

        /// <summary>
        /// 檢查店是否有多種語系
        /// </summary>
        /// <param name="portalId">店的ID</param>
        /// <returns>是否多種語系</returns>
        public static bool IsMultiLanguage(int portalId)
        {
            using (var db = new PingEntities())
            {
                int count = db.PortalPageLanguages.Count(l => l.PortalId == portalId);
                // A portal with exactly one language, or none, counts as not multi-language.
                return count > 1;
            }
        }

        /// <summary>
        /// 解析頁面常數(在 PortalPageText 中的表示字串)
        /// </summary>
        /// <param name="portalId">店的 ID</param>
        /// <param name="url">目前的 URL</param>
        /// <param name="key">常數的 Key name</param>
        /// <param name="cultureName">目前語系，null 或是 空字串代表使用 default</param>
        /// <param name="isAllowFallback">當找不勁目前 Url 時是否要 fallback</param>
        /// <returns>text 內容</returns>
        public static string GetText(int portalId, string url, string key, string cultureName, bool isAllowFallback = true)
        {
            using (var db = new PingEntities())
            {
                // Rows come back ordered so that exact-URL matches are first, then rows for the
                // generic route pattern, then any other URL.
                var text = GetTextQuery(db, portalId, url, key).ToList();
                // This runs before the empty check, so a portal with no default language throws
                // even when no text would be found.
                var fallbackLanguage = GetDefaultLanguageCode(portalId);

                // No live row for the key yields an empty string, not null.
                if (text.Count() == 0) { return ""; }

                //2014/3/18 查不到網址時，key 要 fallback，但語系要跟目前的語系相同
                if (text.Count() > 0 && text.First().Url != url)
                {
                    if (!isAllowFallback) { return ""; }
                    // The fallback is the best-ranked other URL, which is the route-pattern row
                    // when one exists.
                    var fallbackUrl = text.First().Url;

                    // The ordering puts false before true: rows in the requested culture come
                    // first, then the default language, then lower Priority. For cultureName "fr",
                    // a default of "zh-TW" and rows in "en" and "zh-TW", the "zh-TW" text is
                    // returned.
                    return  text.Where(t => t.Url.Equals(fallbackUrl, StringComparison.InvariantCultureIgnoreCase))
                                .OrderBy(t => t.LanguageCode != cultureName)//同 url 但不同語系，過濾不需要的語系
                                .ThenBy(t => t.LanguageCode != fallbackLanguage)//同 url 但不同語系，過濾不需要的語系
                                .ThenBy(t => t.Priority)//難為用在網址設定時有設定優先順序，故此排序動作多此一舉，但為維護想，保留這段規則
                                .First().Text;
                }
                else
                {
                    // This branch also runs when the first row's Url equals url exactly. The
                    // filter here is case-insensitive, so casing variants of the same URL compete
                    // too.
                    return text.Where(t => t.Url.Equals(url, StringComparison.InvariantCultureIgnoreCase))
                               .OrderBy(t => t.LanguageCode != cultureName)//過濾不需要的語系
                               .ThenBy(t => t.LanguageCode != fallbackLanguage)//同 url 但不同語系，過濾不需要的語系
                               .ThenBy(t => t.Priority)//根據優先順序排序
                               .First().Text;
                }
            }
        }

        /// <summary>
        /// GetText 的內部查詢動作
        /// </summary>
        static IQueryable<PortalPageText> GetTextQuery(PingEntities db, int portalId, string url, string key)
        {
            // Only rows of this portal and key whose effective and expiry window contains the
            // current time are kept. The bounds are inclusive, and a missing date leaves that side
            // open.
            return db.PortalPageTexts
                .Where(t => t.PortalId == portalId && t.Key.Equals(key) && ((!t.EffectiveDate.HasValue || (t.EffectiveDate.HasValue && t.EffectiveDate.Value <= DateTime.Now)) && (!t.ExpireDate.HasValue || (t.ExpireDate.HasValue && t.ExpireDate.Value >= DateTime.Now))))
                .OrderBy(t => t.Url != url)
                .ThenBy(t => t.Url.ToLower() != "{controller}/{action}/{id}");
        }

        /// <summary>
        /// 讀出指定商店的所有設定的文字
        /// </summary>
        public static List<PortalTextItem> GetAllPortalText(int portalId)
        {
            using (var db = new PingEntities())
            {
                var items = from t in db.PortalPageTexts
                            where t.PortalId == portalId
                            orderby t.Priority
                            select new PortalTextItem
                            {
                                Key = t.Key,
                                LanguageCode = t.LanguageCode,
                                Text = t.Text,
                                Priority = t.Priority,
                            };
                // The items are materialized before the context is disposed at the end of the
                // using block.
                List<PortalTextItem> ds = items.ToList();
                // An empty result is logged as an error and reported as null rather than an empty
                // list, so callers must check for null.
                if (ds.Count == 0)
                {
                    log.ErrorFormat("No portal text found for portal:{0}", portalId);
                    return null;
                }
                return ds;
            }
        }

        /// <summary>
        /// 取得免費下載次數
        /// </summary>
        public static int GetFreeDownloadTransactionCount(int portalId, string msisdn, DateTime subscriptionCreateDate)
        {
            //計算免費下載次數
            using (var ent = new PingEntities())
            {
                // Orders are only counted, so the context is told not to track them.
                ent.PreDownloadOrders.MergeOption = MergeOption.NoTracking;
                // Free downloads are orders with zero price that are marked paid, created at or
                // after the subscription start.
                var query = from t in ent.PreDownloadOrders
                            where t.PortalID == portalId
                            && t.Msisdn == msisdn
                            && t.CreateDate >= subscriptionCreateDate
                            && t.Price == 0
                            && t.IsPaid
                            select t;
                int count = query.Count();
                return count;
            }
        }

        /// <summary>
        /// 是否已有有效免費下載交易
        /// </summary>
        public static bool HasPaidFreeDownloadTransactions(int portalId, string msisdn)
        {
            //計算免費下載次數
            using (var ent = new PingEntities())
            {
                ent.PreDownloadOrders.MergeOption = MergeOption.NoTracking;
                // This uses the same criteria as the count above but with no date limit, and Any
                // stops at the first matching order.
                var query = from t in ent.PreDownloadOrders
                            where t.PortalID == portalId
                            && t.Msisdn == msisdn
                            && t.Price == 0
                            && t.IsPaid
                            select t;
                return query.Any();
            }
        }
    }
}
