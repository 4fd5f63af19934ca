/*
 * Handles browser redirects and server callbacks from an external subscription and billing service
 * configured by the GardeLor_* app settings, and runs an SMS-code login against that service. The
 * redirect handlers (SubscriptionResume, PurchaseResult) read query strings and resolve UserId to
 * an msisdn through GetUserInfo. They store the msisdn-to-user mapping, then create or cancel a
 * subscription or mark a download paid before redirecting. SubscriptionResult receives posted JSON
 * and sends subscribe, renew and unsubscribe actions to helpers that update subscription rows.
 * SendCode must succeed before VerifyCode in the same portal session, because VerifyCode uses the
 * msisdn and token that SendCode stored there.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;
using Newtonsoft.Json.Linq;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Web.Rest.Controllers.External
{
    /// <summary>
    /// The controller keeps no instance state apart from the static logger, so its handlers share
    /// data only through data access, the portal session and the outbound HTTP calls.
    /// </summary>
    public class GardeLorController : Controller
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(GardeLorController));

        public ActionResult Index()
        {
            return null;
        }

        /// <summary>
        /// Browser return from the subscription flow. A Status of "0" means success: the msisdn is
        /// looked up from UserId, the mapping is stored, and SubscriberStatus chooses create or
        /// cancel, with a null result for any other value. Non-zero codes 12001 and 12009 get their
        /// own redirects, and every other code is logged and sent to the home page.
        /// </summary>
        public ActionResult SubscriptionResume()
        {
            var status = Request.QueryString["Status"];
            var subscriptionStatus = Request.QueryString["SubscriberStatus"];
            var correlationId = Request.QueryString["CorrelationId"];
            var renewalDate = Request.QueryString["RenewalDate"];
            var userId = Request.QueryString["UserId"];
            var isExisting = Request.QueryString["IsExisting"];

            Log.DebugFormat(
                "Subscription result [ status:{0}, subscription-status:{1}, correlation-id:{2}, renewal-date:{3}, user-id:{4} ]",
                status, subscriptionStatus, correlationId, renewalDate, userId);

            int portalId;

            if (status == "0")
            {
                portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

                var userInfo = GetUserInfo(userId);
                // A missing user record and a record without Msisdn are handled the same way,
                // because indexing a JObject by an absent key gives null and casting that to
                // string also gives null.
                var msisdn = userInfo == null ? null : (string) userInfo["Msisdn"];
                if (msisdn == null)
                {
                    Log.ErrorFormat("UpdateSubscription: msisdn not found [ user-id: {0}]", userId);
                    return null;
                }

                // The mapping is written before the switch, so it is stored even when
                // SubscriberStatus matches neither case.
                DataAccess.InsertOrUpdateMsisdnUidMap(portalId, userId, msisdn);

                switch (subscriptionStatus)
                {
                    case "Subscribed":
                        return CreateSubscription(msisdn, portalId);
                    case "Unsubscribed":
                        return CancelSubscription(msisdn, portalId);
                }
                return null;
            }
            else
            {
                switch (status)
                {
                    case "12001":
                        Log.InfoFormat("User already subscribed");
                        return RedirectToAction("Index", "MyAccount");
                    case "12009":
                        Log.InfoFormat("Insufficient user balance");
                        return RedirectToAction("Index", "Home");
                }
            }

            // Reached only for non-zero statuses other than the two handled above.
            Log.ErrorFormat("Subscription failed [status:{0}]", status);
            return RedirectToAction("Index", "Home");
        }

        /// <summary>
        /// Server-to-server notification with a JSON body. The action field chooses the handler and
        /// unknown actions are ignored. The reply is 200 OK whenever no exception escapes, so the
        /// caller gets the same answer whether or not anything changed.
        /// </summary>
        [HttpPost]
        public ActionResult SubscriptionResult()
        {
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

            var inputStreamReader = new System.IO.StreamReader(Request.InputStream);
            var cleanedRequestContent = inputStreamReader.ReadToEnd();
            // The whole body is read and parsed as one JSON object; a body that is not an object
            // makes JObject.Parse throw, and the request fails.
            var data = JObject.Parse(cleanedRequestContent);

            var action = GetValue(data, "action");
            var correlationId = GetValue(data, "correlationId");
            var msisdn = GetValue(data, "msisdn");
            var userId = GetValue(data, "userId");
            var chargeAmount = GetValue(data, "chargeAmount");
            var chargeTransactionKey = GetValue(data, "chargeTransactionKey");
            var subscriptionId = GetValue(data, "subscriptionId");
            var renewalDate = GetValue(data, "renewalDate");
            var marketingOptIn = GetValue(data, "marketingOptIn");

            Log.DebugFormat(
                "Update subscription [ action:{0}, correlationId:{1}, msisdn:{2}, userId:{3}, chargeAmount:{4}, transactionId:{4}, chargeTransactionKey:{5}, subscriptionId:{6}, renewalDate:{7}, marketingOptIn:{8} ]",
                action, correlationId, msisdn, userId, chargeAmount, chargeTransactionKey, subscriptionId, renewalDate,
                marketingOptIn);

            switch (action)
            {
                case "subscribe":
                    // CheckSubscription creates a subscription only when none exists for this
                    // msisdn and portal, so repeated subscribe notifications add nothing. The
                    // redirect that CreateSubscription returns is discarded here.
                    CheckSubscription(msisdn, portalId);
                    break;
                case "renew":
                    // Convert.ToDateTime returns DateTime.MinValue for a null renewalDate and
                    // throws for text it cannot parse.
                    RenewSubscription(msisdn, portalId, Convert.ToDateTime(renewalDate));
                    break;
                case "unsubscribe":
                    Unsubscribe(portalId, msisdn);
                    break;
            }

            return new HttpStatusCodeResult(HttpStatusCode.OK);
        }

        /// <summary>
        /// Returns the token's string form, or null when the key is absent; for a JSON string value
        /// this is the raw text without quotes.
        /// </summary>
        private string GetValue(JObject data, string key)
        {
            var value = data[key];
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Acknowledges every POST with 200 OK.
        /// </summary>
        [HttpPost]
        public ActionResult PurchaseUpdate()
        {
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

            var action = Request.QueryString["action"];
            var chargeAmount = Request.QueryString["chargeAmount"];
            var chargeTransactionKey = Request.QueryString["chargeTransactionKey"];
            var correlationId = Request.QueryString["correlationId"];
            var userId = Request.QueryString["userId"];
            var msisdn = Request.QueryString["msisdn"];
            var carrierCode = Request.QueryString["carrierCode"];
            var marketingOptIn = Request.QueryString["marketingOptIn"];
            var status = Request.QueryString["status"];
            var statusMessage = Request.QueryString["statusMessage"];

            return new HttpStatusCodeResult(HttpStatusCode.OK);
        }

        /// <summary>
        /// Browser return from a one-off purchase. CorrelationId carries the download transaction
        /// id. Every failure path logs and either returns null or redirects to the Error route;
        /// success sends the user to Purchase/Buy for the transaction's content.
        /// </summary>
        public ActionResult PurchaseResult()
        {
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

            var status = Request.QueryString["Status"];
            var productCode = Request.QueryString["ProductCode"];
            var amount = Request.QueryString["Amount"];
            var correlationId = Request.QueryString["CorrelationId"];
            var chargeTransactionKey = Request.QueryString["ChargeTransactionKey"];
            var userId = Request.QueryString["UserId"];

            var userInfo = GetUserInfo(userId);
            if (userInfo == null)
            {
                Log.Error("PurchaseResult: failed to get user info");
                return null;
            }
            var msisdn = (string) userInfo["Msisdn"];
            if (msisdn == null)
            {
                Log.ErrorFormat("PurchaseResult: msisdn not found [ user-id: {0}]", userId);
                return null;
            }
            // The mapping is stored before the status check, so a failed purchase still records
            // it.
            DataAccess.InsertOrUpdateMsisdnUidMap(portalId, userId, msisdn);

            if (status != "0")
            {
                Log.ErrorFormat("Purchase failed [msisdn:{0}, status:{1}, correlationId:{2}", msisdn, status,
                    correlationId);
                return RedirectToRoute("Error", new {code = ErrorCode.UndefinedError});
            }

            // Convert.ToInt32 returns 0 for a missing CorrelationId and throws for text that is
            // not an integer.
            var transactionId = Convert.ToInt32(correlationId);
            var transaction = DataAccess.GetDownloadTransaction(portalId, transactionId);
            if (transaction == null)
            {
                Log.ErrorFormat("PreDownloadOrder not found [Msisdn: {0}, TransactionId:{1}]", msisdn, transactionId);
                return RedirectToRoute("Error", new {code = ErrorCode.UndefinedError});
            }

            transaction.IsPaid = true;
            // The paid flag is saved before the redirect, so it is already stored when the Buy
            // action runs.
            DataAccess.Update(transaction);

            return RedirectToAction("Buy", "Purchase", new {id = transaction.ContentID, IsBuyAll = true});
        }

        /// <summary>
        /// First step of the SMS login. It posts AppKey and the msisdn as JSON to
        /// CarrierAuthenticationSMS. On Status "0" the msisdn and the returned
        /// SmsAuthorizationToken are stored in the portal session for VerifyCode, and the method
        /// returns "Ok". Any other status or unparsable reply returns "Failed". Exceptions from
        /// GetRequestStream or GetResponse, including the WebException raised for an HTTP error
        /// status, are not caught here.
        /// </summary>
        public ActionResult SendCode(string msisdn)
        {
            var portalId = Int32.Parse(ConfigurationManager.AppSettings["PortalId"]);
            var portal = DataAccess.GetPortal(portalId);
            var sess = TouchPortalSessionHelper.GetSession(portal);

            var appKey = WebConfigurationManager.AppSettings["GardeLor_AppKey"];
            var endpoint = WebConfigurationManager.AppSettings["GardeLor_Endpoint"];

            var url = endpoint + "/CarrierAuthenticationSMS";

            var request = (HttpWebRequest) WebRequest.Create(url);

            request.Method = "POST";
            request.ContentType = "application/json";

            var jsonObj = new JObject(
                new JProperty("AppKey", appKey),
                new JProperty("Msisdn", msisdn)
                );

            // ContentLength must be the UTF-8 byte count rather than the character count, and it
            // must be set before the request stream is opened.
            var byteData = Encoding.UTF8.GetBytes(jsonObj.ToString());
            request.ContentLength = byteData.Length;

            using (Stream postStream = request.GetRequestStream())
            {
                postStream.Write(byteData, 0, byteData.Length);
                postStream.Close();
            }

            using (var response = request.GetResponse())
            {
                using (var responseStream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        var res = reader.ReadToEnd();
                        try
                        {
                            var jObject = JObject.Parse(res);
                            var status = (string) jObject["Status"];
                            var authToken = (string) jObject["SmsAuthorizationToken"];
                            var statusMessage = (string) jObject["StatusMessage"];

                            if (status == "0")
                            {
                                sess.Authentication.SubmittedMsisdn = msisdn;
                                sess.Authentication.SmsAuthorizationToken = authToken;
                                return Content("Ok");
                            }
                        }
                        catch
                        {
                        }

                        return Content("Failed");
                    }
                }
            }
        }

        /// <summary>
        /// Second step of the SMS login. It sends the token stored by SendCode along with the
        /// user's code. On success the submitted msisdn becomes the session msisdn and the access
        /// token is stored. On any other parsed outcome both pending values are cleared, so after a
        /// wrong code SendCode has to run again.
        /// </summary>
        public ActionResult VerifyCode(string code)
        {
            var portalId = Int32.Parse(ConfigurationManager.AppSettings["PortalId"]);
            var portal = DataAccess.GetPortal(portalId);
            var sess = TouchPortalSessionHelper.GetSession(portal);

            var appKey = WebConfigurationManager.AppSettings["GardeLor_AppKey"];
            var endpoint = WebConfigurationManager.AppSettings["GardeLor_Endpoint"];

            var url = endpoint + "/CarrierAuthenticationSMSVerify";

            // This is null if SendCode has not succeeded earlier in this session; the request is
            // still sent, with a JSON null in that field.
            var smsAuthorizationToken = sess.Authentication.SmsAuthorizationToken;

            var request = (HttpWebRequest) WebRequest.Create(url);

            request.Method = "POST";
            request.ContentType = "application/json";

            var jsonObj = new JObject(
                new JProperty("AppKey", appKey),
                new JProperty("SmsAuthorizationToken", smsAuthorizationToken),
                new JProperty("SmsValidationCode", code)
                );

            var byteData = Encoding.UTF8.GetBytes(jsonObj.ToString());
            request.ContentLength = byteData.Length;

            using (var postStream = request.GetRequestStream())
            {
                postStream.Write(byteData, 0, byteData.Length);
                postStream.Close();
            }

            using (var response = request.GetResponse())
            {
                using (var responseStream = response.GetResponseStream())
                {
                    using (var reader = new StreamReader(responseStream))
                    {
                        var res = reader.ReadToEnd();
                        try
                        {
                            var jObject = JObject.Parse(res);
                            var status = (string) jObject["Status"];
                            var accessToken = (string) jObject["AccessToken"];
                            var statusMessage = (string) jObject["StatusMessage"];

                            if (status == "0")
                            {
                                // The msisdn must be copied before SubmittedMsisdn is cleared on
                                // the next line.
                                sess.Msisdn = sess.Authentication.SubmittedMsisdn;

                                sess.Authentication.SubmittedMsisdn = null;
                                sess.Authentication.AccessToken = accessToken;
                                sess.Authentication.SmsAuthorizationToken = null;

                                return Content("Ok");
                            }
                        }
                        catch
                        {
                        }

                        sess.Authentication.SubmittedMsisdn = null;
                        sess.Authentication.SmsAuthorizationToken = null;

                        return Content("Failed");
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes the msisdn at DateTime.Now with the web subscription method and web charging
        /// code. Any result other than SubscriptionCreated redirects to RedirectSubscribeUser
        /// instead of Success.
        /// </summary>
        private ActionResult CreateSubscription(string msisdn, int portalId)
        {
            var subscribeResult = SubscribePortal.SubscribeUser(portalId, msisdn, DateTime.Now,
                SubscriptionMethod.WEB, "", HardCodedChargingCode.WEB, SubscriptionType.Subscription);

            var result = subscribeResult.Item1;

            if (result != SubscribeResult.SubscriptionCreated)
            {
                return RedirectToAction("RedirectSubscribeUser", "Subscribe", new {id = -1});
            }
            return RedirectToAction("Success", "Subscribe", new {id = -1});
        }

        private void CheckSubscription(string msisdn, int portalId)
        {
            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            if (subscription != null)
            {
                return;
            }
            CreateSubscription(msisdn, portalId);
        }

        /// <summary>
        /// Does nothing for an msisdn without a subscription. Otherwise it records a charging
        /// transaction at the price from GetSubscriptionPriceFirstWeekFree. Then it reactivates the
        /// subscription, sets ExpiryDate to the notified renewal date and adds one credit.
        /// </summary>
        private void RenewSubscription(string msisdn, int portalId, DateTime expiryDate)
        {
            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            if (subscription == null)
            {
                return;
            }

            var price = DataAccess.GetSubscriptionPriceFirstWeekFree(portalId, (SubscriptionType) subscription.SubspType,
                msisdn, false);
            // A subscription in Grace status is logged as a restore and any other as a renewal.
            // Status must be read here, before it is overwritten with Active below.
            var status = subscription.Status == (int) SubscriptionStatus.Grace
                ? (int) SubscriberTransactionType.RestoreSubscription
                : (int) SubscriberTransactionType.RenewSubscription;

            DataAccess.CreateSubscriberTransaction(subscription, price, status, "Charging success", portalId,
                DateTime.Now, 1);
            subscription.Status = (int) SubscriptionStatus.Active;
            subscription.ExpiryDate = expiryDate;
            subscription.Credits += 1;
            subscription.LastUpdate = DateTime.Now;
            DataAccess.Update(subscription);
        }

        /// <summary>
        /// Unsubscribes as deleted by the telco and ignores the result, so the user reaches the
        /// thank-you page whatever the outcome.
        /// </summary>
        private ActionResult CancelSubscription(string msisdn, int portalId)
        {
            SubscribePortal.UnSubscribe(
                portalId,
                msisdn,
                DateTime.Now,
                SubscriptionDeletedMethod.DeletedByTelco,
                default(HardCodedChargingCode));
            return RedirectToAction("UnsubscribeThankYouPage", "MyAccount");
        }

        /// <summary>
        /// Handles an incoming message. It removes "+" from the msisdn, and only the keyword "stop"
        /// (in any letter case) triggers an unsubscribe. It returns an empty string for success or
        /// for other keywords, and reason text otherwise. A null keyword or msisdn throws inside
        /// the try and yields the failure text.
        /// </summary>
        public string NotifyMO(string keyword, string message, int id, string msisdn)
        {
            try
            {
                msisdn = msisdn.Replace("+", "");
                Log.DebugFormat("MO received: [keyword={0}, message={1}, id={2}, msisdn={3}", keyword, message, id,
                    msisdn);
                var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
                switch (keyword.ToLower())
                {
                    case "stop":
                        return Unsubscribe(portalId, msisdn);
                }
                return "";
            }
            catch (Exception ex)
            {
                Log.DebugFormat("Failed to handle MO message [error: {0}", ex.Message);
                return "Failed to handle MO message";
            }
        }

        /// <summary>
        /// Turns the unsubscribe outcome into reply text: empty for success, a message for
        /// non-subscribers, "Unknown error" for any other result. SubscriptionResult calls it too
        /// and discards the text.
        /// </summary>
        private string Unsubscribe(int portalid, string msisdn)
        {
            var result = SubscribePortal.UnSubscribe(
                portalid,
                msisdn,
                DateTime.Now,
                SubscriptionDeletedMethod.MOMessage,
                default(HardCodedChargingCode));
            Log.DebugFormat("MO received: [result: {0}]", result);
            switch (result)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                    return "";
                case UnsubscribeResult.UserIsNotASubscriber:
                    return "User is not a subscriber";
                default:
                    return "Unknown error";
            }
        }

        /// <summary>
        /// Fetches the user record with a GET whose query string carries the app credentials and
        /// the user id. It returns the parsed JSON object. It returns null for a blank user id, a
        /// missing response or stream, and any exception, including HTTP error statuses and invalid
        /// JSON.
        /// </summary>
        private JObject GetUserInfo(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                return null;
            }

            var appKey = WebConfigurationManager.AppSettings["GardeLor_AppKey"];
            var appSecret = WebConfigurationManager.AppSettings["GardeLor_AppSecret"];
            var endpoint = WebConfigurationManager.AppSettings["GardeLor_Endpoint"];

            var url = string.Format("{0}/Trusted/User?AppKey={1}&AppSecret={2}&UserId={3}",
                endpoint, appKey, appSecret, userId);

            // The logged URL leaves out AppKey and AppSecret.
            Log.DebugFormat("GetUserInfo [{0}/Trusted/User?UserId={1}]", endpoint, userId);

            var request = (HttpWebRequest) WebRequest.Create(url);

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
                        using (var reader = new StreamReader(responseStream))
                        {
                            var responseFromServer = reader.ReadToEnd();
                            return JObject.Parse(responseFromServer);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error while getting user info [{0}]", ex.Message);
                return null;
            }
        }
    }
}
