/*
 * Runs the purchase flow for this portal. Purchase hands the order to the inherited two-step
 * purchase, while GetRedirectUrl builds a query string from portal settings, the content ID and
 * the subscriber's price, then appends it to a fixed external request endpoint. CreateParameters
 * collects those fields and turns them into the query string.
 */
using TalvoLio.Data;
using System.Collections.Specialized;
using System.Web;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Workflow.SYSALIX
{
    public class PurchaseGame : Default.PurchaseGame
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public PurchaseGame(IWorkflowSetting setting) : base(setting)
        {}

        /// <summary>
        /// Passes every argument unchanged to the base two-step purchase, along with the portal
        /// held by the base class.
        /// </summary>
        public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            return PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            Log.Debug("Getting redirect url... ");
            string shortCode = _portal.ShortCode;
            // The SMS keyword is the portal's subscribe command, a space, then the content ID, so
            // command "REG" and content 42 give "REG 42".
            string keycode = _portal.SubscribeCommand+ " " + order.ContentID;
            string callbackUrl = _portal.Url;
            string description = "INI BUKAN LAYANAN BERLANGGANAN. Kamu bisa download semua game lainnya hanya dengan mendownload 1 game saja!";
            string service= _portal.Title;
            var price = DataAccess.GetSubscriptionPrice(_portal.ID, 9, order.Msisdn, false, false);
            string imageUrl = string.Format("{0}/rest/gameimage/{1}?key=Square0", _portal.Url, order.ContentID);
            // Format "#" drops decimals, so 5000.00 becomes "5000", and an amount of zero yields
            // an empty string.
            var queryString = CreateParameters(shortCode, keycode,callbackUrl, description, imageUrl, price.Amount.ToString("#"), service);
            
            return "http://203.0.113.10/elements/index.php/wap/wap_request?" + queryString;
        }

        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            var param = new NameValueCollection();
            param.Add("sdc", shortCode);
            // Only the keyword, callback and image values are URL-encoded here. The short code,
            // price and service name are added as given.
            param.Add("sms", HttpUtility.UrlEncode(keycode));
            param.Add("callback", HttpUtility.UrlEncode(callbackUrl));
            param.Add("img", HttpUtility.UrlEncode(imageUrl));
            param.Add("priceppn", price);
            param.Add("servicename", service);
            return StringHelper.ToQueryString(param);
        }
    }
}
