/*
 * Reads and writes video content records, and each public method opens its own PingEntities
 * context and disposes it before returning. Creating a video inserts a Content row and then a
 * ContentVideo row keyed by that content's ID, with empty file names that SyncVideoName later
 * fills in. The list methods collect content IDs from list priorities, categories or paid
 * pre-download orders, and turn each ID into a VideoInfo through GetVideoText. Some of them also
 * mark purchases through IsPurchased. The other helpers map an image type or resolution to a
 * stored file name and build paths, URLs, MIME types and prices from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Core;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using System.Configuration;
using System.Web.Configuration;
using System.Text.RegularExpressions;
using log4net;

namespace TalvoLio.Data
{
    public static class VideoRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (VideoRepository));

        /// <summary>
        /// Matches ContentName exactly as written and returns true when at least one Content row
        /// has that name, so duplicate names still give true.
        /// </summary>
        public static bool IsContentExist(string contentName)
        {
            using (var context = new PingEntities())
            {
                return context.Contents.Any(c => c.ContentName.Equals(contentName));
            }
        }

        /// <summary>
        /// The same existence check, made against the primary key ID instead of the name.
        /// </summary>
        public static bool IsContentExist(int contentId)
        {
            using (var context = new PingEntities())
            {
                return context.Contents.Any(c => c.ID.Equals(contentId));
            }
        }

        /// <summary>
        /// Inserts a Content and its ContentVideo companion and returns the new content ID. All
        /// image and video name columns start as empty strings, so the lookups below return ""
        /// rather than null until SyncVideoName sets them.
        /// </summary>
        public static int CreateVideoContent(string contentName)
        {
            using (var content = new PingEntities())
            {
                var video = new Content
                {
                    ContentName = contentName,
                    ContentType = 3,
                    CreateDate = DateTime.Now,
                    LastUpdated = DateTime.Now,
                    ProviderID = 0,
                    IsActive = true,
                    BaseRate = 0,
                    OffsetRate = 0,
                    Exclusive = false,
                    Rating = 0,
                    MigrateLevel = 0
                };

                content.Contents.AddObject(video);
                // This save has to come before the ContentVideo is built, because video.ID is read
                // for its ContentID below and gets its stored value from this save.
                content.SaveChanges();

                var contentVideo = new ContentVideo
                {
                    ContentID = video.ID,
                    ContentDesc = video.ContentName,
                    PriceClass = "S",
                    Image128 = "",
                    Image512 = "",
                    Image1334 = "",
                    Image1920 = "",
                    Video144p = "",
                    Video240p = "",
                    Video360p = "",
                    Video480p = "",
                    Video720p = "",
                    Video1080p = ""
                };

                content.ContentVideos.AddObject(contentVideo);
                // The two saves are separate, so a failure here leaves the Content row from the
                // first save in place.
                content.SaveChanges();

                return video.ID;
            }
        }

        /// <summary>
        /// Overwrites all ten file name columns of the ContentVideo for contentId at once, so
        /// passing null or "" for one argument clears that column. Does nothing when no row exists,
        /// and SingleOrDefault throws if more than one row has this ContentID.
        /// </summary>
        public static void SyncVideoName(int contentId, 
            string image128Name, string image512Name, string image1334Name, string image1920Name, 
            string video144pName, string video240pName, string video360pName, string video480pName, string video720pName, string video1080pName)
        {
            using (var context = new PingEntities())
            {
                var contentVideo = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);
                if (contentVideo == null)
                    return;

                contentVideo.Image128 = image128Name;
                contentVideo.Image512 = image512Name;
                contentVideo.Image1334 = image1334Name;
                contentVideo.Image1920 = image1920Name;
                contentVideo.Video144p = video144pName;
                contentVideo.Video240p = video240pName;
                contentVideo.Video360p = video360pName;
                contentVideo.Video480p = video480pName;
                contentVideo.Video720p = video720pName;
                contentVideo.Video1080p = video1080pName;

                context.SaveChanges();
            }
        }

        public static VideoInfo GetVideoText(int contentId, string language)
        {
            using (var context = new PingEntities())
            {
                var texts = context.ContentTexts
                    .Where(c => c.ContentId == contentId && c.LanguageCode.Equals(language))
                    .ToList();

                var title = texts.SingleOrDefault(t => t.Key.Equals("Title"));
                var fullDescription = texts.SingleOrDefault(t => t.Key.Equals("LongDescription"));
                var shortDescription = texts.SingleOrDefault(t => t.Key.Equals("ShortDescription"));
                var wapDescription = texts.SingleOrDefault(t => t.Key.Equals("WapDescription"));
                var copyright = texts.SingleOrDefault(t => t.Key.Equals("Copyright"));

                var contentVideo = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);

                return new VideoInfo
                {
                    Id = contentId,
                    LanguageCode = language,
                    Title = title == null ? "" : title.Text,
                    FullDescription = fullDescription == null ? "" : fullDescription.Text,
                    ShortDescription = shortDescription == null ? "" : shortDescription.Text,
                    WapDescription = wapDescription == null ? "" : wapDescription.Text,
                    Copyright = copyright == null ? "" : copyright.Text,
                    BannerImage = contentVideo == null ? "" : contentVideo.Image1334,
                    Image = contentVideo == null ? "" : contentVideo.Image128
                };
            }
        }

        /// <summary>
        /// Queries only the Title text, and turns null or empty into "" so callers never receive
        /// null.
        /// </summary>
        public static string GetVideoTitle(int contentId, string language)
        {
            using (var context = new PingEntities())
            {
                var title = context.ContentTexts
                    .Where(t => t.ContentId == contentId &&  t.Key.Equals("Title") && t.LanguageCode.Equals(language))
                    .Select(t => t.Text)
                    .SingleOrDefault();

                if (string.IsNullOrEmpty(title))
                    title = "";

                return title;
            }
        }

        /// <summary>
        /// Unlike GetVideoTitle, this returns null when no LongDescription row exists for the
        /// language.
        /// </summary>
        public static string GetFullDescription(int contentId, string language)
        {
            using (var context = new PingEntities())
            {
                return context.ContentTexts
                    .Where(t => t.ContentId == contentId && t.Key.Equals("LongDescription") && t.LanguageCode.Equals(language))
                    .Select(t => t.Text)
                    .SingleOrDefault();
            }
        }

        /// <summary>
        /// Joins ContentVideos to ContentListPriorities on ContentID and keeps the rows for this
        /// portal with list group "M" and the given category. A content listed more than once for
        /// the portal in that group therefore appears more than once. Each ID then costs one
        /// GetVideoText call with its own context, and results keep the order the query returned
        /// them in.
        /// </summary>
        public static List<VideoInfo> GetVideoContents(int portalId, int category, string language)
        {
            using (var context = new PingEntities())
            {
                var contentIds = context.ContentVideos
                    .Join(context.ContentListPriorities, v => v.ContentID, l => l.ContentID, (v, l) => new { v, l })
                    .Where(h => h.l.PortalID == portalId && h.l.ListGrp.Equals("M") && h.v.CategoryId == category)
                    .Select(h => h.v.ContentID)
                    .ToList();

                return contentIds.Select(id => GetVideoText(id, language)).ToList();
            }
        }

        /// <summary>
        /// Every paid pre-download order of this msisdn on the portal becomes a VideoInfo with
        /// IsPurchased set to true, and text defaults to "en". A content with two paid orders
        /// appears twice.
        /// </summary>
        public static List<VideoInfo> GetPurchasedContents(int portalId, string msisdn, string language = "en")
        {
            using (var context = new PingEntities())
            {
                var contentIds = context.PreDownloadOrders
                    .Where(t => t.PortalID == portalId && t.Msisdn.Equals(msisdn)
                                 && t.IsPaid)
                    .Select(t => t.ContentID)
                    .ToList();

                var videoCollection = new List<VideoInfo>();
                foreach (var id in contentIds)
                {
                    videoCollection.Add(GetVideoText(id, language));
                }

                foreach (var video in videoCollection)
                {
                    video.IsPurchased = true; 
                }

                return videoCollection;
            }
        }

        /// <summary>
        /// True when any paid order matches the portal, msisdn and content together. Unpaid orders
        /// are ignored.
        /// </summary>
        public static bool IsPurchased(int portalId, string msisdn, int contentId)
        {
            using (var context = new PingEntities())
            {
                var purchased = context.PreDownloadOrders
                    .Any(t => t.PortalID == portalId && t.Msisdn.Equals(msisdn)
                              && t.ContentID == contentId && t.IsPaid);

                return purchased;
            }
        }

        /// <summary>
        /// Counts list-priority rows for the portal and list group, not distinct contents.
        /// </summary>
        public static int GetVideoCount(int portalId, string listGroup)
        {
            using (var context = new PingEntities())
            {
                var videoCount = context.ContentListPriorities
                    .Count(c => c.PortalID == portalId && c.ListGrp.Equals(listGroup));

                return videoCount;
            }
        }

        /// <summary>
        /// Asks the five-argument overload for every entry of the list group by passing the full
        /// row count as the limit.
        /// </summary>
        public static List<VideoInfo> GetVideoContents(int portalId, string msisdn, string listGroup, string language)
        {
            using (var context = new PingEntities())
            {
                var videoCount = context.ContentListPriorities.Count(c => c.PortalID == portalId && c.ListGrp.Equals(listGroup));
                return GetVideoContents(portalId, msisdn, listGroup, language, videoCount);
            }
        }

        /// <summary>
        /// IDs come from the list priorities sorted by ascending Priority and cut to count.
        /// Example: priorities 5, 1 and 3 with count 2 give the contents with priority 1 and then
        /// 3, and a count of 0 gives an empty list.
        /// </summary>
        public static List<VideoInfo> GetVideoContents(int portalId, string msisdn, string listGroup, string language, int count)
        {
            using (var context = new PingEntities())
            {
                var contentIds = context.ContentListPriorities
                    .Where(c => c.PortalID == portalId && c.ListGrp.Equals(listGroup))
                    .OrderBy(c => c.Priority)
                    .Take(count)
                    .Select(c => c.ContentID)
                    .ToList();

                var videoCollection = new List<VideoInfo>();
                foreach (var id in contentIds)
                {
                    videoCollection.Add(GetVideoText(id, language));
                }

                // With a null or blank msisdn, IsPurchased keeps its VideoInfo default. Otherwise
                // each item runs its own IsPurchased query.
                if (!string.IsNullOrWhiteSpace(msisdn))
                {
                    foreach (var video in videoCollection)
                    {
                        video.IsPurchased = IsPurchased(portalId, msisdn, video.Id);
                    }
                }

                return videoCollection;
            }
        }

        /// <summary>
        /// Builds a backslash-separated file path from the ContentSourcePath setting, the content's
        /// ContentPath and one image name. imageType picks the column: 1 is Image128, 2 is
        /// Image512, 3 is Image1334 and 4 is Image1920. Any other value, or a missing ContentVideo,
        /// returns null. Example: type 3 gives ContentSourcePath, a backslash, ContentPath, a
        /// backslash and the Image1334 name.
        /// </summary>
        public static string GetImageSourceUrl(int contentId, int imageType)
        {
            using (var context = new PingEntities())
            {
                var sourcePath = WebConfigurationManager.AppSettings["ContentSourcePath"];
                
                var contentVideo = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);
                if (contentVideo == null)
                    return null;

                string imageName;

                switch (imageType)
                {
                    case 1:
                        imageName = contentVideo.Image128;
                        break;
                    case 2:
                        imageName = contentVideo.Image512;
                        break;
                    case 3:
                        imageName = contentVideo.Image1334;
                        break;
                    case 4:
                        imageName = contentVideo.Image1920;
                        break;
                    default:
                        return null;
                }

                return string.Format(@"{0}\{1}\{2}", sourcePath, contentVideo.ContentPath, imageName);
            }
        }

        /// <summary>
        /// Builds a forward-slash URL from the VideoContentUrl setting, the content ID and the
        /// Image1334 name, using the ID where GetImageSourceUrl uses ContentPath. With no matching
        /// row the name part is empty, so the result ends in a slash, for example base/42/.
        /// </summary>
        public static string GetImageUrl(int contentId)
		{
            var baseUrl = ConfigurationManager.AppSettings["VideoContentUrl"];

			using (var context = new PingEntities())
			{
                var imageNames = context.ContentVideos
                    .Where(c => c.ContentID == contentId)
                    .Select(c => c.Image1334)
                    .SingleOrDefault();

                return string.Format("{0}/{1}/{2}", baseUrl, contentId, imageNames);
			}
		}

        /// <summary>
        /// Maps the resolution to its stored file name, sets mimeType from that name and returns
        /// VideoContentUrl/contentId/filename. mimeType is set to "" before any early return, so a
        /// missing row or an unmatched resolution gives null with an empty MIME type. Example:
        /// content 42 whose Video480p is clip.mp4 gives the base URL followed by /42/clip.mp4, with
        /// video/mp4.
        /// </summary>
        public static string GetVideoUrl(int contentId, VideoResolution resolution, out string mimeType)
        {
            mimeType = "";
            var baseUrl = ConfigurationManager.AppSettings["VideoContentUrl"];

            using (var context = new PingEntities())
            {
                var contentVideo = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);
                if (contentVideo == null)
                    return null;

                string filename;

                switch (resolution)
                {
                    case VideoResolution.Video144p:
                        filename = contentVideo.Video144p;
                        break;
                    case VideoResolution.Video240p:
                        filename = contentVideo.Video240p;
                        break;
                    case VideoResolution.Video360p:
                        filename = contentVideo.Video360p;
                        break;
                    case VideoResolution.Video480p:
                        filename = contentVideo.Video480p;
                        break;
                    case VideoResolution.Video720p:
                        filename = contentVideo.Video720p;
                        break;
                    case VideoResolution.Video1080p:
                        filename = contentVideo.Video1080p;
                        break;
                    default:
                        return null;
                }

                mimeType = GetMimeType(filename);

                return string.Format("{0}/{1}/{2}", baseUrl, contentId, filename);
            }
        }

        /// <summary>
        /// Uses the same resolution-to-column mapping as GetVideoUrl but returns the bare stored
        /// name. Returns null for a missing row or an unmatched resolution.
        /// </summary>
        public static string GetFilename(int contentId, VideoResolution resolution)
        {
            using (var context = new PingEntities())
            {
                var contentVideo = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);
                if (contentVideo == null)
                    return null;

                switch (resolution)
                {
                    case VideoResolution.Video144p:
                        return contentVideo.Video144p;
                    case VideoResolution.Video240p:
                        return contentVideo.Video240p;
                    case VideoResolution.Video360p:
                        return contentVideo.Video360p;
                    case VideoResolution.Video480p:
                        return contentVideo.Video480p;
                    case VideoResolution.Video720p:
                        return contentVideo.Video720p;
                    case VideoResolution.Video1080p:
                        return contentVideo.Video1080p;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Searches anywhere in the name for the mp4 pattern first and then the 3gp pattern, and
        /// the first match wins. Anything else, including null or blank input, gives "".
        /// </summary>
        public static string GetMimeType(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
                return "";

            if (Regex.IsMatch(filename, ".mp4"))
                return "video/mp4";

            if (Regex.IsMatch(filename, ".3gp"))
                return "video/3gpp";

            return "";
        }

        /// <summary>
        /// Works in two steps: it reads the content's PriceClass from ContentVideos, then projects
        /// the portal's master price for that class into a Price. Returns null when the content has
        /// no ContentVideo or no price row exists for that portal and class. More than one match in
        /// either step makes SingleOrDefault throw.
        /// </summary>
        public static IPrice GetContentPrice(int portalId, int contentId)
        {
            using (var context = new PingEntities())
            {
                string priceClass;

                priceClass = context.ContentVideos
                    .Where(v => v.ContentID == contentId)
                    .Select(v => v.PriceClass)
                    .SingleOrDefault();

                if (priceClass == null)
                    return null;

                return context.PortalMasterPrices
                    .Where(c => c.PortalID == portalId && c.PriceClass.Equals(priceClass))
                    .Select(c => new Price()
                    {
                        Amount = c.Price,
                        Currency = c.Currency
                    })
                    .SingleOrDefault();
            }    
        }

        /// <summary>
        /// Returns null when no Content has this ID.
        /// </summary>
        public static string GetContentName(int contentId)
        {
            using (var context = new PingEntities())
            {
                var content = context.Contents.SingleOrDefault(c => c.ID == contentId);

                return content != null ? content.ContentName : null;
            }
        }

        /// <summary>
        /// Returns the ContentPath that GetImageSourceUrl places between the source path and the
        /// image name, or null when no ContentVideo exists.
        /// </summary>
        public static string GetContentPath(int contentId)
        {
            using (var context = new PingEntities())
            {
                var content = context.ContentVideos.SingleOrDefault(c => c.ContentID == contentId);

                return content != null ? content.ContentPath : null;
            }
        }

        /// <summary>
        /// Unlike the SingleOrDefault lookups, this allows several paid orders for the same msisdn,
        /// portal and content. It returns the one with the latest CreateDate, or null when none of
        /// them is paid.
        /// </summary>
        public static PreDownloadOrder GetOrderTransaction(int portalId, string msisdn, int contentId)
        {
            using (var context = new PingEntities())
            {
                var order = context.PreDownloadOrders
                    .Where(t => t.Msisdn.Equals(msisdn) 
                        && t.PortalID == portalId && t.ContentID == contentId && t.IsPaid)
                    .OrderByDescending(t => t.CreateDate)
                    .FirstOrDefault();

                return order;
            }
        }
    }
}
