/*
 * Handles incoming SMS notifications that arrive as query-string requests, records each one, and
 * answers with a plain-text reply. MO lowercases the message and splits it into a keyword and a
 * parameter. It requires an existing subscription for every keyword except galaksi5 and galaksi15,
 * then sends the request to point checking, point redemption, comment sending, a coupon promo or a
 * content purchase. Result codes from the point actions and the purchase workflow are turned into
 * reply texts, and every reply passes through CreateResponse. The portal setting given to the
 * constructor supplies the portal ID used by each data call and factory.
 */
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Helpers.SP.UseSPActions;
using TalvoLio.Workflow;
using TalvoLio.Data.Models;
using log4net;
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Enums;
using System.Net;
using System.IO;
using System.Collections.Specialized;
using System.Web.Configuration;
using System.Threading;

namespace TalvoLio.Workflow.MO.SelvaFen
{
    /// <summary>
    /// Receives incoming messages for one portal; the same instance reads the shared _portal
    /// setting in every handler.
    /// </summary>
    public class MOReceiver : IMOReceiver
    {

        #region attributes

        private static readonly ILog Log = LogManager.GetLogger(typeof (MOReceiver));
        /// <summary>
        /// Set once by the constructor and read by MO, RedeemPoint, SendComment, PurchaseContent
        /// and GetDownloadUrl for the portal ID, workflow and message factories and URL shortening.
        /// </summary>
        protected IWorkflowSetting _portal = null;
        #endregion

