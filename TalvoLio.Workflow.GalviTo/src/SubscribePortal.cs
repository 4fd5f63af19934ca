/*
 * Links this portal's subscriptions to an operator page that the user is redirected to and that
 * reports the result back. GetRedirectUrl builds a request ID and stores a UserConfirmCharging row
 * through SaveRedirectionStatus. It signs the link with an MD5 hash of the request ID, time and
 * configured password. ProcessRedirectQuery checks the returned fields, verifies their hash with
 * VerifySecureCode, and records the result on the stored row through UpdateRedirectionResult. It
 * then maps that result to a RedirectResult. The request ID links both halves, so a reply can be
 * matched only to a link created earlier.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.Enum;
using log4net;
using System.Web;
using System.Web.Configuration;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Workflow.GalviTo
{
    public class SubscribePortal : TalvoLio.Workflow.Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));
        public SubscribePortal(IWorkflowSetting setting) : base(setting)
        {

        }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(
            string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager,
            string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            ChargingResponse result;
            switch (hardCodedChargingCode)
            {
                // Success returns ID "0" with no charge or SMS.
                case HardCodedChargingCode.Success:
                    result = new ChargingResponse() { ID = "0", Description = "Hardcoded success" };
                    return Tuple.Create(result, (ISms)null);
                case HardCodedChargingCode.BalanceNotEnough:
                    // A zero price cannot fail on balance, so it still answers "0"; any non-zero
                    // amount, such as 5, answers "100000".
                    if (amount == 0)
                    {
                        result = new ChargingResponse() {ID = "0", Description = "Balance not enough (hardcoded) but price = 0"};
                    }
                    else
                    {
                        result = new ChargingResponse() {ID = "100000", Description = "Balance not enough (hardcoded)"};                        
                    }
                    return Tuple.Create(result, (ISms)null);

                // All other hardcoded codes, None included, are decided by the subscription
                // method.
                default:
                    switch (subscriptionMethod)
                    {
                        // Redirect-based payment answers "100020" and charges nothing here.
                        case SubscriptionMethod.MobilePaymentService:
                            result = new ChargingResponse() {ID = "100020", Description = "Redirecting to MPS"};
                            return Tuple.Create(result, (ISms) null);
                        // A subscription made by SMS to the short code answers "0" with no charge
                        // from this call.
                        case SubscriptionMethod.ShortCodeSms:
                            result = new ChargingResponse() { ID = "0", Description = "Subscribe via MO message" };
                            return Tuple.Create(result, (ISms)null);
                        default:
                            // Every other method uses the base class's charging with all arguments
                            // unchanged.
                            return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message, amount, subscriberTransactionID, smsMessageManager, smsType, extraValuesXElem, subscriptionMethod,
                                subType, hardCodedChargingCode);
                    }
            }
        }
        /// <summary>
        /// Sent as subscriptiontype in the link; SaveRedirectionStatus also reads them to choose
        /// REGISTER or CANCEL.
        /// </summary>
        private const string ActionSubscribe = "1";
        private const string ActionUnsubscribe = "2";


        /// <summary>
        /// Values of the reply's result parameter, matched in ProcessRedirectQuery.
        /// </summary>
        private static class RedirectResponseCode
        {

            public const string SubscribeSuccess = "0";
            public const string UnsubscribeSuccess = "1";
            public const string PackageExist = "2";
            public const string PackageNotExist = "3";
            public const string Failed = "4";
        }

        /// <summary>
        /// Sent as subscriptionid in every redirect link.
        /// </summary>
        private const string SendServiceId = "8E";

        /// <summary>
        /// Rebuilds "requestId time password" with single spaces, the layout GetRedirectUrl hashes,
        /// and checks secureCode against its MD5 hash; time is the value the reply carries.
        /// </summary>
        public static bool VerifySecureCode(string secureCode, string requestId, string time)
        {

            string cpPassword = WebConfigurationManager.AppSettings["GalviTo_Password"];

            string returnValue = string.Format("{0} {1} {2}", requestId, time, cpPassword);
            return HashUtils.VerifyMd5Hash(returnValue, secureCode);

        }


        public override string GetRedirectUrl(ChargingAction chargingAction, IWorkflowSetting portal, string msisdn)
        {
            const string cpCode = "008"; //THESE ARE CONSTANTS
            DateTime requestTime = DateTime.Now;
            // The request ID is "008", then the request time to the minute as 12 digits, then
            // MelveLioHelper's current code, so two links in the same minute differ only if that
            // code does.
            string requestId = cpCode + requestTime.ToString("yyyyMMddHHmm") + MelveLioHelper.GetCurrentXxxCode;
            string languageType = ConfigHelper.GetLanguageCode();
            string cmd;
            // Subscribe maps to "1" and Unsubscription to "2"; any other action sends an empty
            // subscriptiontype and is stored as CANCEL.
            switch (chargingAction)
            {
                case ChargingAction.Subscribe:
                    cmd = ActionSubscribe;
                    break;
                case ChargingAction.Unsubscription:
                    cmd = ActionUnsubscribe;
                    break;
                default:
                    cmd = "";
                    break;
            }
            Log.DebugFormat("Creating redirect url [Msisdn:{0} RequestId:{1} Action:{2}", msisdn, requestId, cmd);
            // The row is stored before the link is returned, so the reply's requestid can find it
            // later.
            SaveRedirectionStatus(cpCode, requestId, cmd, _portal.ID, msisdn, requestTime);
            string sendServiceId = SendServiceId;


            var subUrl = WebConfigurationManager.AppSettings["GalviTo_SubscribeUrl"];
            var serviceName = WebConfigurationManager.AppSettings["GalviTo_ServiceName"];
            var subInfo = HttpUtility.UrlEncode(WebConfigurationManager.AppSettings["GalviTo_SubscriptionInfo"], Encoding.UTF8);

            var requestedUrl = WebConfigurationManager.AppSettings["RootUrl"] + "/subscribe/subscribe";
            var returnUrl = HttpUtility.UrlEncode(requestedUrl, Encoding.UTF8);
            // backUrl is the current request's address, so this needs a live HTTP request;
            // HttpContext.Current is null outside one.
            var backUrl = HttpUtility.UrlEncode(HttpContext.Current.Request.Url.AbsoluteUri, Encoding.UTF8);

            // The signed time has seconds (14 digits) while the request ID stops at minutes; the
            // same string is sent as requestdatetime.
            string timeString = requestTime.ToString("yyyyMMddHHmmss");

            var cpPassword = WebConfigurationManager.AppSettings["GalviTo_Password"];
            string secureReturnValue = HashUtils.GetMd5Hash(string.Format("{0} {1} {2}", requestId, timeString, cpPassword));
            
            Log.DebugFormat("Secure-code generated [RequestID: {0} TimeString:{1} SecureCode:{2} ]",requestId, timeString, secureReturnValue);
            // subscriptioninfo, returnurl and backurl were UTF-8 URL-encoded above; the other
            // values are inserted as they are.
            string fullurl =
                string.Format("{0}?requestid={1}&subscriptioninfo={2}&requestdatetime={3}&subscriptionid={4}&subscriptiontype={5}&returnurl={6}&backurl={7}&servicename={8}&securecode={9}&language={10}",
                              subUrl, requestId, subInfo, timeString, sendServiceId, cmd, returnUrl, backUrl, serviceName, secureReturnValue,languageType);
            return fullurl;
        }

        public override RedirectResult ProcessRedirectQuery(NameValueCollection query)
        {
            string requestId = query["requestid"];
            string msisdn = query["msisdn"];
            string result = query["result"];
            string time = query["subscriptiondatetime"];
            string secureCode = query["securecode"];

            // All five fields must be non-blank; otherwise the query is not taken as a reply and
            // is ignored rather than failed.
            bool isRequestSent = !(string.IsNullOrWhiteSpace(requestId) ||
                                   string.IsNullOrWhiteSpace(msisdn) ||
                                   string.IsNullOrWhiteSpace(result) ||
                                   string.IsNullOrWhiteSpace(time) ||
                                   string.IsNullOrWhiteSpace(secureCode));

            if (!isRequestSent)
            {
                return RedirectResult.Ignored;
            }
            Log.DebugFormat("Processing data from Cydevo [Msisdn:{0} Result:{1}]", msisdn, result);
            // A hash mismatch fails before anything is written, so an unsigned reply changes no
            // stored row.
            if (!VerifySecureCode(secureCode, requestId, time))
            {
                return RedirectResult.Failed;
            }
            // The result is stored before it is interpreted, so even an unknown code is recorded.
            UpdateRedirectionResult(requestId, result);
            // Codes 2, 3 and 4 fail, 1 is an unsubscribe success and 0 a subscribe success; any
            // other value falls through to Failed below.
            switch (result)
            {
                case RedirectResponseCode.PackageExist:
                case RedirectResponseCode.Failed:
                case RedirectResponseCode.PackageNotExist:
                    return RedirectResult.Failed;
                case RedirectResponseCode.UnsubscribeSuccess:
                    return RedirectResult.UnsubscribeSuccess;
                case RedirectResponseCode.SubscribeSuccess:
                    return RedirectResult.SubscribeSuccess;
            }
            return RedirectResult.Failed;
        }

        private static void SaveRedirectionStatus(string cpCode, string requestId, string action, int portalId, string msisdn, DateTime requestTime)
        {
            // Only "1" is stored as REGISTER; "2" and the empty command both become CANCEL.
            string cmd = action == ActionSubscribe ? "REGISTER" : "CANCEL";
            UserConfirmCharging uc = new UserConfirmCharging
            {
                CpId = cpCode,
                CpRequestId = requestId,
                Cmd = cmd,
                PortalId = portalId,
                Msisdn = msisdn,
                RequestTime = requestTime,
                ServiceId = ""
            };
            DataAccess.AddToUserConfirmChargings(uc);
        }

        /// <summary>
        /// Finds the row by the request ID GetRedirectUrl stored; if none exists it only logs, and
        /// the caller still maps the result.
        /// </summary>
        public static void UpdateRedirectionResult(string requestId, string result)
        {
            UserConfirmCharging uc = DataAccess.GetUserConfirmByCpRequestId(requestId);
            if (uc == null)
            {
                Log.DebugFormat("User confirmation data not found [{0}] ", requestId);
                return;
            }
            // ConfirmTime is the local time the reply was processed, not a time sent by the
            // operator.
            uc.ConfirmTime = DateTime.Now;
            uc.ResponseCode = result;

            DataAccess.UpdateUserConfirmChargings(uc);
        }
    }
}
