/*
 * GetUnsubscribeUrl builds a single GET request carrying the account fields, the subscription list
 * id and the msisdn. Unsubscribe sends it and turns any exception into false, and CheckResponse
 * judges the plain-text reply. Only the part of the URL before the query string is ever logged.
 */
using System;
using System.Collections.Specialized;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Service.Charging.Specific.WapCharging.Rennobex
{
    /// <summary>
    /// Cancels an Rennobex subscription on the list used for subscriptions. Returns false rather
    /// than throwing when the request fails.
    /// </summary>
    public static class RennobexUnsubscribe
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RennobexUnsubscribe));

        public static bool Unsubscribe(string msisdn)
        {
            Log.InfoFormat("Rennobex Unsubscribe [{0}]", msisdn);
            var unsubscribeUrl = GetUnsubscribeUrl(msisdn);
            // Splitting at '?' keeps the username, password and msisdn query values out of the log
            // lines.
            var loggedUrl = unsubscribeUrl.Split('?')[0];
            Log.InfoFormat("Rennobex Unsubscribe [{0}] Send request [{1}]", msisdn, loggedUrl);
            var response = string.Empty;
            try {
                response = WebRequestHelper.SendRequestGetResponse(unsubscribeUrl);
            }
            catch (Exception ex) {
                Log.Error(string.Format("Rennobex: Exception during trying to Unsubscribe  [{0}] request sent[{1}]",
                                        msisdn, loggedUrl), ex);
                return false;
            }
            return CheckResponse(msisdn, loggedUrl, response);
        }

        private static string GetUnsubscribeUrl(string msisdn)
        {
            var queryStrings = new NameValueCollection
			                    {
				                    {"username", "RENNOBEX_USERNAME"},
				                    {"password", "RENNOBEX_PASSWORD"},
				                    {"source", "web"},
				                    {"request", "unsubscribe"},
									{"listid", RennobexWapChargingService.Rennobex_Subscribe_ListID},
				                    {"msisdn", msisdn},
				                    {"notify", "yes"}
			                    };
        	var queryString = StringHelper.ToQueryString(queryStrings);
        	// The base URL comes from the Rennobex_UnsubscribeUrl app setting. A missing setting
        	// concatenates as empty, which leaves a URL that starts with "?".
        	var unsubscribeUrl = System.Configuration.ConfigurationManager.AppSettings["Rennobex_UnsubscribeUrl"] + "?" + queryString;
            return unsubscribeUrl;
        }

        private static bool CheckResponse(string msisdn, string request, string response)
        {
            // A null or empty reply counts as success, as do the exact strings "200", "200 OK" and
            // "OK". Any other text returns false, including different casing or extra whitespace.
            if (string.IsNullOrEmpty(response) || response == "200" || response == "200 OK" || response == "OK")
            {
                Log.InfoFormat("Oxygen 8 Unsubscribe [{0}] [{1}] return Success[{2}]", msisdn, request, response);
                return true;
            }
            Log.ErrorFormat("Oxygen 8 Unsubscribe [{0}] [{1}] return Error[{2}]", msisdn, request, response);
            return false;
        }
    }

}
