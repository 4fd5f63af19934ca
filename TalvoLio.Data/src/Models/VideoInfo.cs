/*
 * Carries one video's localized texts, image paths and purchase flag, with no behavior of its own.
 */
namespace TalvoLio.Data.Models
{
    public class VideoInfo
    {
        public int Id { get; set; }
        public string LanguageCode { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string FullDescription { get; set; }
        public string WapDescription { get; set; }
        public string Copyright { get; set; }
        public string Image { get; set; }
        public string BannerImage { get; set; }
        public bool IsPurchased { get; set; }
    }
}
