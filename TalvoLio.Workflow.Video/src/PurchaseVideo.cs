/*
 * Builds the redirect URL for buying a video. VideoRepository supplies the content price and
 * English title, and the price selects a keycode prefix. The keycode, fixed short code, callback
 * URL, image link and service name are packed into a query string. That string is appended to a
 * fixed purchase endpoint. GetRedirectUrl drives the flow, and GetKeyCode and CreateParameters are
 * its helpers.
 */
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Workflow.Video
{
    public class PurchaseVideo
    {
        public static string GetRedirectUrl(int portalId, string msisdn, int contentId, bool ppd, string userIP)
        {
            const string shortCode = "93499";
            var price = VideoRepository.GetContentPrice(portalId, contentId);
            // The invariant culture keeps locale separators out of the amount, so the text can
            // match the exact price cases in GetKeyCode.
            var formattedPrice = price.Amount.ToString(CultureInfo.InvariantCulture);
            var keycode = GetKeyCode(contentId, formattedPrice);
            const string cbklURL = "http://vp.portal.example/purchase/pending";
            var description = VideoRepository.GetVideoTitle(contentId, "en");
            var imageUrl = "http://vp.portal.example/videohome/getimage?type=1&cid=" + contentId;
            const string service = "Video";

            var paramsStr = CreateParameters(shortCode, keycode, cbklURL, description, imageUrl, formattedPrice, service);
            return "http://203.0.113.10/mcp/northwind/direct/?" + paramsStr;
        }

        private static string GetKeyCode(int contentId, string price)
        {
            string prefix;
            // Matching is on the exact text: for contentId 42 and price "15000" the result is
            // "galaksi15 video 42", while any other text, such as "5000.00", takes the default
            // prefix.
            switch (price)
            {
                case "5000":
                    prefix = "galaksi5 video ";
                    break;
                case "10000":
                    prefix = "galaksi10 video ";
                    break;
                case "15000":
                    prefix = "galaksi15 video ";
                    break;
                default:
                    prefix = "galaksi5 video ";
                    break;
            }

            return prefix + contentId;
        }

        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            // Keycode, callback, description and image link are URL-encoded here, while short
            // code, price and service name go in as given.
            var vals = new NameValueCollection
            {
                { "sdc", shortCode },
                { "kc", HttpUtility.UrlEncode(keycode) },
                { "cb", HttpUtility.UrlEncode(callbackUrl) },
                { "desc", HttpUtility.UrlEncode(description) },
                { "img", HttpUtility.UrlEncode(imageUrl) },
                { "price", price },
                { "servicename", service }
            };

            return StringHelper.ToQueryString(vals);
        }

        public static string CreateContent()
        {
            return "";
        }
    }
}
