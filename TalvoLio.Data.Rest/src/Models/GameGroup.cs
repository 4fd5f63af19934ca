/*
 * Carries a content group's string id with its name in one language.
 */
using TalvoLio.Data.Ping;

namespace TalvoLio.Data.Rest.Models
{
    public class GameGroup
    {
        public string ContentGroupId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
    }
}
