/*
 * GetGameCategory runs the private view query twice, first with the requested language code and
 * then with "en". It builds a placeholder, and logs a warning, only when both queries return null.
 */
using System.Linq;
using TalvoLio.Data.Ping;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;

namespace TalvoLio.Web.Rest.Helpers
{
    public partial class ControllerHelper
    {
        /// <summary>
        /// The category of a game, named in the given language, else in English like GetGame.
        /// Never null: a game without category gets an empty name.
        /// </summary>
        public static GameCategory GetGameCategory(PingEntities dc, int contentId, string languageCode)
        {
            // When languageCode is already "en", a miss runs the same query twice; the fallback
            // helps only when the requested language has no row.
            var category = GetGameCategoryOrNull(dc, contentId, languageCode) ?? GetGameCategoryOrNull(dc, contentId, "en");
            if (category == null)
            {
                log.WarnFormat("No category found for game [{0}] language [{1}]", contentId, languageCode);
                // The placeholder keeps the requested language code rather than "en", and
                // GameCategoryId is left unset.
                return new GameCategory { ContentId = contentId, LanguageCode = languageCode, Name = string.Empty };
            }
            return category;
        }

        private static GameCategory GetGameCategoryOrNull(PingEntities dc, int contentId, string languageCode)
        {
            // No OrderBy is applied, so when several rows match a content and language, the
            // database decides which one FirstOrDefault returns.
            return dc.viwGetContentGameCategoryShortDspts
                .Where(c => c.ContentID == contentId && c.Lang.Equals(languageCode))
                .Select(c => new GameCategory
                {
                    GameCategoryId = c.GmeCatgID,
                    LanguageCode = c.Lang,
                    Name = c.Dspt,
                    ContentId = c.ContentID
                })
                .FirstOrDefault();
        }
    }
}
