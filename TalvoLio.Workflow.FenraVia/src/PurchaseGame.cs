/*
 * Builds the external payment redirect for paid game purchases and suppresses the default purchase
 * SMS text. For an order, GetRedirectUrl looks up the portal and passes it to the static overload.
 * That overload gathers the short code, key code, portal URL, English game name, portal title and
 * image URL. CreateParameters then encodes these into a query string, which is appended to a fixed
 * endpoint.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;
using System.Web;
using System.Collections.Specialized;

namespace TalvoLio.Workflow.FenraVia
{
    class PurchaseGame : Default.PurchaseGame
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

        protected override string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Subscription subscription, Price price, bool useCredit)
        {
            // Returns an empty message for every input, so this workflow produces no purchase SMS
            // text.
            return string.Empty;
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // Re-downloads and zero-price orders need no payment step, so an empty string signals
            // that no redirect applies.
            if (reDownload || order.Price == 0)
            {
                return string.Empty;
            }

            var portal = DataAccess.GetPortal(order.PortalID);
            var redirectUrl = GetRedirectUrl(portal, order.Msisdn, order.ContentID, order.Price);
            return redirectUrl;
        }

        public static string GetRedirectUrl(PortalExtended portal, string msisdn, int contentId, decimal price)
        {
            var shortCode = portal.ShortCode;
            // The decimal price is truncated to an int before mapping, so 10000.9 selects the same
            // key code as 10000.
            var keycode = GetKeyCode(contentId, (int)price);
            var callbackUrl = portal.Url;
            var description = DataAccess.GetGameName(contentId, "en");
            var service = portal.Title;
            var imageUrl = string.Format("{0}/rest/gameimage/{1}?key=Square0", portal.Url, contentId);

            // The "0" format gives a whole number, so 15000 is sent as "15000".
            var parameters = CreateParameters(shortCode, keycode, callbackUrl, description, imageUrl, price.ToString("0"), service);
            return "http://203.0.113.10/isatlp/next/direct/?" + parameters;
        }

        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            // A missing game name becomes an empty string, so desc is always sent as an empty
            // value rather than null.
            if (description == null)
            {
                description = "";
            }

            // Every value except sdc and price is URL-encoded before the collection is joined into
            // a query string.
            var parameters = new NameValueCollection
            {
                { "sdc", shortCode },
                { "kc", HttpUtility.UrlEncode(keycode)},
                { "cb", HttpUtility.UrlEncode(callbackUrl)},
                { "desc", HttpUtility.UrlEncode(description)},
                { "img", HttpUtility.UrlEncode(imageUrl)},
                { 
                    "price",   
                    price
                },
                { 
                    "servicename",
                    HttpUtility.UrlEncode(service)
                }
            };

            return StringHelper.ToQueryString(parameters);
        }

        /// <summary>
        /// Maps the price to a key prefix and appends the content id, so price 10000 with content
        /// 42 yields "galaksi1042".
        /// </summary>
        private static string GetKeyCode(int contentId, int price)
        {
            string keycode;
            switch (price)
            {
                case 5000:
                    keycode = "galaksi5";
                    break;
                case 10000:
                    keycode = "galaksi10";
                    break;
                case 15000:
                    keycode = "galaksi15";
                    break;
                // Any unlisted price, including zero, falls back to the same prefix used for 5000.
                default:
                    keycode = "galaksi5";
                    break;
            }
            return keycode + contentId;
        }
    }
}
