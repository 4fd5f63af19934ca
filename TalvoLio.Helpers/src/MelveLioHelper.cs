/*
 * Helps the charging flow talk to a billing gateway and read its answers. SendRequest issues a GET
 * without following redirects, GetStatuscodeInUrl verifies and decrypts signed responses through
 * SimpleRSA before GetStatuscodeInstring pulls out the responsecode pair, and ConvertResponse
 * turns that number into a ChargingResponse with an ID and a description. Other members split
 * ampersand-separated key=value strings into named parts, strip the 84 country prefix from phone
 * numbers, and read query strings, headers and cookies from an HttpRequestMessage. The only
 * mutable shared state is the static counter behind GetCurrentXxxCode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Helpers
{
    public static class MelveLioHelper
    {
        /// <summary>
        /// Gateway status codes. ConvertResponse maps each code it has a case for onto a
        /// ChargingResponse; 400 (CantSubcribeWithin15Days) has no case there, so it ends up as
        /// Unknown Response.
        /// </summary>
        public const int SuccessCode = 0;
        // msisdn not exist
        public const int NotFoundMsisdn = 1;
        // Not found packagerequest
        public const int NotFoundPackageRequest = 2;
        // Subscribe fail because of the msisdn has subscribed 
        public const int SubscribeFailBCofMsisdnHasSubscribed = 3;
        // Unsubscribe fail because of the msisdn was not exist 
        public const int UnsubscribeFailBCofMsisdnWasntExist = 4;
        // Interface for Medias system did not find out the Msisdn from WAP gateway. WAP gateway may be unavailable.
        public const int CantGetMsisdn = 100;
        // can't debit
        public const int CantDebit = 202;
        // 400 = subscription within 15 days not permitted
        public const int CantSubcribeWithin15Days = 400;
        // 401 = account balance is not enough
        public const int BalanceNotEnough = 401;
        // 402 = msisdn not registered for debit
        public const int MsisdnNotRegisteredForDebit = 402;
        // 403 = msisdn not exist
        public const int MsisdnNotExist = 403;
        // 404 = Msisdn not available
        public const int MsisdnNotAvailable = 404;
        // 409 = Subscription two way blocked
        public const int SubscriptionTwoWayBlocked = 409;
        // General Error Code
        public const int GeneralErrorCode = 440;
        // 405 = the msisdn has changed its owner 
        public const int MsisdnOwnerChanged = 405;
        // 501 = msisdn has not registered service yet
        public const int MsisdnNotRegistered = 501;
        // Max number is 999
        private static int _number = 0;

        /// <summary>
        /// Captures everything after the first '84' up to the end of the string as group id. The
        /// match is not anchored at the start, so an 84 anywhere in the string is used.
        /// </summary>
        private static readonly Regex CountryCodePattern = new Regex(@"84(?<id>\w+$)");
        /// <summary>
        /// Pattern1 means nine digits starting with 9 at the end of the string, and Pattern2 means
        /// ten digits starting with 1. Neither is anchored at the start, so a longer string that
        /// ends this way also matches.
        /// </summary>
        private static readonly Regex ValidMsisdnPattern1 = new Regex(@"9[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$");
        private static readonly Regex ValidMsisdnPattern2 = new Regex(@"1[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$");

        /// <summary>
        /// Each caller passes its own cookie container. Redirects are switched off, so a 3xx answer
        /// is read as the response itself instead of being followed.
        /// </summary>
        private static HttpWebRequest GetNewRequest(string targetUrl, CookieContainer sessionCookieContainer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(targetUrl);
            request.CookieContainer = sessionCookieContainer;
            request.AllowAutoRedirect = false;
            return request;
        }

        /// <summary>
        /// Signed responses look like data=&lt;cipher&gt;&amp;signature=&lt;sign&gt;. Splitting on
        /// '=' gives [data, &lt;cipher&gt;&amp;signature, &lt;sign&gt;], so part 1 without
        /// '&amp;signature' is the cipher and part 2 is the signature; for example
        /// data=ABC&amp;signature=XYZ yields ABC and XYZ. Text without '&amp;signature' is parsed
        /// as it stands.
        /// </summary>
        private static int GetStatuscodeInUrl(string urlDecrypt, string rsaPubKeyPath, string rsaPrivKeyPath)
        {
            string content = "";
            if (urlDecrypt.Contains("&signature"))
            {
                string datatoDecrypt = urlDecrypt.Split('=')[1].Replace("&signature", "").Trim();
                string sign = urlDecrypt.Split('=')[2].Trim();
                content = DecryptedValue(rsaPubKeyPath, rsaPrivKeyPath, datatoDecrypt, sign);
            }
            else
            {
                content = urlDecrypt;
            }
            return GetStatuscodeInstring(content);
        }

        /// <summary>
        /// Walks every &amp;-separated pair, compares keys ignoring case, and keeps the last
        /// responsecode value, so cprequestid=7&amp;responsecode=401 returns 401. If no such pair
        /// exists, statusrs stays empty and Convert.ToInt32 throws a FormatException.
        /// </summary>
        private static int GetStatuscodeInstring(string input)
        {
            string statusrs = "";
            for (int i = 0; i < input.Split('&').Length; i++)
            {
                string sInput = input.Split('&')[i];
                string[] valueArray = sInput.Split('=');
                switch (valueArray[0].ToLower())
                {
                    case "responsecode":
                        statusrs = valueArray[1];
                        break;
                }
            }
            return Convert.ToInt32(statusrs);
        }

        /// <summary>
        /// Name lookup ignores case, so 'success' and 'Success' give the same member. An unknown
        /// name makes Enum.Parse throw.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// Enum.ToObject does not check that the number is a defined member, so any int converts.
        /// </summary>
        public static T ParseEnum<T>(int value)
        {
            return (T)Enum.ToObject(typeof(T), value);
        }
        /// <summary>
        /// Advances the shared static counter and formats it as three digits, so 1 gives "001".
        /// After 999 it resets to 0 and then increments, so the next value is "001" again. Every
        /// read changes the counter.
        /// </summary>
        public static string GetCurrentXxxCode
        {
            get
            {
                if (_number == 999)
                {
                    _number = 0;
                }
                _number++;
                return string.Format("{0}", _number.ToString("D3"));
            }
        }

        /// <summary>
        /// Splits a decrypted &amp;-separated string into its known fields, each staying null when
        /// absent. req, res and source are short aliases for cprequestid, responsecode and
        /// chargetype, and a later pair for the same field overwrites an earlier one. Only the text
        /// between the first and second '=' of a pair is kept.
        /// </summary>
        public static void GetParamsInDecryptedValue(string input, out string cprequestid, out string responsecode,
            out string mobile, out string chargetype, out string price)
        {
            cprequestid = null;
            responsecode = null;
            mobile = null;
            chargetype = null;
            price = null;

            for (int i = 0; i < input.Split('&').Length; i++)
            {
                string sInput = input.Split('&')[i];
                string[] valueArray = sInput.Split('=');
                switch (valueArray[0].ToLower())
                {
                    case "cprequestid":
                        {
                            cprequestid = valueArray[1];
                            break;
                        }
                    case "responsecode":
                        {
                            responsecode = valueArray[1];
                            break;
                        }
                    case "mobile":
                        {
                            mobile = valueArray[1];
                            break;
                        }
                    case "chargetype":
                        {
                            chargetype = valueArray[1];
                            break;
                        }
                    case "price":
                        {
                            price = valueArray[1];
                            break;
                        }
                    case "req":
                        {
                            cprequestid = valueArray[1];
                            break;
                        }
                    case "res":
                        {
                            responsecode = valueArray[1];
                            break;
                        }
                    case "source":
                        {
                            chargetype = valueArray[1];
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Drops everything up to the first '?', so either a whole URL or just its query can be
        /// passed. It then reads the payload from a data or value pair and the signature from a
        /// key, signature or sig pair; both outputs stay null when no such pair is present.
        /// </summary>
        public static void GetDataAndKey(string input, out string data, out string sign)
        {
            data = null;
            sign = null;
            string result = input;
            if (input.Contains("?"))
            {
                result = input.Split('?')[1];
            }
            for (int i = 0; i < result.Split('&').Length; i++)
            {
                string sInput = result.Split('&')[i];
                string[] valueArray = sInput.Split('=');
                if (valueArray.Count() > 2)
                {
                    data = string.Format("{0}=", valueArray[1]);
                }
                switch (valueArray[0].ToLower())
                {
                    case "data":
                        {
                            data = valueArray[1];
                            break;
                        }
                    case "value":
                        {
                            data = valueArray[1];
                            break;
                        }
                    case "key":
                        {
                            sign = valueArray[1];
                            break;
                        }
                    case "signature":
                        {
                            sign = valueArray[1];
                            break;
                        }
                    case "sig":
                        {
                            sign = valueArray[1];
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Checks the signature against the public key file first and decrypts only if that check
        /// passes. On a failed check, or on any exception, it returns null.
        /// </summary>
        public static string DecryptedValue(string rsaPubKeyPath, string rsaPrivKeyPath, string dataEncrypt, string sign)
        {
            try
            {
                string decryptData = null;
                bool signCheck = SimpleRSA.CheckSignRSA(dataEncrypt, sign, rsaPubKeyPath);
                if (signCheck)
                {
                    string decryptRsa = SimpleRSA.DecryptRSA(dataEncrypt, rsaPrivKeyPath);
                    // The RSA plaintext is split on '='. For x=PAYLOAD&key=K the parts are [x,
                    // PAYLOAD&key, K], so card_code is PAYLOAD and key is K, and both go to
                    // DecryptRJ256_b64.
                    string card_code = decryptRsa.Split('=')[1].Trim().Replace("&key", "").Trim();
                    // decrypt card code from AES
                    string key = decryptRsa.Split('=')[2].Trim();
                    decryptData = SimpleRSA.DecryptRJ256_b64(card_code, key);
                }
                return decryptData;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the request with a fresh cookie container and reduces the body to a status code,
        /// which ConvertResponse turns into a ChargingResponse. GeneralErrorCode is only the
        /// starting value. Exceptions from GetResponse or from parsing are not caught here and
        /// reach the caller.
        /// </summary>
        public static ChargingResponse SendRequest(string requestUrl, string rsaPubKeyPath, string rsaPrivKeyPath)
        {
            var statusCode = (int) GeneralErrorCode;
            var request = GetNewRequest(requestUrl, new CookieContainer());

            using (var getResponse = request.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = getResponse.GetResponseStream())
                {
                    using (var sr = new StreamReader(responseStream))
                    {
                        string responseResult = sr.ReadToEnd();
                        sr.Close();
                        getResponse.Close();
                        statusCode = GetStatuscodeInUrl(responseResult, rsaPubKeyPath, rsaPrivKeyPath);
                    }
                }
            }
            return ConvertResponse(statusCode);
        }

        /// <summary>
        /// Follows the same request path as the overload above, but returns the raw response body
        /// without parsing it.
        /// </summary>
        public static string SendRequest(string requestUrl)
        {
            var request = GetNewRequest(requestUrl, new CookieContainer());

            using (var getResponse = request.GetResponse() as HttpWebResponse)
            {
                using (var responseStream = getResponse.GetResponseStream())
                {
                    using (var sr = new StreamReader(responseStream))
                    {
                        string responseResult = sr.ReadToEnd();
                        sr.Close();
                        getResponse.Close();
                        return responseResult;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the number without its 84 prefix when the digits after it match a valid pattern.
        /// A number with no 84 that still matches comes back as given, and anything else gives
        /// null. For example, 84912345678 becomes 912345678, 0912345678 is returned unchanged
        /// because it ends in 9 plus eight digits, and 84123 gives null.
        /// </summary>
        public static string CheckVietnameseMsisdnAndRemove84(string msisdn)
        {
            string remove84;
            if (CountryCodePattern.IsMatch(msisdn))
            {
                var matches = CountryCodePattern.Matches(msisdn);
                var match = matches[0];
                remove84 = match.Groups["id"].Value;
            }
            else
            {
                remove84 = msisdn;
            }
 
            if (!ValidMsisdnPattern1.IsMatch(remove84) && !ValidMsisdnPattern2.IsMatch(remove84))
            {
                return null;
            }

            return remove84;
        }

        /// <summary>
        /// Only the success case sets HttpStatusCode to OK; every other ChargingResponse leaves it
        /// at its default. Codes without a case, such as 400, get ID 100011.
        /// </summary>
        public static ChargingResponse ConvertResponse(int statusCode)
        {
            switch (statusCode)
            {
                case SuccessCode:
                    return new ChargingResponse
                        {
                            ID = "0",
                            Description = "Transaction successful",
                            HttpStatusCode = HttpStatusCode.OK
                        };
                case NotFoundMsisdn:
                    return new ChargingResponse {ID = "100014", Description = "Not found msisdn"};
                case NotFoundPackageRequest:
                    return new ChargingResponse {ID = "100017", Description = "Can not found package request"};
                case SubscribeFailBCofMsisdnHasSubscribed:
                    return new ChargingResponse
                    {
                        ID = "100018", 
                        Description = "Subscribe fail because of the msisdn has subscribed "
                    };
                case UnsubscribeFailBCofMsisdnWasntExist:
                    return new ChargingResponse
                    {
                        ID = "100019",
                        Description = "Unsubscribe fail because of the msisdn was not exist "
                    };
                case CantGetMsisdn:
                    return new ChargingResponse {ID = "100015", Description = "Error missdn detection"};
                case CantDebit:
                    return new ChargingResponse {ID = "100008", Description = "Can not debit"};
                case MsisdnNotExist:
                    return new ChargingResponse {ID = "100016", Description = "Msisdn not exist"};
                case BalanceNotEnough:
                    return new ChargingResponse {ID = "100000", Description = "Account balance is not enough"};
                case MsisdnNotRegisteredForDebit:
                    return new ChargingResponse
                        {
                            ID = "100009",
                            Description = "Subscriber is not registered in the billing system"
                        };
                case MsisdnNotAvailable:
                    return new ChargingResponse {ID = "100004", Description = "Msisdn not available"};
                case SubscriptionTwoWayBlocked:
                    return new ChargingResponse {ID = "100005", Description = "Subscription two way blocked"};
                case GeneralErrorCode:
                    return new ChargingResponse {ID = "100010", Description = "General error"};
                case MsisdnOwnerChanged:
                    return new ChargingResponse
                        {
                            ID = "100003",
                            Description = "The msisdn has changed its owner"
                        };
                case MsisdnNotRegistered:
                    return new ChargingResponse
                        {
                            ID = "100002",
                            Description = "Msisdn has not registered service yet"
                        };
                default:
                    return new ChargingResponse { ID = "100011", Description = "Unknown Response" };
            }
          }

        /// <summary>
        /// NumberStyles.Any with the invariant culture accepts signs, thousands separators,
        /// currency symbols, parentheses and exponents, so "1,234.5" yields 1234.5. A null object
        /// becomes an empty string and fails to parse.
        /// </summary>
        public static bool IsNumeric(this object expression, out double retNum)
        {
            bool isNum = double.TryParse(Convert.ToString(expression),
                NumberStyles.Any, NumberFormatInfo.InvariantInfo,
                out retNum);
            return isNum;

        }
        /// <summary>
        /// Under NumberStyles.Any an int still parses "12.0", because fractional digits are allowed
        /// when they are all zero; "12.5" fails.
        /// </summary>
        public static bool IsNumeric(this object expression, out int retNum)
        {
            bool isNum = int.TryParse(Convert.ToString(expression),
                NumberStyles.Any, NumberFormatInfo.InvariantInfo,
                out retNum);
            return isNum;

        }
        public static bool IsInRange(this string strSuspiciousIpAddress, string[] strReservedNetworks)
        {
            try
            {
                if (strReservedNetworks.Length == 0)
                {
                    return false;
                }
                var blockedIp = strReservedNetworks.ToList();
                return blockedIp.Any(n => n.Contains(strSuspiciousIpAddress));
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Tries to find a parameter by name in the query string of the request's URI.
        /// </summary>
        /// <param name="request">Http request.</param>
        /// <param name="key">Name of the parameter to find.</param>
        /// <returns>Parameter's value, if found, null otherwise.</returns>
        public static string GetQueryString(this HttpRequestMessage request, string key)
        {
            var queryStrings = request.GetQueryNameValuePairs();
            if (queryStrings == null)
            {
                return null;
            }

            // Keys are compared ignoring case and only the first match is used. When nothing
            // matches, FirstOrDefault yields a default pair whose Value is null, so a missing key
            // and an empty value both return null.
            var match = queryStrings.FirstOrDefault(kv => String.Compare(kv.Key, key, StringComparison.OrdinalIgnoreCase) == 0);
            if (String.IsNullOrEmpty(match.Value))
            {
                return null;
            }

            return match.Value;
        }

        /// <summary>
        /// Tries to find a parameter by name in the headers of the request.
        /// </summary>
        /// <param name="request">Http request.</param>
        /// <param name="key">Name of the parameter to find.</param>
        /// <returns>Parameter's value, if found, null otherwise.</returns>
        public static string GetHeader(this HttpRequestMessage request, string key)
        {
            IEnumerable<string> val = null;
            if (!request.Headers.TryGetValues(key, out val))
            {
                return null;
            }

            // Only the first value of a repeated header is returned.
            return val.First();
        }

        public static string GetCookie(this HttpRequestMessage request, string cookieName)
        {
            // Only the first cookie header holding the named cookie is read, and the value comes
            // from that header's entry for the name.
            var match = request.Headers.GetCookies(cookieName).FirstOrDefault();
            if (match != null)
            {
                return match[cookieName].Value;
            }
            return null;
        }
    }
}
