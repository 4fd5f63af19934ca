/*
 * Holds one game's localized texts for the REST layer; Extensions.ConvertToModel fills it from
 * keyed text rows, one property per key, apart from ContentId, LanguageCode and Category.
 */
using TalvoLio.Data.Ping;

namespace TalvoLio.Data.Rest.Models
{
    public class Game
    {
        public int ContentId { get; set; }
        public string LanguageCode { get; set; }
        public string Category { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string Wap { get; set; }

        public string Control { get; set;}
        public string Copyright { get; set; }
        public string Feature { get; set; }
        public string Help { get; set; }
        public string Name { get; set; }

    }
}
