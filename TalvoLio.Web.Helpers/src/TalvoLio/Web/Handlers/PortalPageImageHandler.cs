/*
 * Serves page images stored in the database at URLs ending in "/<id>". It answers 404 for a
 * missing image or missing bytes and 304 when the browser's If-Modified-Since is later than the
 * image's update time. It can resize on the fly from the w and h query parameters. The database
 * row is loaded before the cache check, and the image bytes are resized only when the requested
 * size differs from the stored one.
 */
namespace TalvoLio.Web.Handlers
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Web;
    using log4net;
    
    using TalvoLio.Data;
    using TalvoLio.Data.Ping;
    using TalvoLio.Web.Helpers;

    public class PortalPageImageHandler : IHttpHandler
    {
        /// <summary>
        /// Captures the digits after the last slash at the end of the path, so "/images/page/42"
        /// gives 42.
        /// </summary>
        private static readonly Regex regex = new Regex("/(?<id>\\d+$)");

        private static readonly ILog log = LogManager.GetLogger(typeof(PortalPageImageHandler));

        public bool IsReusable
        {
            // The handler keeps no per-request state, so ASP.NET may reuse one instance.
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            int imageId = GetImageId(context);
            var image = GetImage(imageId);

            if (image == null)
            {
                ResponseHelper.SetResponse(context.Response, HttpStatusCode.NotFound);
                return;
            }

            // The cache check comes before reading and resizing the bytes, so a 304 skips that
            // work.
            if (IsBrowserHasCachedVersion(context, image))
            {
                ResponseHelper.SetResponse(context.Response, HttpStatusCode.NotModified);
                return;
            }

            var imageData = GetImageData(image);
            if (imageData == null)
            {
                ResponseHelper.SetResponse(context.Response, HttpStatusCode.NotFound);
                return;
            }

            if (IsResizeRequired(context, image))
            {
                imageData = GetResizedImage(imageData, GetImageWidth(context), GetImageHeight(context));
            }

            context.Response.Clear();
            // Disabling buffering streams the bytes directly instead of collecting the whole
            // response first.
            context.Response.BufferOutput = false;
            context.Response.AddHeader("Content-Type", GetContentType(image));
            context.Response.BinaryWrite(imageData);
        }

        /// <summary>
        /// Resizes only when a requested dimension differs from the stored one. A non-numeric w or
        /// h throws a FormatException from int.Parse.
        /// </summary>
        private static bool IsResizeRequired(HttpContext context, PortalPageImage image)
        {
            var queryString = context.Request.QueryString; 
            if (!queryString.HasKeys())
            {
                return false;
            }

            int? requestedWidth = null;
            if (!string.IsNullOrWhiteSpace(queryString["w"]))
            {
                requestedWidth = int.Parse(queryString["w"]);   
            }

            int? requestedHeight = null;
            if (!string.IsNullOrWhiteSpace(queryString["h"]))
            {
                requestedHeight = int.Parse(queryString["h"]);
            }

            if (!requestedWidth.HasValue && !requestedHeight.HasValue)
            {
                return false;
            }

            if (requestedWidth.HasValue && requestedHeight.HasValue)
            {
                return image.Width != requestedWidth.Value || image.Height != requestedHeight.Value;
            }
            
            if (!requestedWidth.HasValue)
            {
                // Height only: for example, h=100 on an image stored at 100 pixels high needs no
                // resize.
                return image.Height != requestedHeight.Value;
            }

            return image.Width != requestedWidth.Value;
        }

        private static int GetImageId(HttpContext context)
        {
            return GetImageId(context.Request.CurrentExecutionFilePath);
        }

        private static int GetImageId(string url)
        {
            var matches = regex.Matches(url);

            if (matches.Count > 1)
            {
                throw new ApplicationException("More than 1 match.");
            }

            if (matches.Count == 0)
            {
                // A path without a trailing numeric segment throws, so the request fails instead
                // of returning 404.
                throw new ApplicationException("Unable to retrieve image ID from URL.");
            }

            string imageIdAsString = matches[0].Groups["id"].Value;
            return int.Parse(imageIdAsString);
        }

        private static PortalPageImage GetImage(int imageId)
        {
            using (var entities = new PingEntities())
            {
                // SingleOrDefault returns null when no row matches and throws if several rows
                // share the ID.
                return entities.PortalPageImages.SingleOrDefault(i => i.Id == imageId);             
            }
        }

        private static byte[] GetImageData(PortalPageImage image)
        {
            if (image == null)
            {
                return null;
            }

            return image.ImageData;
        }

        private static bool IsBrowserHasCachedVersion(HttpContext context, PortalPageImage image)
        {
            return RequestHelper.IsBrowserHasCachedVersion(context.Request, image.LastUpdatedDate);
        }

        private static string GetContentType(PortalPageImage image)
        {
            // Derived from the stored encoding name, so "PNG" gives "image/png".
            return string.Format("image/{0}", image.Encoding.ToLower());
        }

        private static int? GetImageWidth(HttpContext context)
        {
            var queryString = context.Request.QueryString;
            if (!queryString.HasKeys())
            {
                return null;
            }

            string width = queryString["w"];

            if (string.IsNullOrWhiteSpace(width))
            {
                return null;
            }

            return int.Parse(width);
        }

        private static int? GetImageHeight(HttpContext context)
        {
            var queryString = context.Request.QueryString;
            if (!queryString.HasKeys())
            {
                return null;
            }

            string height = queryString["h"];

            if (string.IsNullOrWhiteSpace(height))
            {
                return null;
            }

            return int.Parse(height);
        }

        /// <summary>
        /// The width and height come from the query string. With neither given, the original bytes
        /// are returned.
        /// </summary>
        private static byte[] GetResizedImage(byte[] imageData, int? width, int? height)
        {
            if (!width.HasValue && !height.HasValue)
            {
                return imageData;
            }

            using (Image originalImage = GetImage(imageData))
            {
                // Example: an 800x600 original with w=200 gives a ratio of 0.25, which yields
                // 200x150.
                Size newImageSize = GetImageSize(originalImage.Width, originalImage.Height, width, height);

                // Never upscales: an empty or larger target returns the original bytes unchanged.
                if (newImageSize.Width < 1 || newImageSize.Height < 1 || newImageSize.Width > originalImage.Width || newImageSize.Height > originalImage.Height)
                {
                    return imageData;
                }

                // The Bitmap constructor already scales. Redrawing with bicubic interpolation
                // replaces that first pass with a higher-quality one.
                using (Image newImage = new Bitmap(originalImage, newImageSize))
                {
                    using (Graphics g = Graphics.FromImage(newImage))
                    {
                        // Change quality to better approximate original image.
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                        g.DrawImage(originalImage, 0, 0, newImageSize.Width, newImageSize.Height);
                    }

                    // The output keeps the original's format (for example JPEG stays JPEG), which
                    // keeps it consistent with the Content-Type taken from the stored encoding.
                    return GetImageData(newImage, originalImage.RawFormat);
                }
            }
        }

        /// <summary>
        /// The stream stays open for the image's lifetime, as GDI+ requires.
        /// </summary>
        private static Image GetImage(byte[] imageData)
        {
            var memStream = new MemoryStream(imageData);
            return Image.FromStream(memStream);
        }

        private static byte[] GetImageData(Image image, ImageFormat imageFormat)
        {
            using (var memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, imageFormat);     
                return memoryStream.ToArray();
            }
        }

        private static Size GetImageSize(int orignalWidth, int originalHeight, int? width, int? height)
        {
            if (!width.HasValue && !height.HasValue)
            {
                throw new ApplicationException("Both width and height were not specified.");
            }

            // When both dimensions are given, they are used as they are, and the aspect ratio is
            // not preserved.
            if (width.HasValue && height.HasValue)
            {
                return new Size(width.Value, height.Value);
            }
            
            if (!height.HasValue)
            {
                double widthAspectRatio = (double) width.Value / orignalWidth;
                // The cast truncates. Example: 333x100 with w=100 gives a ratio of about 0.3003,
                // and a height of 30.03 becomes 30.
                int newHeight = (int)(originalHeight * widthAspectRatio);

                return new Size(width.Value, newHeight);
            }

            double heightAspectRatio = (double) height.Value / originalHeight;
            int newWidth = (int)(orignalWidth * heightAspectRatio);
            return new Size(newWidth, height.Value);
        }
    }
}
