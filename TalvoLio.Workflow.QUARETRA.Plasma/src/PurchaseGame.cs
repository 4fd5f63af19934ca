/*
 * Handles game purchases and their payment redirect. Purchase sends a ByPassCharging request to
 * the base flow and every other request to the inherited two-step purchase. ChargeAndSendMessage
 * returns a charging response with ID "0" when bypass is requested, so no charge is made.
 * GetRedirectUrl turns a stored order into a URL on the endpoint set as Plasma_SubscribeEndpoint.
 * Its query string carries the portal short code, an SMS keyword built from a price code, the
 * content ID and the transaction ID, an image URL, the whole-number price and the portal title.
 */
namespace TalvoLio.Workflow.QUARETRA.Plasma
{
    using Default;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Data.Ping;
    using Helpers;
    using log4net;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;

    public class PurchaseGame : Default.PurchaseGame
    {
        static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public PurchaseGame(IWorkflowSetting setting) : base(setting) { }

        /// <summary>
        /// hardCodedChargingCode defaults to 0, so only an explicit ByPassCharging takes the base
        /// path. Every other value, 0 included, goes through PurchaseIn2Steps with the _portal
        /// setting.
        /// </summary>
        public override int? Purchase(
            int contentId,
            string msisdn,
            Handset handset,
            int? handsetGameMapId,
            string userIP,
            bool forceUsePpd,
            HardCodedChargingCode hardCodedChargingCode = 0)
        {
            if (hardCodedChargingCode == HardCodedChargingCode.ByPassCharging)
                return base.Purchase(contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
            else
                return PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }
        
        protected override ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = 0)
        {
            // On bypass no charge is attempted and no message is sent; the caller gets a response
            // whose ID is "0".
            if (hardCodedChargingCode == HardCodedChargingCode.ByPassCharging)
                return new ChargingResponse { ID = "0" };
            else
                return base.ChargeAndSendMessage(transaction, portal, message, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(PreDownloadOrder transaction, bool reDownload)
        {
            // A null order is logged as an error and gives back null instead of a URL.
            if (transaction == null)
            {
                Log.Error("Transaction is null");
                return null;
            }

            string priceCode = GetPriceCode(transaction.Price);
            Log.DebugFormat("Price code: {0}", priceCode);
            
            // For example, a price of 2200, content 15 and transaction 900 give the keyword
            // "WELRAVEX2 15 900".
            string keyword = string.Format("WELRAVEX{0} {1} {2}", priceCode, transaction.ContentID, transaction.TransactionID);
            Log.DebugFormat("Keyword: {0}", keyword);

            string callbackUrl = "INI BUKAN LAYANAN BERLANGGANAN";
            // The price shown to the user is looked up again by content, portal, msisdn and
            // handset, not taken from the order. Its Amount is later formatted with "0", so
            // 2200.00 becomes "2200".
            GamePrice price = PriceHelper.GetGamePrice(transaction.ContentID, transaction.PortalID, transaction.Msisdn, transaction.HandsetID.Value);
            Log.DebugFormat("Price: {0} {1}", price.Currency, price.Amount);

            string imageUrl = string.Format("{0}/rest/gameimage/{1}?key=Square0", _portal.Url, transaction.ContentID);
            Log.DebugFormat("Image url: {0}", imageUrl);

            string parameter = CreateParameters(_portal.ShortCode, keyword, _portal.Url, callbackUrl, imageUrl, price.Amount.ToString("0"), _portal.Title);
            string endpoint = ConfigurationManager.AppSettings["Plasma_SubscribeEndpoint"];
            string url = string.Format("{0}/?{1}", endpoint, parameter);
            return url;
        }

        /// <summary>
        /// Only sms, callback and img are URL-encoded here, before StringHelper.ToQueryString
        /// builds the query. sdc, priceppn and servicename are added as given.
        /// </summary>
        static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service)
        {
            NameValueCollection data = new NameValueCollection();
            data.Add("sdc", shortCode);
            data.Add("sms", HttpUtility.UrlEncode(keycode));
            data.Add("callback", HttpUtility.UrlEncode(callbackUrl));
            data.Add("img", HttpUtility.UrlEncode(imageUrl));
            data.Add("priceppn", price);
            data.Add("servicename", service);
            return StringHelper.ToQueryString(data);
        }

        static string GetPriceCode(decimal price)
        {
            // The cast drops any fraction before matching, so 1100.75 becomes 1100 and gives "1".
            // Each pair maps a base price and that price plus ten percent to one code, e.g. 2000
            // and 2200 both give "2". Any unlisted amount, such as 4000, falls to the default "5".
            switch ((int)price)
            {
                case 1000:
                case 1100:
                    return "1";
                case 2000:
                case 2200:
                    return "2";
                case 3000:
                case 3300:
                    return "3";
                case 5000:
                case 5500:
                    return "5";
                case 8000:
                case 8800:
                    return "8";
                case 10000:
                case 11000:
                    return "10";
                case 15000:
                case 16500:
                    return "15";
                default:
                    return "5";
            }
        }
    }
}
