/*
 * HtmlHelper extensions that render portal-managed content in the current thread's culture. Text
 * and image lookups key on a portal id, on the request URL passed through
 * RequestHelper.GetUrlWithNoCulture, on a key, and on the neutral culture name. PortalImage and
 * the text helpers use Settings.PortalId, while the image-link helpers look up the default portal
 * for it. CachedPortalText leaves out the URL and reads through PortalTextCache. View helpers
 * return MvcHtmlString, which Razor writes without encoding, and the image helpers return null
 * when no image is found.
 */
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow.Common;

namespace TalvoLio.Web.Rest.Helpers
{
    public static class PortalMvcHelper
    {
        /// <summary>
        /// The string comparison is ordinal and case-sensitive; when the current route's controller
        /// equals the given controller, the button renders as an empty string.
        /// </summary>
        public static MvcHtmlString PortalMenuButton(this HtmlHelper helper, string controller, string description, string link)
        {
            var routeConfig = helper.ViewContext.RequestContext.RouteData.GetRequiredString("controller");

            if (routeConfig == controller) return new MvcHtmlString("");
                      
            return new MvcHtmlString(
                string.Format("<div class=\"category-menu row-fluid gradient-home-categories\">\r\n" +
                    "                    <a href=\"{0}\"><h4> &raquo; {1}</h4></a></div>", link, description));            
        }

        /// <summary>
        /// Returns null when no image exists or when the image has no ImageData; the img tag is
        /// wrapped in an anchor only when image.Link is not blank, and a null Text becomes an empty
        /// alt.
        /// </summary>
        public static MvcHtmlString PortalImage(this HtmlHelper helper, string key, bool isAllowFallback, string imageServiceUrlPrefix, string elementId, string style)
        {
            string url = RequestHelper.GetUrlWithNoCulture(
                RequestHelper.GetUrl(), System.Threading.Thread.CurrentThread.CurrentCulture);

            PortalPageImage image = DataAccess.GetImage(
                Settings.PortalId, url, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture), isAllowFallback);
            if (image == null) 
                return null;
            if (image.ImageData == null) 
                return null;

            // No width or height is passed, so the plain path is returned; for example,
            // application path "/app", prefix "/img" and id 5 give "/app/img/5".
            var imageUrl = GetImageLink(imageServiceUrlPrefix, image);

            if(!string.IsNullOrWhiteSpace(image.Link))
                return new MvcHtmlString(string.Format(
                    "<a href='{0}'><img id='{1}' src='{2}' alt='{3}' style='{4}' /></a>", 
                    image.Link, elementId, imageUrl, image.Text ?? string.Empty, style));
            
            return new MvcHtmlString(string.Format(
                "<img id='{0}' src='{1}' alt='{2}' style='{3}' />", 
                elementId, imageUrl, image.Text ?? string.Empty, style));
        }

        /// <summary>
        /// Culture-aware portal text
        /// </summary>
        public static MvcHtmlString PortalText(this HtmlHelper helper, string key)
        {
            // Same lookup as the two-argument overload, with the outer paragraph kept.
            return helper.PortalText(key, false);
        }

        public static MvcHtmlString PortalText(this HtmlHelper helper, string key, bool removeHtmlTag)
        {
            string url = RequestHelper.GetUrlWithNoCulture(
                RequestHelper.GetUrl(), System.Threading.Thread.CurrentThread.CurrentCulture);

            string text = DataAccess.GetText(
                Settings.PortalId, url, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture));

            // When requested, the text goes through StringHelper.RemoveOuterParagraphTag before it
            // is wrapped.
            if (removeHtmlTag) text = TalvoLio.Helpers.StringHelper.RemoveOuterParagraphTag(text);

