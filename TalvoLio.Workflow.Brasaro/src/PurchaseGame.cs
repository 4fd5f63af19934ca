/*
 * Adapts the default game-purchase flow for one carrier. Free or credit-paid downloads return a
 * success response without going through the base charging step. Paid ones go through the base
 * class. Purchase SMS texts carry a shortened link to the site's download-check page. The charging
 * redirect sends the user to a configured charging URL with a callback to the site's
 * chargingResult route.
 */
using System.Collections.Specialized;
using System.Threading;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Data.Ping;
using log4net;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;
using TalvoLio.Data.Enums;

namespace TalvoLio.Workflow.Brasaro
{
    public class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// A zero price or the UseGameCredit code returns ID "0" straight away, so
        /// base.ChargeAndSendMessage is not called for them.
        /// </summary>
        protected override ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            if (transaction.Price == 0 || hardCodedChargingCode == HardCodedChargingCode.UseGameCredit)
            {
                Log.DebugFormat("Download with credit. Do not charge user (send MT)");

                return new ChargingResponse
                       {
                           ID = "0",
                           Description = "Download using game credit"
                       };
            }

            return base.ChargeAndSendMessage(transaction, portal, message, hardCodedChargingCode);
        }

        /// <summary>
        /// The language is the first two letters of the current culture name, so "id-ID" gives
        /// "id"; a culture name shorter than two characters makes Substring throw. useCredit
        /// chooses between the credits text and the paid purchase text.
        /// </summary>
        protected override string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Data.Ping.Subscription subscription, Price price, bool useCredit)
        {
            var smsMessageManager = SmsMessageManagerFactory.Create(portal);
            var contentTitle = DataAccess.GetGameName(contentId, Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));
            var downloadUrl = GetDownloadUrl(transaction, portal);

            return useCredit ?
                smsMessageManager.GetPurchaseWithCreditsMessage(contentTitle, price, portal, downloadUrl) :
                smsMessageManager.GetPurchaseMessage(contentTitle, price, portal, downloadUrl);
        }

        /// <summary>
        /// Builds RootUrl + "/Download/Check?" + the query, with the msisdn passed as uid. For
        /// example, content 5, transaction 9 and handset 3 give contentId=5, transactionId=9,
        /// uid=&lt;msisdn&gt; and handsetId=3. The full URL is then shortened per portal.
        /// </summary>
        private string GetDownloadUrl(PreDownloadOrder transaction, IWorkflowSetting portal)
        {
            var parameters = new NameValueCollection
                             {
                                 {"contentId", transaction.ContentID.ToString()},
                                 {"transactionId", transaction.TransactionID.ToString()},
                                 {"uid", transaction.Msisdn},
                                 {"handsetId", transaction.HandsetID.ToString()}
                             };

            var query = StringHelper.ToQueryString(parameters);
            var siteUrl = WebConfigurationManager.AppSettings["RootUrl"];
            var url = string.Format("{0}/Download/Check?{1}", siteUrl, query);
            return UrlRetriever.GetShortenedUrl(portal, url);
        }

        /// <summary>
        /// The order and reDownload do not affect the URL. Because "&amp;cb=" is appended directly,
        /// Brasaro_ChargingUrl must already contain a query string, and the callback is added
        /// unencoded.
        /// </summary>
        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            var chargingUrl = WebConfigurationManager.AppSettings["Brasaro_ChargingUrl"];
            var redirectUrl = GetRedirectUrl();

            return string.Format("{0}&cb={1}", chargingUrl, redirectUrl);
        }

        private static string GetRedirectUrl()
        {
            // Without a RootUrl setting the callback is an empty string, which yields "...&cb=".
            var redirectUrl = WebConfigurationManager.AppSettings["RootUrl"];
            if (redirectUrl != null)
                return string.Format("{0}/brasaro/chargingResult", redirectUrl);

            return "";
        }
    }
}
