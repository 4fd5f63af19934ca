/*
 * Game lookups over the PingEntities Entity Framework context. One picks a random game from a
 * portal's prioritized list for a handset. Another ranks a portal's master-list games by paid
 * downloads, first among buyers of a given game and then across the whole portal. The rest fetch
 * platform, file-path and handset details. Most methods create and dispose their own context, but
 * GetGamesByRandom's sibling GetSimilarGamesByContentId and the two-argument GetHandset use the
 * caller's context, so the caller must keep it open until they return.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TalvoLio.Data.Ping;
using System.Data.Objects;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Returns a random content ID for the portal and handset, or 0 when nothing matches. Each
        /// call creates a new Random.
        /// </summary>
        public static int GetGamesByRandom(int portalId, string groupId, int handsetId, bool tryMasterList = false)
        {
			using (PingEntities dc = new PingEntities())
			{
				var portalHandsetEntries = from clp in dc.ContentListPriorities
						join hm in dc.HandsetGmeCtntMaps on clp.ContentID equals hm.ContentID
						where clp.PortalID == portalId && hm.HandsetID == handsetId
						orderby clp.Priority
						select new { clp, hm };

				// The priority ordering stays on the query, so the group filter and Skip below
				// pick from entries in priority order.
				var contentGroups = portalHandsetEntries.Select(d => new { d.clp.ContentID, d.clp.ListGrp });
				
				var random = new Random();
				var randomIndex = 0;

				// This query is deferred, so Any, Count and Skip each send a separate database
				// query. For example, with 3 matching entries randomIndex is 0, 1 or 2, and
				// Skip(2) returns the third entry by priority.
				var lstPreferences = contentGroups.Where(g => g.ListGrp.Equals(groupId)).Select(g => g.ContentID);

				//choose from top x group x list
				if (lstPreferences.Any())
				{
					randomIndex = random.Next(0, lstPreferences.Count());
					return lstPreferences.Skip(randomIndex).FirstOrDefault();
				}

				//if tryMasterList is enabled, choose from x group master list if group - non master list preferences not found
				else if (tryMasterList && !groupId.Equals("M"))
				{
					// This fallback to the "M" group runs only when tryMasterList is set. If "M"
					// is also empty, Next(0, 0) returns 0 and FirstOrDefault yields 0.
					lstPreferences = contentGroups.Where(g => g.ListGrp.Equals("M")).Select(g => g.ContentID);
					randomIndex = random.Next(0, lstPreferences.Count());
					return lstPreferences.Skip(randomIndex).FirstOrDefault();
				}

				// Reached when the requested group is empty and no fallback applies.
				return 0;
			}
		}

        /// <summary>
        /// Returns at most itemCount content IDs. The list is materialized before returning, so the
        /// caller may dispose dc afterwards.
        /// </summary>
        public static IEnumerable<int> GetSimilarGamesByContentId(PingEntities dc, int portalId, int similarContentId, int pageNumber, int itemCount, int handsetId, bool isAndroidPhone = false)
        {
            // Setting NoTracking on the caller's context also changes it for any later
            // PreDownloadOrders queries on that context. Rows read here are not attached to it.
            dc.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;

            // Distinct MSISDNs of paying buyers of similarContentId. This stays a subquery and is
            // not loaded into memory.
            var downloadedUsers = dc.PreDownloadOrders
                                            .Where(e => e.ContentID == similarContentId && e.PortalID == portalId && e.IsPaid)
                                            .Select(e => e.Msisdn)
                                            .Distinct();

			IQueryable<int> portalMasterList = null;

			// On Android, candidate games are master-list games with platform support ID 2 or 3,
			// whatever the handset. Otherwise they must be mapped to handsetId.
			if (isAndroidPhone)
			{
				var listedGames = from clp in dc.ContentListPriorities
						join cg in dc.ContentGames on clp.ContentID equals cg.ContentID
						select new { clp, cg };

				portalMasterList = listedGames.Where(h => 
												h.clp.PortalID == portalId
												&& h.clp.ListGrp.Equals("M")
												&& (h.cg.PlatformSupportID == 2 || h.cg.PlatformSupportID == 3)
												)
										.Select(h => h.clp.ContentID);
			}
			else
			{
				var listedHandsetGames = from clp in dc.ContentListPriorities
						join hm in dc.HandsetGmeCtntMaps on clp.ContentID equals hm.ContentID
						select new { clp, hm };

				var masterListEntries = listedHandsetGames.Where(h =>
											h.clp.PortalID == portalId
											&& h.clp.ListGrp.Equals("M")
											&& h.hm.HandsetID == handsetId
											);

				portalMasterList = masterListEntries.OrderBy(h => h.clp.Priority).Select(h => h.clp.ContentID);
			}

            // Counts paid downloads of master-list games among users who also paid for
            // similarContentId.
            var portalPreferenceTable = dc.PreDownloadOrders.Where(e => e.PortalID == portalId && 
																	e.IsPaid &&
																	e.ContentID != similarContentId &&
																	downloadedUsers.Contains(e.Msisdn) &&
																	portalMasterList.Contains(e.ContentID)
																	)
                                                            .GroupBy(p => p.ContentID)
                                                            .Select(g => new { ContentId = g.Key, PaidDownloadCount = g.Count()});
   
			// Games bought by users who also bought the reference game, most-bought first.
			var preferenceDownloads =  from preferences in portalPreferenceTable
										orderby preferences.PaidDownloadCount descending
										select preferences.ContentId;
			
			//order by paid download count
			var portalCategoryTable = dc.PreDownloadOrders.Where(e => e.PortalID == portalId && e.IsPaid &&
																	e.ContentID != similarContentId &&
																	portalMasterList.Contains(e.ContentID))
														.GroupBy(p => p.ContentID)
														.Select(g => new { ContentId = g.Key, PaidDownloadCount = g.Count() });
			
			// The same ranking across all paying users of the portal. It fills the result when the
			// narrower list is short.
			var categoryDownloads = from categories in portalCategoryTable
									orderby categories.PaidDownloadCount descending
									select categories.ContentId;

			// Union drops duplicates, so a game in both rankings is returned once. ToList runs the
			// whole query.
			return preferenceDownloads.Union(categoryDownloads).Take(itemCount).ToList();
        }

        /// <summary>
        /// Checks only against the PlatformSupport.Android value, not the other values the Android
        /// branch above accepts.
        /// </summary>
        public static bool IsGameAndroidSupported(int contentId)
        {
            using (PingEntities dc = new PingEntities())
                return dc.ContentGames.Any(c => c.ContentID == contentId && c.PlatformSupportID == (int)PlatformSupport.Android);
        }

        /// <summary>
        /// Returns game file url
        /// </summary>
        /// <param name="contentId"></param>
        /// <param name="handsetId"></param>
        /// <returns></returns>
        public static string GetAppStoreUrl(int contentId, int handsetId)
        {
            using (PingEntities dc = new PingEntities())
            {
                // SingleOrDefault returns null when no mapping exists and throws if more than one
                // matches.
                HandsetGmeCtntMap map = dc.HandsetGmeCtntMaps.SingleOrDefault(m => m.ContentID == contentId && m.HandsetID == handsetId);
                return map == null ? null : map.GameFileName;
            }
        }

        public static string GetItunesUrl(int contentId)
        {
            using (PingEntities dc = new PingEntities())
            {
                // Same null-or-throw behavior, for the file row keyed "iTunes".
                ContentFile f = dc.ContentFiles.SingleOrDefault(c => c.ContentId == contentId && c.Key == "iTunes");
                return f == null ? null : f.FilePath;
            }
        }

		/// <summary>
		/// Opens its own context and delegates to the overload, so the Handset it returns is
		/// detached once that context is disposed.
		/// </summary>
		public static Handset GetHandset(int id)
		{
			using (PingEntities dc = new PingEntities())
				return GetHandset(id, dc);
		}

		public static Handset GetHandset(int id, PingEntities dc)
        {
            return dc.Handsets.SingleOrDefault(h => h.ID == id);
        }
    }
}
