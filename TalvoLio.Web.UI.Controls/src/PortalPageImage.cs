/*
 * Renders a portal image as an img tag, wrapped in an anchor when the stored image has a link.
 * Render looks up the image record through DataAccess.GetImage, using the portal, the page URL
 * without its culture part, the key and the neutral culture name. GetImageLink then builds the src
 * from the application path, the service prefix and the image id, adding the control's width and
 * height as query parameters. The control's inline styles are copied onto the image.
 */
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using log4net;
using Ping = TalvoLio.Data.Ping;

namespace TalvoLio.Web.UI.Controls {
    public class PortalPageImage: WebControl {
        private static readonly ILog log = LogManager.GetLogger(typeof (PortalPageImage));

        /// <summary>
        /// These defaults match the DefaultValue attributes on the two properties.
        /// </summary>
        public PortalPageImage() {
            IsAllowFallback = true;
            ImageServiceUrlPrefix = "portalimage";
        }

        public int PortalId { get; set; }

        public string Key { get; set; }

        [DefaultValue(true)]
        public bool IsAllowFallback { get; set; }

        /// <summary>
        /// Default is portalimage.
        /// Don't start with /, that means the root of the site.
        /// </summary>
        [DefaultValue("portalimage")]
        public string ImageServiceUrlPrefix { get; set; }

        protected override void Render(HtmlTextWriter writer) {
            // The page URL is used without its culture part, and the culture is passed separately
            // as its neutral name.
            string url = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), CultureInfo.CurrentCulture);
            double? width = null;
            // An unset Width or Height is passed to the lookup as null rather than zero.
            if (!Width.IsEmpty) {
                width = Width.Value;
            }
            double? height = null;
            if (!Height.IsEmpty) {
                height = Height.Value;
            }
            Ping.PortalPageImage image = DataAccess.GetImage(PortalId, url, Key, CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), IsAllowFallback, width, height);

            string imageLink = GetImageLink(ImageServiceUrlPrefix, image, Width, Height);
            HtmlImage img = new HtmlImage();
            img.Src = imageLink;
            // A null Text gives an empty alt attribute.
            img.Alt = image.Text ?? string.Empty;
            HtmlControl outerTag = img;
            // Styles are copied onto the img before any wrapping, so they stay on the image and
            // not on the anchor.
            foreach (string key in Style.Keys) {
                outerTag.Style[key] = Style[key];
            }
            // With a link, the anchor holding the image becomes the tag that gets rendered.
            if (!string.IsNullOrWhiteSpace(image.Link)) {
                HtmlAnchor anchor = new HtmlAnchor();
                anchor.HRef = image.Link;
                anchor.Controls.Add(outerTag);
                outerTag = anchor;
            }
            outerTag.RenderControl(writer);
        }

        /// <summary>
        /// use width for caching
        /// </summary>
        private static string GetImageLink(string imageServiceUrl, Ping.PortalPageImage image, Unit width, Unit height) {
            // The prefix is appended directly after the application path, with no separator added
            // here.
            string url = string.Format("{0}{1}/{2}", RequestHelper.GetApplicationPath(), imageServiceUrl, image.Id);
            string widthParameter = width.IsEmpty ? string.Empty : string.Format("w={0}", width.Value);
            string heightParameter = height.IsEmpty ? string.Empty : string.Format("h={0}", height.Value);
            // For example, Width 200px with Height 100px gives "?w=200&h=100", and Height 100px
            // alone gives "?h=100".
            if (string.IsNullOrWhiteSpace(widthParameter) && string.IsNullOrWhiteSpace(heightParameter)) {
                return url;
            }
            if (!string.IsNullOrWhiteSpace(widthParameter) && !string.IsNullOrWhiteSpace(heightParameter)) {
                return string.Format("{0}?{1}&{2}", url, widthParameter, heightParameter);
            }
            return string.Format("{0}?{1}", url, string.IsNullOrWhiteSpace(widthParameter) ? heightParameter : widthParameter);
        }
    }
}
