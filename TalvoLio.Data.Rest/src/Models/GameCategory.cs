/*
 * Carries a game category's id and its localized name for one language code, plus a related
 * content id.
 */
using TalvoLio.Data.Ping;
using System.ComponentModel;

namespace TalvoLio.Data.Rest.Models
{
    public class GameCategory
    {
        public int GameCategoryId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        [DefaultValue(null)]
        public int ContentId { get; set; }
    }

   
}
