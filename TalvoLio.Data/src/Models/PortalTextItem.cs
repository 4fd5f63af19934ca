/*
 * Holds one text entry per Key and LanguageCode, with a Priority.
 */
namespace TalvoLio.Data.Models
{
	public class PortalTextItem
	{
		public string Key { get; set; }
		public string LanguageCode { get; set; } // ab, en, en-US,...
		public string Text { get; set; }
		public int Priority { get; set; }
	}
}
