/*
 * Serves a content item's stored image as an HTTP response, optionally scaled down to a requested
 * width and/or height. Get loads the image record for the portal, content id and key, and falls
 * back once to the "Tall0" key when nothing is found. A found image is checked against the
 * request's modification date; the server then sends either 304 Not Modified or the bytes with a
 * content type and cache headers. Resizing decodes the bytes with System.Drawing, computes a
 * target size, and re-encodes the result only when the target is a real downscale.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using TalvoLio.Data;
using System;
using System.IO;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest;
using TalvoLio.Helpers;
using TalvoLio.Web.Helpers;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    public class GameImageController : RestControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GameImageController));

        /// <summary>
        /// Overload without a language; it reads the default language code and delegates to the
        /// five-argument Get.
        /// </summary>
        public HttpResponseMessage Get(int contentId, string key, int? height = null, int? width = null)
        {
            string language = GetDefaultLanguageCode();
            return Get(contentId, key, language, height, width);
        }

        public HttpResponseMessage Get(int contentId, string key, string languageCode, int? height, int? width)
        {
            // Just force the rest controller always return "en" language. Later on we can change it when necessary.
            languageCode = "en";
            // The portal id passed to the data layer comes from
            // DAPortal.GetDefaultPortalId(PortalId), not from PortalId directly.
            var image = DataAccess.GetContentImage(DAPortal.GetDefaultPortalId(PortalId), contentId, key, languageCode);
            if (image == null || image.ImageData == null)
            {
                return TryGetDefaultFormatContent(contentId, key, languageCode, height, width);
            }
            // When Helper.IsModifiedSince reports no change since LastUpdatedDate, a bodiless 304
            // is returned and no image is decoded or resized.
            if (!Helper.IsModifiedSince(Request, image.LastUpdatedDate))
            {
                return Request.CreateResponse(HttpStatusCode.NotModified);
            }
            else
            {
                return ResponsePictureFromDB(image, height, width);
            }
        }

        private HttpResponseMessage TryGetDefaultFormatContent(int contentId, string key, string languageCode, int? height, int? width)
        {//the fallback is only once, it means we try only one time
         // otherwise, if there is no Tall0 exists, it will crach
            if (key != "Tall0")
            {
                log.WarnFormat("Game Picture not found or no access rights: contentId [{0}] key [{1}] languageCode [{2}]. Tall0 will be used", contentId, key, languageCode);
                // Re-enters Get with the same size and language, so a found Tall0 image goes
                // through the same 304 check, resizing and cache headers as the requested key.
                return Get(contentId, "Tall0", languageCode, height, width);
            }
            else
            {
                var message = String.Format("Picture not found or no access rights: contentId [{0}] key [{1}] languageCode [{2}]", contentId, key, languageCode);
                log.WarnFormat(message);
                return Request.CreateResponse(HttpStatusCode.NotFound);
            }
        }

        private string GetCloudUrl(ContentImage imageEntry)
        {
            return "http://cloud.images.example/Images/" + imageEntry.FilePath.Replace(@"D:\ftproot\ellanor\Games\", "").Replace(@"\", "/");
        }

        private HttpResponseMessage ResponsePictureFromCloud(string cloudUrl)
        {
            var response = (HttpResponseMessage)null;
            response = new HttpResponseMessage()
                          {
                              StatusCode = HttpStatusCode.Found,
                              Headers = { Location = new Uri(cloudUrl) }
                          };
            return response;
        }

        private HttpResponseMessage ResponsePictureFromDB(ContentImage imageEntry, int? height, int? width)
        {
            log.DebugFormat(@"ResponsePictureFromDB ContentId[{0}] height[{1}] width[{2}]", imageEntry.ContentId, height, width);
            var response = Request.CreateResponse(HttpStatusCode.OK);
            if (IsResizeRequired(imageEntry, height, width))
            {
                response.Content = new ByteArrayContent(GetResizedImage(imageEntry.ImageData, width, height));
            }
            else
            {
                response.Content = new ByteArrayContent(imageEntry.ImageData);
            }
            // The media subtype comes from the stored Encoding lowercased, e.g. "PNG" gives
            // "image/png".
            response.Content.Headers.ContentType = new MediaTypeHeaderValue(string.Format("image/{0}", imageEntry.Encoding.ToLower()));
            // Cache headers use the same LastUpdatedDate that the IsModifiedSince check compares
            // against.
            Helper.SetCacheControl(response, imageEntry.LastUpdatedDate);
            return response;
        }

        /// <summary>
        /// Compares only the dimensions that were requested, e.g. a 200x100 image asked for width
        /// 200 alone needs no resize and its bytes are sent as stored.
        /// </summary>
        private static bool IsResizeRequired(ContentImage image, int? resizeHeight, int? resizeWidth)
        {
            if ((resizeWidth.HasValue == false) && resizeHeight.HasValue == false)
            {
                return false;
            }

            if (resizeWidth.HasValue && resizeHeight.HasValue)
            {
                return (image.Width != resizeWidth.Value) || (image.Height != resizeHeight.Value);
            }
            else if (resizeWidth.HasValue == false)
            {
                return image.Height != resizeHeight;
            }
            return image.Width != resizeWidth.Value;
        }

        private static byte[] GetResizedImage(byte[] imageData, int? width, int? height)
        {
            if ((width.HasValue == false) && height.HasValue == false)
            {
                return imageData;
            }
            using (var image = GetImage(imageData))
            {
                // With only one dimension given, the other is scaled to keep the aspect ratio;
                // with both, the exact size is used.
                var resizedSize = GetImageSize(image.Width, image.Height, width, height);
                // Never upscales: an empty or larger target returns the original bytes unchanged.
                if (resizedSize.Width < 1 || resizedSize.Height < 1 || resizedSize.Width > image.Width || resizedSize.Height > image.Height)
                {
                    return imageData;
                }
                // The Bitmap constructor creates the target-sized canvas, and the image is then
                // redrawn onto it with bicubic interpolation for smoother downscaling.
                using (var resizedImage = new Bitmap(image, resizedSize))
                {
                    using (var graphics = Graphics.FromImage(resizedImage))
                    {
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(image, 0, 0, resizedSize.Width, resizedSize.Height);
                    }

                    // Saving in the decoded image's RawFormat keeps the output in the same format
                    // as the input bytes.
                    return GetImageData(resizedImage, image.RawFormat);
                }
            }
        }

        private static Image GetImage(byte[] imageData)
        {
            var imgStream = new MemoryStream(imageData);
            // The image is decoded from a stream over the given byte array.
            return Image.FromStream(imgStream);
        }

        private static byte[] GetImageData(Image image, ImageFormat imageFormat)
        {
            using (var imgStream = new MemoryStream())
            {
                image.Save(imgStream, imageFormat);
                return imgStream.ToArray();
            }
        }

        /// <summary>
        /// Returns the size to draw; GetResizedImage rejects results that are zero-sized or larger
        /// than the original.
        /// </summary>
        private static Size GetImageSize(int orignalWidth, int originalHeight, int? width, int? height)
        {
            if (width.HasValue == false && height.HasValue == false)
                throw new ApplicationException("Both width and height were not specified.");
            if (width.HasValue && height.HasValue)
                return new Size(width.Value, height.Value);

            if (!height.HasValue)
            {
                //set passed width, calculate height.
                double imgRatio = ((double)width.Value) / orignalWidth;
                // Example: a 400x300 original with width 200 gives ratio 0.5 and height 150; the
                // int cast truncates, so width 100 on a 300x200 original gives 66.
                var newHeight = (int)(originalHeight * imgRatio);
                return new Size(width.Value, newHeight);
            }
            else
            {
                //set passed height, calculate width
                double imgRatio = ((double)height.Value) / originalHeight;
                // Example: an 800x600 original with height 300 gives ratio 0.5 and width 400.
                var newWidth = (int)(orignalWidth * imgRatio);
                return new Size(newWidth, height.Value);
            }
        }
    }
}
