/*
 * Flat data holder for a game's content ID, its category and its display text.
 */
namespace TalvoLio.Data.Rest.Models
{
	public class WebGame
	{
		public int ContentId { get; set; }
		public string Name { get; set; }
		public int CategoryId { get; set; }
		public string CategoryName { get; set; }
		public string Title { get; set; }
		public string ShortDescription { get; set; }
	}
}
