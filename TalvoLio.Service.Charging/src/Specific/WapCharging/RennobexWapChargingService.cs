/*
 * Produces the redirect URL for a Rennobex carrier payment. ChargeProcessGetUrlToRedirectTo maps
 * the action to a service id and asks the gateway for a numeric transaction id. That request URL
 * also carries the price and the callback and merchant return URLs. It then builds the payment URL
 * around the returned id. Both requests go to the same server URL, read from configuration.
 * GetUrlToSubscribe prices a weekly subscription and then runs the same steps.
 */
using System;
using System.Collections.Specialized;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Service.Charging.Specific.WapCharging {
    /// <summary>
    /// Builds carrier billing payment links for Rennobex in two steps: first a transaction id is
    /// requested from the gateway, then the user is sent to a URL carrying that id.
    /// </summary>
    public static class RennobexWapChargingService {
        #region data member

        private static readonly ILog Log = LogManager.GetLogger(typeof (RennobexWapChargingService));
        public const string Rennobex_PPD_ServiceID = "150";
        public const string Rennobex_Subscribe_ServiceID = "130";
        public const string Rennobex_Subscribe_ListID = "9343";
        /// <summary>
        /// This is read once when the type is initialised, so later changes to the setting are not
        /// seen. A missing setting leaves both request URLs starting with "?".
        /// </summary>
        private static readonly string serverUrl = WebConfigurationManager.AppSettings["Rennobex_ServerUrl"];

        #endregion

        #region Subscribe

        public static string GetUrlToSubscribe(string msisdn) {
            bool firstWeekFree;
            // A missing or non-boolean FirstWeekFree setting leaves firstWeekFree false.
            bool.TryParse(WebConfigurationManager.AppSettings["FirstWeekFree"], out firstWeekFree);
            var price = DataAccess.GetSubscriptionPriceFirstWeekFree(399,
                SubscriptionType.Weekly, msisdn, firstWeekFree);
            ulong oxygenTransactionId;
            // For a subscription service id, GetUrl ignores isPGW. The transaction id output is
            // discarded and only the URL is returned.
            var url = ChargeProcessGetUrlToRedirectTo(price.Amount, ChargingAction.Subscribe, false,
                out oxygenTransactionId);
            return url;
        }

        #endregion

        #region Core

        public static string ChargeProcessGetUrlToRedirectTo(decimal price, ChargingAction chargingAction, bool isPGW,
            out ulong oxygenTransactionId) {
            // GetServiceId runs first, so an unsupported action throws NotImplementedException
            // before any network request is made.
            var serviceId = GetServiceId(chargingAction);
            oxygenTransactionId = GetRennobexTransactionId(price, serviceId, isPGW);
            var urlForPayment = GetUrlForPaymentRequest(oxygenTransactionId, serviceId);
            return urlForPayment;
        }

        private static string GetServiceId(ChargingAction chargingAction) {
            // Only Subscribe and Purchase have service ids. Download and every other action throw.
            switch (chargingAction) {
                case ChargingAction.Subscribe:
                    return Rennobex_Subscribe_ServiceID;
                case ChargingAction.Purchase:
                    return Rennobex_PPD_ServiceID;
                default:
                    var exceptionMessage =
                        string.Format("Rennobex ServiceId not defined for action [{0}]", chargingAction);
                    throw new NotImplementedException(exceptionMessage);
            }
        }

        private static ulong GetRennobexTransactionId(decimal price, string serviceId, bool isPGW) {
            var retrieveTransactionIdUrl = GetUrlToRetrieveTransactionId(price, serviceId, isPGW);
            Log.InfoFormat("Rennobex Send Request to get TransactionId [{0}][{1}]", price, serviceId);
            var response = string.Empty;
            // A failed request is logged with the price and service id and then rethrown, so the
            // caller gets no URL.
            try {
                response = WebRequestHelper.SendRequestGetResponse(retrieveTransactionIdUrl);
            } catch (Exception ex) {
                Log.Error(string.Format("Rennobex: Exception during trying to get transaction Id. [{0}][{1}]", price,
                    serviceId), ex);
                throw ex;
            }

            // The reply must be the bare transaction id as an unsigned integer. Convert.ToUInt64
            // throws FormatException on other text and OverflowException on a negative or
            // too-large number. A null reply converts to 0.
            var oxygenTransactionId = Convert.ToUInt64(response);
            Log.DebugFormat("Rennobex TransactionId [{0}]", oxygenTransactionId);
            return oxygenTransactionId;
        }

        private static string GetUrlToRetrieveTransactionId(decimal price, string serviceId, bool isPGW) {
            var callBackUrl = GetCallBackUrl(serviceId, isPGW);
            var merchantUrl = GetMerchantUrl(serviceId, isPGW);
            var queryStringsToTransactionId = new NameValueCollection
                                               {
                                                   {"serviceID", serviceId},
                                                   {"username", "RENNOBEX_USERNAME"},
                                                   {"password", "RENNOBEX_PASSWORD"},
                                                   {"requestType", "getTransID"},
                                                   {"price", price.ToString("0.00")},
                                                   {"callbackurl", callBackUrl},
                                                   {"merchanturl", merchantUrl}
                                               };
            var queryStringToTransactionId = StringHelper.ToQueryString(queryStringsToTransactionId);
            var getTransactionIdPath = serverUrl + "?" + queryStringToTransactionId;
            return getTransactionIdPath;
        }

        private static string GetCallBackUrl(string serviceId, bool isPGW) {
            // The callback gets "Notify" appended to the base URL. For a subscription that gives
            // ".../Rennobex/SubscriptionNotify", since that base has no trailing slash.
            var callbackUrl = GetUrl(serviceId, isPGW) + "Notify";
            Log.DebugFormat("callbackUrl [{0}]", callbackUrl);
            return callbackUrl;
        }

        private static string GetMerchantUrl(string serviceId, bool isPGW) {
            // For Rennobex_PPD_ServiceID the base ends in a slash, so the merchant URL ends in
            // "/Rennobex/Continue" and the callback URL in "/Rennobex/Notify".
            var merchantUrl = GetUrl(serviceId, isPGW) + "Continue";
            Log.DebugFormat("merchantUrl [{0}]", merchantUrl);
            return merchantUrl;
        }

        /// <summary>
        /// Only the purchase service id looks at isPGW, which picks between the landing-page base
        /// and the wap-portal base. Every other service id uses the subscription base, which has no
        /// trailing slash.
        /// </summary>
        private static string GetUrl(string serviceId, bool isPGW) {
            var urlWap = string.Empty;

            if (serviceId == Rennobex_PPD_ServiceID) {
                urlWap = isPGW ? "http://pgwlanding.example/Rennobex/" : "http://wapportal.example/Rennobex/";
            } else {
                urlWap = "http://wapportal.example/Rennobex/Subscription";
            }

            Log.DebugFormat("GetUrl [{0}]", urlWap);
            return urlWap;
        }

        private static string GetUrlForPaymentRequest(ulong oxygenTransactionId, string serviceId) {
            // The payment URL carries only the service id and the transaction id. The price and
            // return URLs were already sent with the transaction id request.
            var queryStrings = new NameValueCollection
                                {
                                    {"serviceID", serviceId},
                                    {"TransID", oxygenTransactionId.ToString()}
                                };
            var queryStringsToGetTransactionId = StringHelper.ToQueryString(queryStrings);
            var urlForPayment = serverUrl + "?" + queryStringsToGetTransactionId;
            Log.DebugFormat("Rennobex urlForPayment [{0}]", urlForPayment);
            return urlForPayment;
        }

        #endregion
    }
}
