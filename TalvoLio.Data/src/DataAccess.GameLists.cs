/*
 * Reads game lists from the PingEntities context and turns them into pages of content ids, single
 * names, file paths and WebGame texts. Every list query starts from the ContentListPriorities rows
 * of one portal and list group. It may then be narrowed by handset mapping, platform support or
 * master-list membership, and is ordered by Priority and paged by skipping pageNumber * itemCount
 * rows. Methods that take a PingEntities leave its lifetime to the caller, while the others open
 * and dispose their own context and materialize results before it closes. GetWebGames chains
 * GetGamesByCategory and GetWebGame on one context, and GetRandomContent picks one id from a
 * filtered list that takes past purchases into account.
 */
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest.Models;

namespace TalvoLio.Data
{
    public static partial class DataAccess 
    {
        /// <summary>
        /// Returns a page of the portal's "T" list group content ids that have a mapping row for
        /// the handset, in ascending Priority; because this is a join, a content with several
        /// mapping rows for the handset appears once per row.
        /// </summary>
        public static IEnumerable<int> GetGames(PingEntities dc, int portalId, int pageNumber, int itemCount, int handsetId)
        {
            var contents = from clp in dc.ContentListPriorities
                               join hm in dc.HandsetGmeCtntMaps on clp.ContentID equals hm.ContentID
                               where clp.PortalID == portalId && clp.ListGrp.Equals("T") && hm.HandsetID.Equals(handsetId)
                               orderby clp.Priority
                               select clp.ContentID;

            // Pages are zero-based: pageNumber 2 with itemCount 10 skips 20 rows and returns rows
            // 21 to 30; ToList runs the query now, so the result no longer needs dc afterwards.
            return contents.Skip(pageNumber * itemCount).Take(itemCount).ToList();
        }

        public static string GetContentName(int contentId)
        {
            using (var dc = new PingEntities())
            {
                var query = from c in dc.Contents
                            where c.ID == contentId
                            select c.ContentName;

                // Yields null when no Contents row has the id; SingleOrDefault throws if more than
                // one does.
                return (query.SingleOrDefault());
            }
        }

        public static string GetWebGameUrl(int contentId)
        {
            using (var dc = new PingEntities())
            {
                // Takes the first ContentFiles row for the content with no ordering, so with
                // several files the returned path is not fixed; with none the method returns null.
                var query = dc.ContentFiles.FirstOrDefault(c => c.ContentId == contentId);
                return (query == null ? null : query.FilePath);
            }
        }

        /// <summary>
        /// Builds a WebGame from the content's texts in the given language, using the "Name" entry
        /// as title and "ShortDescription" as description, each an empty string when missing.
        /// </summary>
        public static WebGame GetWebGame(PingEntities dc, int contentId, string languageCode)
        {

            var text = GetContentTexts(dc, contentId, languageCode);

            // A null text set yields no WebGame at all, which GetWebGames then filters out.
            if (text == null) return null;

            // SingleOrDefault throws if two texts share the same key.
            var title = text.SingleOrDefault(t => t.Key.Equals("Name"));
            var shortDesc = text.SingleOrDefault(t => t.Key.Equals("ShortDescription"));

            return new WebGame
                       {
                           ContentId = contentId,
                           Title = title == null ? "" : title.Text,
                           ShortDescription = shortDesc == null ? "" : shortDesc.Text                           
                       };

        }

        /// <summary>
        /// Chooses one of three filters for the portal's list group: with isAndroidPhone, only
        /// master-list contents whose ContentGames row has PlatformSupportID 2 or 3, ignoring
        /// handsetId; a negative handsetId adds no filter beyond portal and group; otherwise
        /// contents must be in the master list and mapped to the handset.
        /// </summary>
        public static IEnumerable<int> GetGamesByGroup(PingEntities dc, int portalId, string groupId, int pageNumber, int itemCount, int handsetId, bool isAndroidPhone=false, bool isIOS=false)
        {
            IQueryable<int> contents = null;

            if (isAndroidPhone)
            {
                var contentIdList = GetContentInMasterList(dc, portalId);

                contents = from clp in dc.ContentListPriorities
                           join cg in dc.ContentGames on clp.ContentID equals cg.ContentID
                           where clp.PortalID == portalId && clp.ListGrp.Equals(groupId) && contentIdList.Contains(clp.ContentID) && (cg.PlatformSupportID == 2 || cg.PlatformSupportID == 3)
                           orderby clp.Priority
                           select clp.ContentID;                

            }


            else if (handsetId<0)
            {
                // Negative handset id: every content of the portal's group, with no master-list or
                // handset check.
                contents = from clp in dc.ContentListPriorities
                           where clp.PortalID == portalId && clp.ListGrp.Equals(groupId)
                           orderby clp.Priority
                           select clp.ContentID;
            }
            else
            {
                var contentInMasterList = GetContentInMasterList(dc, portalId);

                contents = from clp in dc.ContentListPriorities
                           join hm in dc.HandsetGmeCtntMaps on clp.ContentID equals hm.ContentID
                           where clp.PortalID == portalId && clp.ListGrp.Equals(groupId) && contentInMasterList.Contains(clp.ContentID) && hm.HandsetID.Equals(handsetId)
                           orderby clp.Priority
                           select clp.ContentID;

            }

            // contents is set by exactly one of the three branches before paging.
            return contents.Skip(pageNumber * itemCount).Take(itemCount).ToList();

        }

