/*
 * Serves a content item's image from a configured content directory, choosing the file by a key
 * such as "thumbnail" or "gameplay0". Get looks up the content's name and first tries the file
 * given by the primary naming scheme. If that file is absent, it tries an alternate, size-based
 * name and returns whichever file exists first.
 */
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;


namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class ImageController : Controller
    {

        public ActionResult Get(int contentId, string key)
        {
            var root = WebConfigurationManager.AppSettings["WebGame_ContentDirectory"];

            var contentName = DataAccess.GetContentName(contentId);

            // ko can custom cho tung operator
            var filename = GetFilename(contentName, key);
            // Paths take the form root\contentName\Assets\Screens\filename. For example, name
            // "Foo" with key "gameplay1" first tries Foo_screenshot_1.gif, then Foo_160x240_2.gif.
            var path = GetPath(contentName, filename, root);

            //chua ton tai thi ko tinh ghep
            if (System.IO.File.Exists(path) == true)
            {
                return File(path, "image/jpeg");
            }

            //tinh ghep
            filename = GetFilenameEx(contentName, key);
            path = GetPath(contentName, filename, root);

            if (System.IO.File.Exists(path) == true)
            {
                return File(path, "image/jpeg");
            }

            // When neither file exists, which includes any key that neither naming scheme knows,
            // the action returns null.
            return null;
        }

        public ActionResult GetCategoryImage(int categoryId, string key)
        {
            var root = WebConfigurationManager.AppSettings["WebGame_ContentDirectory"];

            return null;
        }

        private static string GetPath(string contentName, string filename, string directory)
        {
            return string.Format("{0}\\{1}\\Assets\\Screens\\{2}", directory, contentName, filename);
        }

        /// <summary>
        /// Keys are matched case-sensitively, and any unrecognised key yields null.
        /// </summary>
        private string GetFilename(string contentName, string key)
        {
            switch (key)
            {
                case "thumbnail":
                    return contentName + "_thumbnail_0.gif";
                case "image":
                    return contentName + "_image_0.gif";
                case "banner":
                    return contentName + "_banner_0.gif";
                case "gameplay0":
                    return contentName + "_screenshot_0.gif";
                case "gameplay1":
                    return contentName + "_screenshot_1.gif";
                case "gameplay2":
                    return contentName + "_screenshot_2.gif";
            }

            return null;
        }

        /// <summary>
        /// Alternate names number screenshots from 1, so gameplay0 maps to _1. "banner" has no
        /// alternate name here and yields null.
        /// </summary>
        private string GetFilenameEx(string contentName, string key)
        {
            switch (key)
            {
                case "thumbnail":
                    return contentName + "_thumbnail_320x240.gif";
                case "image":
                    return contentName + "_320x480.gif";
                case "gameplay0":
                    return contentName + "_160x240_1.gif";
                case "gameplay1":
                    return contentName + "_160x240_2.gif";
                case "gameplay2":
                    return contentName + "_160x240_3.gif";
            }

            return null;
        }
    }
}
