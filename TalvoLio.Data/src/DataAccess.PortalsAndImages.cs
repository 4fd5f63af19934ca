using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Data
{
    /// <summary>
    /// Exposes static methods that can be used to access data.
    /// </summary>
    public static partial class DataAccess
    {
        /// <summary>
        /// Logs the payment confirm.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="requestUrl">The request URL.</param>
        /// <param name="responseResult">The response result.</param>
        public static void LogPaymentConfirm(int portalId, string requestUrl, string responseResult)
        {
            // The timestamp is local server time, not UTC.
            var logPaymentConfirm = new LogPaymentConfirm {CreatedDate = DateTime.Now, PortalId = portalId, RequestURl = requestUrl, ResponseResult = responseResult};
            using (var context = new PingEntities())
            {
                context.AddToLogPaymentConfirms(logPaymentConfirm);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Gets the config for monitoring purChaseDate
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <returns></returns>
        public static MonitoringConfig GetMonitoringConfig(int portalId, DateTime monitoringExecutionTime)
        {
            try
            {
                using (var context = new PingEntities())
                {
                    var query = context.MonitoringConfigs.Where(c => c.PortalID == portalId);
                    // Count() on an IQueryable never returns a null query, but it does run a
                    // separate COUNT query each time it is called, so this block hits the database
                    // up to three times.
                    if (query == null || query.Count() == 0)
                    {
                        return null;
                    }

                    if (query.Count() == 1)
                    {
                        return query.FirstOrDefault();
                    }

                    // With more than one row for the portal, the daytime window is read from the
                    // first row only, so every row of a portal should carry the same
                    // DaytimeStartHour and DaytimeEndHour. The start hour is inclusive and the end
                    // hour exclusive: with 8 and 20, an execution at 19:59 is daytime and one at
                    // 20:00 is not.
                    bool isDayTime = monitoringExecutionTime.Hour >= query.First().DaytimeStartHour && monitoringExecutionTime.Hour < query.First().DaytimeEndHour;
                    // SingleOrDefault throws if two rows share the same IsDayTime value, and that
                    // exception is wrapped below; if no row matches the computed flag, null is
                    // returned.
                    return query.Where(c => c.IsDayTime == isDayTime).SingleOrDefault();
                }
            }
            catch (Exception e)
            {
                // Any failure, including the duplicate-row case above, comes out as an
                // ApplicationException with the portal id, and the original exception is kept as
                // the inner one.
                throw new ApplicationException(String.Format("Monitoring configuration of portal [{0}] cannot be retrieved", portalId), e);
            }
        }

        /// <summary>
        /// Inserts the or update msisdn uid map.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="msisdn">The msisdn.</param>
        public static void InsertOrUpdateMsisdnUidMap(int portalId, string uid, string msisdn)
        {
            using (var context = new PingEntities())
            {
                // FirstOrDefault tolerates duplicate rows for a portal and MSISDN here, while
                // GetUidFromMsisdn and GetAccessToken use SingleOrDefault and throw on such
                // duplicates.
                var records = context.MsisdnUidMaps.Where(e => e.PortalID == portalId && e.Msisdn == msisdn).FirstOrDefault();

                if (records == null)
                {
                    // A new map is created without an AccessToken; UpdateAccessToken only ever
                    // updates existing rows.
                    context.AddToMsisdnUidMaps(new MsisdnUidMap { PortalID = portalId, Msisdn = msisdn, Uid = uid, CreateDate = DateTime.Now });
                    context.SaveChanges();
                }
                //regardless of ping11 or ping750, we always update an+pay info because user gets assigned a new unique identifier everytime he enters ping
                else if (string.Compare(records.Uid, uid) != 0)
                {
                    records.Uid = uid;
                    records.UpdateDate = DateTime.Now;
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Updates the access token.
        /// </summary>
        /// <param name="portalId">The portal Id.</param>
        /// <param name="msisdn">The msisdn.</param>
        /// <param name="accessToken">The access token.</param>
        public static void UpdateAccessToken(int portalId, string msisdn, string accessToken)
        {
            using (var context = new PingEntities())
            {
                var record = context.MsisdnUidMaps.Where(m => m.PortalID == portalId && m.Msisdn == msisdn).FirstOrDefault();
                // No row is created when the MSISDN is unknown, so the token is silently dropped;
                // callers should map the uid first.
                if (record == null)
                {
                    return;
                }

                // Saving is skipped when the token is unchanged, which avoids a database round
                // trip.
                if (record.AccessToken == accessToken)
                {
                    return;
                }

                record.AccessToken = accessToken;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Gets the UID from MSISDN.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="msisdn">The msisdn.</param>
        /// <returns></returns>
        public static string GetUidFromMsisdn(int portalId, string msisdn)
        {
            using (var context = new PingEntities())
            {
                var query = from m in context.MsisdnUidMaps where m.PortalID == portalId && m.Msisdn == msisdn select m;
                var map = query.SingleOrDefault();
                return map == null ? null : map.Uid;
            }
        }

        /// <summary>
        /// Gets the MSISDN from UID.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="uid">The uid.</param>
        /// <returns></returns>
        public static string GetMsisdn(int portalId, string uid)
        {
            using (var context = new PingEntities())
            {
                var query = from m in context.MsisdnUidMaps where m.PortalID == portalId && m.Uid == uid select m;
                // Several MSISDNs sharing one uid for a portal would make SingleOrDefault throw.
                var map = query.SingleOrDefault();
                return map == null ? null : map.Msisdn;
            }
        }

        /// <summary>
        /// Gets the access token.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="msisdn">The msisdn.</param>
        /// <returns></returns>
        public static string GetAccessToken(int portalId, string msisdn)
        {
            using (var context = new PingEntities())
            {
                var record = context.MsisdnUidMaps.Where(m => m.PortalID == portalId && m.Msisdn == msisdn).SingleOrDefault();
                return record != null ? record.AccessToken : null;
            }
        }

        /// <summary>
        /// Subscribes to newsletter.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="msisdn">The msisdn.</param>
        public static void SubscribeToNewsletter(int portalId, string msisdn)
        {
            using (var context = new PingEntities())
            {
                // The insert is done by a context function, so no SaveChanges is needed; its
                // duplicate handling is defined by that function, not here.
                context.AddNewsletter(portalId, msisdn);
            }
        }

        /// <summary>
        /// Unsubscribes from newsletter.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="msisdn">The msisdn.</param>
        public static void UnsubscribeFromNewsletter(int portalId, string msisdn)
        {
            using (var context = new PingEntities())
            {
                context.DeleteNewsletter(portalId, msisdn);
            }
        }

        /// <summary>
        /// Gets the portal.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <returns></returns>
        public static PortalExtended GetPortal(int portalId)
        {
            using (var context = new PingEntities())
            {
                return GetPortal(context, portalId);
            }
        }

        /// <summary>
        /// Gets the portals.
        /// </summary>
        /// <param name="portalIds">The portal ids.</param>
        /// <returns></returns>
        public static List<PortalExtended> GetPortals(IEnumerable<int> portalIds)
        {
            var portals = new List<PortalExtended>();
            foreach (var portalId in portalIds)
            {
                // Each id opens its own context and runs three queries, so the cost grows linearly
                // with the number of ids; duplicate ids produce duplicate entries.
                portals.Add(GetPortal(portalId));
            }
            return portals;
        }

        /// <summary>
        /// Gets the portals.
        /// </summary>
        /// <returns></returns>
        public static List<Portal> GetPortals()
        {
            using (var dc = new PingEntities())
            {
                // The list is fully materialized before the context is disposed, so lazy
                // navigation properties on the returned portals cannot be loaded afterwards.
                return dc.Portals.ToList();
            }
        }

        private static PortalExtended GetPortal(PingEntities dc, int portalId)
        {
            // Each of the three lookups may return null, and the nulls are passed on unchanged to
            // PortalExtended; SingleOrDefault throws if a portal has duplicate extension or
            // charging rows.
            var portal = dc.Portals.SingleOrDefault(p => p.ID == portalId);
            var portalExtension = dc.PortalExtensions.SingleOrDefault(p => p.PortalId == portalId);
            var chargingApiConfiguration = dc.ChargingApiConfigurations.SingleOrDefault(c => c.PortalId == portalId);

            var portalExtended = new PortalExtended();
            portalExtended.SetPortal(portal);
            portalExtended.SetPortalExtension(portalExtension);
            portalExtended.SetChargingApiConfiguration(chargingApiConfiguration);

            return portalExtended;
        }

        /// <summary>
        /// Gets the name of the portal.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="dc">The datacontext.</param>
        /// <returns></returns>
        public static string GetPortalName(int portalId, PingEntities dc)
        {
            var query = from p in dc.Portals where p.ID == portalId select p.Title;
            return query.SingleOrDefault();
        }

        /// <summary>
        /// Gets the portal extension.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <returns></returns>
        public static PortalExtension GetPortalExtension(int portalId)
        {
            using (var dc = new PingEntities())
            {
                var query = from p in dc.PortalExtensions where p.PortalId == portalId select p;
                return query.SingleOrDefault();
            }
        }

		/// <summary>
		/// Gets the portal theme.
		/// </summary>
		/// <param name="portalId">The portal id.</param>
		/// <returns></returns>
		public static string GetPortalTheme(int portalId)
		{
			using (var dc = new PingEntities())
			{
				var query = from p in dc.PortalExtensions where p.PortalId == portalId select p.Theme;
				var result = query.SingleOrDefault();
				return result;
			}
		}

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="portalId">The portal id.</param>
        /// <param name="url">The URL.</param>
        /// <param name="key">The key.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <param name="isAllowFallback">if set to <c>true</c> [is allow fall back].</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <returns></returns>
        public static PortalPageImage GetImage(int portalId, string url, string key, string cultureName, bool isAllowFallback = true, double? width = null, double? height = null)
        {
            using (var db = new PingEntities())
            {
                IQueryable<PortalPageImage> query = GetImageQuery(db, portalId, url, key, cultureName);

                var images = query.ToList();
                if (images.Count == 0)
                {
                    if (!isAllowFallback)
                    {
                        string message = string.Format("Unable to find image resource [{0}] from database in language [{1}] and URL [{2}].", key ?? string.Empty, cultureName, url);
                        throw new ApplicationException(message);
                    }

                    // Fallback tries the portal's default language; GetFallBackLanguage throws
                    // when the portal has none, even though fallback is allowed.
                    images = GetFallBackImages(db, portalId, url, key, cultureName);
                }

                // When fallback also finds nothing, images is empty here, and the result depends
                // on what GetImage does with an empty sequence. Ordering by Priority runs in
                // memory on the list that was already loaded.
                return GetImage(images.OrderBy(t => t.Priority), width, height);
            }
        }

        public static PortalPageImage GetRandomImage(int portalId, string url, string key, string cultureName, bool isAllowFallback, double? width, double? height)
        {
            using (var db = new PingEntities())
            {
                IQueryable<PortalPageImage> query = GetImageQuery(db, portalId, url, key, cultureName);

                var images = query.ToList();
                var imageCount = images.Count;
                if (imageCount == 0)
                {
                    if (!isAllowFallback)
                    {
                        string message = string.Format("Unable to find image resource [{0}] from database in language [{1}] and URL [{2}].", key ?? string.Empty, cultureName, url);
                        throw new ApplicationException(message);
                    }

                    images = GetFallBackImages(db, portalId, url, key, cultureName);
                }

                // Despite the method name, images are ordered by Priority and handed to the same
                // selection as GetImage, so the result is no different from GetImage.
                return GetImage(images.OrderBy(t => t.Priority), width, height);
            }
        }

        private static List<PortalPageImage> GetFallBackImages(PingEntities db, int portalId, string url, string key, string cultureName)
        {
            PortalPageLanguage fallBackLanguage = GetFallBackLanguage(db, portalId);
            IQueryable<PortalPageImage> fallBackQuery = GetImageQuery(db, portalId, url, key, fallBackLanguage.LanguageCode);
            var fallBackImages = fallBackQuery.ToList();

            if (fallBackImages.Count() == 0)
            {
                // Second fallback step: the default language under the generic route pattern, used
                // when no image is registered for the specific URL in the default language.
                IQueryable<PortalPageImage> fallBackQuery2 = GetImageQuery(db, portalId, "{controller}/{action}/{id}", key, fallBackLanguage.LanguageCode);
                fallBackImages = fallBackQuery2.ToList();
            }

            if (fallBackImages.Count() == 0)
            {
				// An empty result for this key is returned without logging an error; for every
				// other key the error is logged and the empty list is still returned.
				if (key == "midbannerAndroid")
				{
					return fallBackImages;
				}

                string message = string.Format("Unable to find fallBack image resource [{0}] from database in language [{1}] and default language [{2}] and URL [{3}].", key ?? string.Empty, cultureName, fallBackLanguage.LanguageCode, url);
                log.Error(message);
            }
            return fallBackImages;
        }

        /// <summary>
        /// Gets the fall back language.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="portalId">The portal id.</param>
        /// <returns></returns>
        private static PortalPageLanguage GetFallBackLanguage(PingEntities db, int portalId)
        {
            // SingleOrDefault throws if a portal has more than one language marked IsDefault, so
            // at most one default language per portal is expected.
            var defaultLanguage = db.PortalPageLanguages.SingleOrDefault(l => l.PortalId == portalId && l.IsDefault);
            if (defaultLanguage == null)
            {
                string message = string.Format("Unable to find the default language for portal [{0}].", portalId);
                log.Error(message);

                throw new ApplicationException(message);
            }

            return defaultLanguage;
        }

        /// <summary>
        /// Gets the image query.
        /// </summary>
        /// <param name="db">The db.</param>
        /// <param name="portalId">The portal id.</param>
        /// <param name="url">The URL.</param>
        /// <param name="key">The key.</param>
        /// <param name="languageCode">The culture name.</param>
        /// <returns></returns>
        private static IQueryable<PortalPageImage> GetImageQuery(PingEntities db, int portalId, string url, string key, string languageCode)
        {
            // Url is matched ignoring case, but Key and LanguageCode use plain Equals, so how they
            // compare depends on the database collation once translated to SQL. EffectiveDate and
            // ExpireDate are optional; a null bound counts as open, and both bounds are inclusive
            // of the current time.
            return db.PortalPageImages.Where(t => t.PortalId == portalId
                                             && t.Url.ToLower() == url.ToLower()
                                             && t.Key.Equals(key)
                                             && t.LanguageCode.Equals(languageCode)
                                             && (!t.EffectiveDate.HasValue || t.EffectiveDate.HasValue && t.EffectiveDate.Value <= DateTime.Now)
                                             && (!t.ExpireDate.HasValue || t.ExpireDate.HasValue && t.ExpireDate.Value >= DateTime.Now));
        }
    }
}
