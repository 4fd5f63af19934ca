/*
 * Resolves portal text keys to text, falling back across languages. The texts sit in one static
 * list shared by all callers and threads. GetList loads that list from DataAccess on first use and
 * keeps it until ClearCache sets it to null.
 */
using System.Linq;
using System.Collections.Generic;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Data
{
    public class PortalTextCache
    {
        private static object _Lock = new object();
        private static readonly ILog Log = LogManager.GetLogger(typeof(PortalTextCache));
        
        private static List<PortalTextItem> PortalTexts;

        /// <summary>
        /// Rows with the key are ordered with the requested language first and the default language
        /// next; other languages keep list order. Example: rows "de","en","fr", request "fr",
        /// default "en" gives "fr"; without "fr" it gives "en".
        /// </summary>
        public static string GetText(int portalId, string key, string language)
        {
            var defaultLanguage = DataAccess.GetDefaultLanguageCode(portalId);

            var list = GetList(portalId);
            
            //first; try to find both language and key with a value and take the first one.
            //if that is not found; fall back on the default language
            var result = list
                .Where(t => t.Key == key)
                .OrderBy(t => t.LanguageCode != language)
                .ThenBy(t => t.LanguageCode != defaultLanguage)
                .FirstOrDefault();

            // Returns an empty string when no row has the key in any language.
            return result == null ? "" : result.Text;
        }

        public static void ClearCache()
        {
            PortalTexts = null;
        }

        private static List<PortalTextItem> GetList(int portalId)
        {
            // The check is repeated inside the lock, so only one thread loads; the outer check
            // skips locking once loaded.
            if (PortalTexts == null)
            {
                lock (_Lock)
                {
                    if (PortalTexts == null)
                    {
                    Log.InfoFormat("Getting portal text list for portal:{0}", portalId);
                        PortalTexts = DataAccess.GetAllPortalText(portalId);
                    }
                }
            }

            return PortalTexts;

        }
    }
}