        /// <summary>
        /// One page of the portal's master-list ("M") games in the category, in priority order.
        /// Same handset and Android rules as GetGamesByGroup.
        /// </summary>
        public static IEnumerable<int> GetGamesByCategory(PingEntities dc, int portalId, int categoryId, int pageNumber, int itemCount, int handsetId, bool isAndroidPhone = false)
        {
            // Selects the ContentGame behind each category link, so a game linked twice to the
            // category would enter the join below twice.
            var games = from cgc in dc.ContentGameCategories
                        where cgc.GmeCatgID == categoryId
                        select cgc.ContentGame;

            return GetMasterListGames(dc, portalId, games, pageNumber, itemCount, handsetId, isAndroidPhone);
        }

        /// <summary>
        /// One page of the portal's master-list ("M") games of the provider, in priority order.
        /// </summary>
        public static IEnumerable<int> GetGamesByProvider(PingEntities dc, int portalId, int providerId, int pageNumber, int itemCount, int handsetId, bool isAndroidPhone = false)
        {
            var games = dc.ContentGames.Where(cg => cg.ProviderID == providerId);

            return GetMasterListGames(dc, portalId, games, pageNumber, itemCount, handsetId, isAndroidPhone);
        }

        /// <summary>
        /// Shared by the category and provider lookups: joins the given games with the portal's "M"
        /// priority rows, then adds either the platform filter or a handset check; the handset
        /// check uses Any rather than a join, so several mapping rows don't repeat a content.
        /// </summary>
        private static List<int> GetMasterListGames(PingEntities dc, int portalId, IQueryable<ContentGame> games, int pageNumber, int itemCount, int handsetId, bool isAndroidPhone)
        {
            var contents = from clp in dc.ContentListPriorities
                           join cg in games on clp.ContentID equals cg.ContentID
                           where clp.PortalID == portalId && clp.ListGrp.Equals("M")
                           select new { clp, cg };

            // Because this branch comes first, isAndroidPhone true skips the handset check even
            // when handsetId is non-negative.
            if (isAndroidPhone)
            {
                contents = contents.Where(c => c.cg.PlatformSupportID == 2 || c.cg.PlatformSupportID == 3);
            }
            else if (handsetId >= 0)
            {
                // A negative handset id turns off the handset filter, as in GetGamesByGroup.
                contents = contents.Where(c => dc.HandsetGmeCtntMaps.Any(hm => hm.ContentID == c.clp.ContentID && hm.HandsetID == handsetId));
            }

            // Ordering and paging come after filtering, so a page counts only rows that passed:
            // pageNumber 0 with itemCount 20 gives the first 20 matching ids.
            return contents.OrderBy(c => c.clp.Priority).Select(c => c.clp.ContentID)
                .Skip(pageNumber * itemCount).Take(itemCount).ToList();
        }

        /// <summary>
        /// One page of the category's games for a web game portal, with their texts.
        /// </summary>
        public static List<WebGame> GetWebGames(int portalId, int categoryId, string languageCode, int pageNumber, int pageSize)
        {
            using (var dc = new PingEntities())
            {
                // Passing -1 and the default isAndroidPhone drops both handset and platform
                // filters; ToList runs every deferred GetWebGame call while dc is still open, and
                // games without texts are dropped, so a page can hold fewer than pageSize items.
                return GetGamesByCategory(dc, portalId, categoryId, pageNumber, pageSize, -1)
                    .Select(id => GetWebGame(dc, id, languageCode))
                    .Where(g => g != null)
                    .Select(g => { g.CategoryId = categoryId; return g; })
                    .ToList();
            }
        }

        /// <summary>
        /// A random game of the portal's list group with the price class, mapped to the handset;
        /// games the msisdn has already bought are left out while others remain. Zero when none.
        /// </summary>
        public static int GetRandomContent(int portalId, string msisdn, string groupId, string priceClass, int handsetId)
        {
            using (var dc = new PingEntities())
            {
                // The default portal's price class for a content, when present, overrides the
                // game's own PriceClass in the match below.
                int defaultPortalId = DAPortal.GetDefaultPortalId(portalId);

                // portalClass is the first price class row of the default portal for the content,
                // or null, in which case the game's own class is compared; Distinct removes
                // repeats the joins produce when a content has several handset mapping rows.
                var contentIds = (from clp in dc.ContentListPriorities
                                  join hm in dc.HandsetGmeCtntMaps on clp.ContentID equals hm.ContentID
                                  join cg in dc.ContentGames on clp.ContentID equals cg.ContentID
                                  let portalClass = dc.PortalContentPriceClasses
                                      .Where(pc => pc.PortalID == defaultPortalId && pc.ContentID == clp.ContentID)
                                      .Select(pc => pc.PriceClass).FirstOrDefault()
                                  where clp.PortalID == portalId && clp.ListGrp.Equals(groupId) && hm.HandsetID == handsetId
                                        && (portalClass ?? cg.PriceClass) == priceClass
                                  select clp.ContentID).Distinct().ToList();

                // Only paid orders of this msisdn on this portal count as bought.
                var bought = dc.PreDownloadOrders
                    .Where(o => o.PortalID == portalId && o.Msisdn == msisdn && o.IsPaid)
                    .Select(o => o.ContentID).Distinct().ToList();

                // Example: contentIds {5, 7} and bought {5} leave {7}; if bought is {5, 7},
                // notBought is empty and both stay candidates.
                var notBought = contentIds.Except(bought).ToList();
                if (notBought.Count > 0)
                {
                    contentIds = notBought;
                }

                if (contentIds.Count == 0)
                {
                    return 0;
                }

                // Next(Count) gives an index from 0 to Count - 1, so each remaining id is equally
                // likely.
                return contentIds[new System.Random().Next(contentIds.Count)];
            }
        }

    }
}
