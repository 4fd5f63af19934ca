/*
 * Carries a game provider's id and localized name for one language, with a related content id.
 */
using System.ComponentModel;

namespace TalvoLio.Data.Rest.Models
{
	public class GameProvider
	{
        public int GameProviderId { get; set; }

        public string LanguageCode { get; set; }
        public string Name { get; set; }

        [DefaultValue(null)]
        public int ContentId { get; set; }
	}
}