        #region constructor
        public MOReceiver(IWorkflowSetting setting)
        {
            _portal = setting;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Entry point for a notification; the reply text becomes the HTTP response body sent back
        /// to the caller.
        /// </summary>
        public ActionResult MO(HttpRequestBase request)
        {
            string msisdn = request.QueryString["msisdn"];
            string message = request.QueryString["sms"];
            string received_id = request.QueryString["received_id"];
            Log.DebugFormat("MO notification received from Plasma [msisdn: {0}, received_id: {1}, message: {2}]", msisdn, received_id, message);

            // The message is logged as a delivered MO before any parsing, so unrecognised keywords
            // are recorded too; sm.ID is later handed to the point actions.
            Sm sm = new Sm()
            {
                PortalID = _portal.ID,
                Msisdn = msisdn,
                ShortCode = "93477",
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "MO",
                IsDelivered = true
            };
            sm.Log();

            // Matching runs on the lowercased text, so the parameter is lowercase as well. For
            // example, "TUKAR pulsa20" gives keyword "tukar" and parameter "pulsa20". Text that
            // does not start with a word character, such as a leading space, does not match.
            Match match = Regex.Match(message.ToLower(), @"^(?<keyword>\w+)\s*(?<parameter>.*)");
            if (match.Length == 0)
            {
                Log.InfoFormat("Invalid keyword received [message: {0}]", message);
                return CreateResponse("Keyword yg kamu masukkan salah.");
            }
            string keyword = match.Groups["keyword"].ToString();
            string parameter = match.Groups["parameter"].ToString();

            var validKeywords = "galaksi5;galaksi15";
            // True when the keyword is not galaksi5 or galaksi15. For example, "poin" gives
            // IndexOf -1, so the value is true and a subscription is required; "galaksi5" gives
            // index 0, so the value is false and no subscription is needed.
            bool purchaseTransaction = Array.IndexOf(validKeywords.Split(';'), keyword) < 0;

            Subscription subscription = DataAccess.GetSubscription(_portal.ID, msisdn);
            // Because every other keyword is stopped here without a subscription, CheckPoint,
            // RedeemPoint and SendComment always receive a non-null subscription.
            if (purchaseTransaction && subscription == null)
            {
                return CreateResponse("Kamu belum berlangganan Galaksi Club. Ketik REG GALAKSICLUB kirim ke 93477 untuk berlangganan.");
            }

            switch (keyword.ToLower())
            {
                case "poin":
                    return CheckPoint(subscription);
                case "tukar":
                    return RedeemPoint(subscription, parameter, sm.ID);
                case "galaksi":
                    return SendComment(subscription, parameter, sm.ID);
                case "galaksi5":
                case "galaksi15":
                    // Contains matches anywhere in the lowercased parameter, so "VOTE1" or
                    // "xvote2" also goes to the promo instead of a purchase.
                    if (parameter.Contains("vote1") || parameter.Contains("vote2"))
                        return RunPromo();
                    return PurchaseContent(msisdn, keyword, parameter);
                default:
                    return CreateErrorResponse();
            }
        }

        /// <summary>
        /// Debug and Error have empty bodies, so calling them has no effect.
        /// </summary>
        public void Debug(HttpRequestBase request)
        {
        }

        public void Error(HttpRequestBase request, Exception e)
        {
        }

        #endregion

        #region private methods

        /// <summary>
        /// Requests one coupon from the endpoint configured under GenerateCoupon_Endpoint, using
        /// fixed query values, and puts the raw response body into the reply text. If the response
        /// or stream is null, or any exception is thrown, it returns null instead of an
        /// ActionResult.
        /// </summary>
        private ActionResult RunPromo()
        {
            var p = new NameValueCollection();

            p.Add("app", "YOUR_APP_ID");
            p.Add("count", "1");
            p.Add("value", "2095");
            p.Add("length", "12");
            p.Add("redeem-limit", "1");
            p.Add("redeem_per_user", "1");
            // DateTime.Today has a zero time part, so the formatted expiry always ends in 000000,
            // one calendar month from today.
            p.Add("expiry-date", DateTime.Today.AddMonths(1).ToString("yyyyMMddHHmmss"));
            p.Add("reference", "QUARETRA_VOTE1");

            var endpoint = WebConfigurationManager.AppSettings["GenerateCoupon_Endpoint"];
            var qs = p.ToQueryString();
            var url = string.Format("{0}?{1}", endpoint, qs);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.ContentType = "application/json";
            try
            {
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    if (response == null)
                    {
                        return null;
                    }

                    using (var responseStream = response.GetResponseStream())
                    {
                        if (responseStream == null)
                        {
                            return null;
                        }

                        using (var sr = new StreamReader(responseStream))
                        {
                            var result = sr.ReadToEnd();
                            return CreateResponse(string.Format("Thanks atas partisipasi kamu. Redeem kupon {0} dan dapatkan Cocoamu. Dukung terus jagoanmu dan menangkan grand prizenya. Siapa tahu kamu yg beruntung!", result));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.ErrorFormat("Error while getting user info [{0}]", e.Message);
                return null;
            }
        }

        private ActionResult CheckPoint(Subscription subscription)
        {
            // A subscription with no stored points is reported as 0.
            int points = subscription.Points ?? 0;
            return CreateResponse("Poin kamu " + points);
        }

        private ActionResult RedeemPoint(Subscription subscription, string parameter, int smsId)
        {
            // Only the exact lowercase parameter "pulsa20" redeems; any other value, including an
            // empty one, gets the list of available prizes.
            if (!parameter.Equals("pulsa20"))
            {
                return CreateResponse("Hadiah: 1. pulsa20 (25 poin)");
            }
            RedeemPhoneCredit action = new RedeemPhoneCredit(_portal.ID, subscription.Msisdn, smsId);
            var response = action.Execute();
            // Maps the action result to a reply; SpDisabled and any unlisted result both produce
            // the generic error reply.
            switch (response)
            {
                case SPActionResult.SpDisabled:
                    return CreateErrorResponse();
                case SPActionResult.Success:
                    return CreateResponse("Anda telah menukarkan 25 poin dengan pulsa 20k. Kami akan mengirimkan pulsa Anda dalam waktu 2x24jam. CS:02155501000");
                case SPActionResult.NotEnoughPoint:
                    return CreateResponse("Maaf, poin kamu belum cukup untuk menukarkan pulsa. Kumpulkan terus poinmu hingga 25 poin.");
                default:
                    return CreateErrorResponse();
            }
        }

        /// <summary>
        /// The parameter is not passed to the SendComment action; only the portal, MSISDN and
        /// stored message ID are used.
        /// </summary>
        private ActionResult SendComment(Subscription subscription, string parameter, int smsId)
        {
            SendComment action = new SendComment(_portal.ID, subscription.Msisdn, smsId);
            var response = action.Execute();
            switch (response)
            {
                case SPActionResult.SpDisabled:
                    return CreateErrorResponse();
                case SPActionResult.Success:
                    return CreateResponse("Terima kasih, komen kamu sudah kami terima. Yuk kirim lagi komentar terbaikmu untuk bisa memenangkan hadiah jalan-jalan ke Malaysia.");
                case SPActionResult.NotEnoughPoint:
                    return CreateResponse("Maaf, poin kamu belum cukup untuk mengirimkan komentar. Silahkan kumpulkan lagi poinmu untuk bisa mengirimkan komentar.");
                default:
                    return CreateErrorResponse();
            }
        }

        /// <summary>
        /// Returns a preset content ID only when no parameter follows galaksi5 or galaksi15. A
        /// result of 0 tells PurchaseContent to read the ID from the parameter instead.
        /// </summary>
        private static int GetDefaultContentId(string keyword, string parameter)
        {
            if (string.IsNullOrEmpty(parameter))
            {
                if (keyword.Equals("galaksi5"))
                {
                    return 19846;
                }
                if (keyword.Equals("galaksi15"))
                {
                    return 20809;
                }
            }
            
            return 0;
        }

        /// <summary>
        /// Resolves a content ID, checks that the fixed handset supports it, and runs the purchase
        /// workflow. It then loads the resulting transaction and builds the success reply with a
        /// download link and an adjusted price.
        /// </summary>
        public ActionResult PurchaseContent(string msisdn, string keyword, string parameter)
        {
            // required parameter
            int contentId = GetDefaultContentId(keyword, parameter);
            if (contentId == 0)
            {
                // Expects a subkeyword followed by digits. For example, "ussd 123" gives
                // subkeyword "ussd" and contentId 123. A digit string beyond the int range makes
                // Convert.ToInt32 throw OverflowException.
                Match match = Regex.Match(parameter, @"^(?<subkeyword>\w+)\s*(?<contentId>\d+)");
                if (match.Length == 0)
                {
                    Log.InfoFormat("Invalid parameter [parameter: {0}]", parameter);
                    return CreateResponse("Invalid parameters");
                }
                string subkeyword = match.Groups["subkeyword"].ToString();
                if (!subkeyword.ToLower().Equals("ussd"))
                {
                    // A well-formed parameter whose subkeyword is not ussd returns null rather
                    // than a reply.
                    return null;
                }
                contentId = Convert.ToInt32(match.Groups["contentId"].ToString());
            }

            string gameName = DataAccess.GetGameName(contentId, "en");

            // handset
            int handsetID = 38230;
            var handset = DataAccess.GetHandset(handsetID);
            var handsetMap = DataAccess.GetGameHandsetMap(contentId, handsetID);
            // Without a mapping between the game and handset the purchase cannot be run, so the
            // generic error reply is returned.
            if (handsetMap == null)
            {
                Log.WarnFormat("Handset {0} is not supported by {1}", handsetID, gameName);
                return CreateErrorResponse();
            }

            // execute workflow
            IWorkflow flow = WorkflowFactory.Create(_portal);
            int? id = flow.PurchaseGameMachine.Purchase
                (
                    contentId,
                    msisdn,
                    handset,
                    handsetMap.ID,
                    HttpContext.Current.Request.UserHostAddress,
                    true,
                    HardCodedChargingCode.Ussd
                );
            // A null id from Purchase means no transaction was created, so no download link is
            // built.
            if (!id.HasValue)
            {
                return CreateResponse("Transaksi pembelian gagal. Untuk bantuan, hubungi CS:02155501000");
            }

            // get transaction         
            PreDownloadOrder transaction = DataAccess.GetDownloadTransaction(id.Value);

            // download shortlink
            string downloadLink = GetDownloadUrl(transaction);

            // return success message
            ISmsMessageManager mm = SmsMessageManagerFactory.Create(_portal);
            // Uses the first two letters of the current culture name as the language code, for
            // example "en-US" becomes "en".
            var localizedGameName = DataAccess.GetGameName(transaction.ContentID, Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));
            // Raises the stored price by 10 percent; for example, an amount of 1000 becomes 1100.
            var price = new Price { Amount = transaction.Price * 110 / 100, Currency = transaction.Currency };
            string message = mm.GetPurchaseMessage(localizedGameName, price, null, downloadLink);
            return CreateResponse(message);
        }

        /// <summary>
        /// Builds a link to /Download/Check under the configured RootUrl, with the content,
        /// transaction, MSISDN and handset values as query parameters, and returns the shortened
        /// form from UrlRetriever.
        /// </summary>
        private string GetDownloadUrl(PreDownloadOrder transaction)
        {
            var p = new NameValueCollection();
            p.Add("contentId", transaction.ContentID.ToString());
            p.Add("transactionId", transaction.TransactionID.ToString());
            p.Add("uid", transaction.Msisdn);
            p.Add("handsetId", transaction.HandsetID.ToString());
            var qs = p.ToQueryString();
            var rootUrl = WebConfigurationManager.AppSettings["RootUrl"];
            var longUrl = string.Format("{0}/Download/Check?{1}", rootUrl, qs);
            return UrlRetriever.GetShortenedUrl(_portal, longUrl);
        }

        /// <summary>
        /// Every reply in this class is built here as text/plain content, so callers receive only
        /// the message string.
        /// </summary>
        private ActionResult CreateResponse(string message)
        {
            ContentResult result = new ContentResult();
            result.Content = message;
            result.ContentType = "text/plain";
            return result;
        }

        private ActionResult CreateErrorResponse()
        {
            return CreateResponse("Ops, ada yang salah! Silahkan hubungi CS:02155501000");
        }
        #endregion
    }
}