            return new MvcHtmlString(text);
        }

        /// <summary>
        /// These non-extension overloads do the same lookup for callers without an HtmlHelper and
        /// return a plain string.
        /// </summary>
        public static string PortalText(string key)
        {
            return PortalText(key, false);
        }

        public static string PortalText(string key, bool removeHtmlTag)
        {
            string url = RequestHelper.GetUrlWithNoCulture(
                RequestHelper.GetUrl(), System.Threading.Thread.CurrentThread.CurrentCulture);

            string text = DataAccess.GetText(
                Settings.PortalId, url, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture));

            if (removeHtmlTag) text = TalvoLio.Helpers.StringHelper.RemoveOuterParagraphTag(text);

            return text;
        }

        /// <summary>
        /// Culture-aware cached portal text
        /// </summary>
        public static MvcHtmlString CachedPortalText(this HtmlHelper helper, string key, bool removeHtmlTag = false)
        {
            // The URL is not part of this lookup, so a given key yields the same text on every
            // page of the portal and culture.
            string text = PortalTextCache.GetText(Settings.PortalId, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture));
            if(removeHtmlTag) return new MvcHtmlString(TalvoLio.Helpers.StringHelper.RemoveOuterParagraphTag(text));
            return new MvcHtmlString(text);
        }

        /// <summary>
        /// Culture-aware portal image link.
        /// </summary>
        public static MvcHtmlString PortalImageLink(this HtmlHelper helper, string key)
        {
            // Unlike PortalImage, this helper does not check ImageData, because only Link and Text
            // are rendered.
            string url = RequestHelper.GetUrlWithNoCulture(
            RequestHelper.GetUrl(), System.Threading.Thread.CurrentThread.CurrentCulture);

            //hard coded: shared image need to get from main portal
            PortalPageImage image = DataAccess.GetImage(
                DAPortal.GetDefaultPortalId(Settings.PortalId), 
                url, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture));

            if (image == null)
                return null;

            return new MvcHtmlString(
                string.Format("<a href='{0}'><h5>{1}</h5></a>", image.Link, image.Text ?? string.Empty));
        }

        /// <summary>
        /// Unlike the one-argument overload, the text sits directly in the anchor with no h5, and
        /// the style goes on the anchor.
        /// </summary>
        public static MvcHtmlString PortalImageLink(this HtmlHelper helper, string key, string style)        
        {
            string url = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), System.Threading.Thread.CurrentThread.CurrentCulture);

            PortalPageImage image = DataAccess.GetImage(DAPortal.GetDefaultPortalId(Settings.PortalId), url, key, CultureHelper.GetNeutralCultureName(System.Threading.Thread.CurrentThread.CurrentCulture));

            if (image == null) return null;

            return new MvcHtmlString(
                string.Format("<a href='{0}' style='{2}'>{1}</a>", image.Link, image.Text ?? string.Empty, style)); 
        }

        /// <summary>
        /// Builds application path + prefix + "/" + id and appends optional size parameters; width
        /// 120 alone gives "?w=120", and width 120 with height 80 gives "?w=120&amp;h=80".
        /// </summary>
        private static string GetImageLink(string imageServiceUrl, PortalPageImage image, double? width = null, double? height = null)
        {
            if (image == null) return null;
            string imagePath = string.Format("{0}{1}/{2}", RequestHelper.GetApplicationPath(), imageServiceUrl, image.Id);    

            var widthStr = width.HasValue ? string.Format("w={0}", width.Value) : string.Empty;
            var heightStr = height.HasValue ? string.Format("h={0}", height.Value) : string.Empty;

            if (string.IsNullOrWhiteSpace(widthStr) && string.IsNullOrWhiteSpace(heightStr))
            {
                return imagePath;
            }

            if (!string.IsNullOrWhiteSpace(widthStr) && !string.IsNullOrWhiteSpace(heightStr))
            {
                return string.Format("{0}?{1}&{2}", imagePath, widthStr, heightStr);
            }

            // there IS at least one
            return string.Format("{0}?{1}", imagePath, (string.IsNullOrWhiteSpace(widthStr) ? heightStr : widthStr));
        }
    }
}
