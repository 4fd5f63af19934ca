/*
 * Handles buying a video in one of two ways: deducting one subscription credit and recording an
 * order, or building a redirect URL to an external payment gateway. Purchase checks the caller,
 * the subscription and the credit in that order and stops at the first failure with a
 * PurchaseResult. It saves the subscription and calls CreateTransaction only when every check
 * passes. GetRedirectUrl reads gateway settings from app config, derives a keycode from the
 * content price through GetKeyCode, and builds the query through CreateParameters and
 * ToQueryString.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Workflow.Video.Plasma
{
    public class PurchaseVideo
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseVideo));

        /// <summary>
        /// Free content (Amount 0 or less) skips both the credit check and the deduction, so a
        /// subscriber with zero credits still gets OK for it.
        /// </summary>
        public static PurchaseResult Purchase(int portalId, string msisdn, int contentId, bool ppd)
        {
            if (msisdn.Equals("Guest"))
            {
                return PurchaseResult.MsisdnNotDetected;
            }
            
            var subscription = DataAccess.GetSubscription(portalId, msisdn);

            if (subscription == null)
            {
                return PurchaseResult.SubscriptionNotFound;
            }

            // Pay-per-download requests return Undefined before any price is read, so nothing is
            // charged, saved or recorded.
            if (ppd)
            {
                return PurchaseResult.Undefined;
            }

            var price = VideoRepository.GetContentPrice(portalId, contentId);
            if ((price.Amount > 0) && (subscription.Credits < 1))
            {
                return PurchaseResult.NotEnoughCredit;
            }

            if (price.Amount > 0)
            {
                subscription.Credits -= 1;
            }
            // LastUpdate is stamped and the subscription written even when no credit was taken, as
            // happens for free content.
            subscription.LastUpdate = DateTime.Now;
            DataAccess.Update(subscription);

            // The order is marked paid because the credit or a free price already covered it. It
            // is created after the subscription update, so a failure here comes after the credit
            // is already deducted.
            CreateTransaction(portalId, msisdn, contentId, price, true);

            return PurchaseResult.OK;
        }

        /// <summary>
        /// The price is formatted with "0", so 5000.00 becomes "5000", and the service name is sent
        /// empty. The result is the configured endpoint, then "/?", then the query.
        /// </summary>
        public static string GetRedirectUrl(int portalId, string msisdn, int contentId, bool ppd, string userIP)
        {
            // get shortcode, keycode, eid, price for indosat payment gateway

            // the parameters is hardcoded because, there are no other video panel that on this config
            string shortCode = ConfigurationManager.AppSettings["VideoPortal_PpdShortCode"];
            var eid = ConfigurationManager.AppSettings["Indosat_PpdEID"];
            
            var price = VideoRepository.GetContentPrice(portalId, contentId);
            string keycode = GetKeyCode(contentId, price);
            var callbackUrl = "http://videoportal.example/videohome/videonotification?message=Thanks.";
            string description = VideoRepository.GetVideoTitle(contentId, "en");
            var imageUrl = "http://videoportal.example/videohome/getimage?type=1&cid=" + contentId;

            string parameters = CreateParameters(shortCode, keycode, callbackUrl, description, imageUrl, price.Amount.ToString("0"), "", eid);

            var endPoint = ConfigurationManager.AppSettings["Indosat_Endpoint"];
            return string.Format("{0}/?{1}", endPoint, parameters);
        }

        private static string CreateParameters(string shortCode, string keycode, string callbackUrl, string description, string imageUrl, string price, string service, string eid)
        {
            if(description == null) 
                description = "";

            var queryVals = new NameValueCollection
                {
                    { "sdc", shortCode },
                    { "kc", keycode },
                    { "cb", callbackUrl },
                    { "desc", description },
                    { "img", imageUrl },
                    { "price", price },
                    { "servicename", service },
                    { "eid", eid } 
                };

            // ToQueryString runs twice, once for the log and once for the returned value.
            Log.DebugFormat("parameters: {0}", ToQueryString(queryVals));

            return ToQueryString(queryVals);
        }

        private static String ToQueryString(NameValueCollection nvc)
        {
            // Every value of every key becomes its own key=value pair with both sides URL-encoded,
            // so a key holding two values yields two pairs.
            var array = (from key in nvc.AllKeys
                         from value in nvc.GetValues(key)
                         select string.Format("{0}={1}", HttpUtility.UrlEncode(key), HttpUtility.UrlEncode(value))).ToArray();

            return string.Join("&", array);
        }

        /// <summary>
        /// The whole-number price text picks a fixed prefix, and the content ID is appended. For
        /// example, price 10000 and content 42 give "galaksi10 video 42". Any price other than
        /// 10000 or 15000 falls back to the 5000 prefix.
        /// </summary>
        private static string GetKeyCode(int contentId, IPrice price)
        {
            string item;
            switch (price.Amount.ToString("0"))
            {
                case "5000":
                    item = "galaksi5 video ";
                    break;
                case "10000":
                    item = "galaksi10 video ";
                    break;
                case "15000":
                    item = "galaksi15 video ";
                    break;
                default:
                    item = "galaksi5 video ";
                    break;
            }

            return item + contentId;
        }

		/// <summary>
		/// Builds an order with a fresh 32-character download token drawn from lowercase letters
		/// and digits, zeroed counters, "WAP" as the caller source and the current local time. It
		/// persists the order through DataAccess.Create and returns the same instance.
		/// </summary>
		public static PreDownloadOrder CreateTransaction(int portalId, string msisdn, int contentId, IPrice price, bool paid)
		{
			var transaction = new PreDownloadOrder
			{
				PortalID = portalId,
				Msisdn = msisdn,
				ContentID = contentId,
				Price = price.Amount,
				Currency = price.Currency,
				IsPaid = paid,
				PayGateway = 0,
				DnldCount = 0,
				DnldLink = RandomGenerator.Generate(32, "abcdefghijklmnopqrstuvwxyz0123456789"),
				Remarks = null,
				CallerSource = "WAP",
				UserIP = "",
				CreateDate = DateTime.Now,
				FileSize = 0,
				HandsetID = 0,
				HgcmID = 0
			};

			DataAccess.Create(transaction);

			return transaction;
		}
    }


    /// <summary>
    /// The numeric values are fixed explicitly, so stored or compared codes do not shift if the
    /// members are reordered.
    /// </summary>
    public enum PurchaseResult
    {
        OK = 0,
        MsisdnNotDetected = 1,
        SubscriptionNotFound = 2,
        NotEnoughCredit = 3,
        Undefined = 4
    }
}
