/*
 * Renders portal-managed fragments as partial views: Text and Image look up content by portal, the
 * current URL without its culture, a key and the neutral culture name, then hand the result to the
 * view through ViewData; SubscribeAd shows a subscription popup at most once per session.
 */
using System.Globalization;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using DataAccess = TalvoLio.Data.DataAccess;

namespace TalvoLio.Web.Rest.Controllers
{
    public class PortalPageController : ControllerBase
    {
        #region Text

        public ActionResult Text(string key)
        {
            int portalId = this.PortalId;
            string url = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), CultureInfo.CurrentCulture);
            var text = DataAccess.GetText(portalId, url, key, CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), true);
            this.ViewData["text"] = text;
            return this.PartialView();
        }
        #endregion
        #region Image

        public ActionResult Image(string key, bool isAllowFallback, string imageServiceUrlPrefix, string elementId, string style)
        {
            string url = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), CultureInfo.CurrentCulture);
            PortalPageImage img = DataAccess.GetImage(this.PortalId, url, key, CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), isAllowFallback);
            var src = GetImageLink(imageServiceUrlPrefix, img);
            this.ViewData["src"] = src;
            this.ViewData["alt"] = (img.Text ?? string.Empty);
            // Blank or whitespace links become null, so the view can tell an image with no link
            // from one that has a link.
            this.ViewData["href"] = !string.IsNullOrWhiteSpace(img.Link) ? img.Link : null;
            this.ViewData["elementId"] = elementId;
            this.ViewData["style"] = style;
            return this.PartialView();
        }

        /// <summary>
        /// Builds application path + service prefix + "/" + image id, adding w and h only when
        /// given; e.g. width 100 alone gives ".../42?w=100", width 100 and height 50 give
        /// ".../42?w=100&amp;h=50". Image passes neither size, so it gets the bare path.
        /// </summary>
        private static string GetImageLink(string imageServiceUrl, PortalPageImage image, double? width = null, double? height = null)
        {
            var relativeUrl = $"{RequestHelper.GetApplicationPath()}{imageServiceUrl}/{image.Id}";
            // Set up image resize parameters
            string w = width.HasValue ? string.Format("w={0}", width.Value) : string.Empty;
            string h = height.HasValue ? string.Format("h={0}", height.Value) : string.Empty;
            // With neither size, the plain path is returned; otherwise both parts are joined with
            // "&", or whichever one is present is used alone.
            if (string.IsNullOrWhiteSpace(w) && string.IsNullOrWhiteSpace(h))
                return relativeUrl;
            else
                return !string.IsNullOrWhiteSpace(w) && !string.IsNullOrWhiteSpace(h)
                    ? $"{relativeUrl}?{w}&{h}"
                    : $"{relativeUrl}?{(string.IsNullOrWhiteSpace(w) ? h : w)}";
        }

        #endregion

        #region subscribe ad

        /// will be true if user not subscribed, will be false if user subscribed. AdvertisementAlreadyDisplayed in PSession prevents the ad being displayed more than once.
        public ActionResult SubscribeAd()
        {
            // The popup needs an unsubscribed user, no earlier display in this session, and
            // pictureAvailable to return true; the flag is set before rendering, so later requests
            // skip the popup.
            var showSubscribePopup = !PSession.User.IsSubscribed;
            if (showSubscribePopup && !PSession.AdvertisementAlreadyDisplayed && pictureAvailable())
            {
                PSession.AdvertisementAlreadyDisplayed = true;
                ViewData["subscribe_popup"] = showSubscribePopup;
                return PartialView();
            }
            else
            {
                // MVC turns a null action result into an empty result, so the calling page gets no
                // popup markup.
                return null;
            }

        }

        private static bool pictureAvailable()
        {
            return false;
        }
        #endregion
    }
}
