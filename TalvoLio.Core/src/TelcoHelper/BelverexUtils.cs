/*
 * Obtains access tokens from a token endpoint whose URLs and credentials come from web.config app
 * settings. GetChargingToken uses a client_credentials grant with the purchase client pair.
 * GetToken() requests GetAuthorizationUrl without following redirects, takes the authorization
 * code from the Location header and passes it to GetToken(authCode), which exchanges it using the
 * other client pair. Both token requests send the ID and secret as a Basic header and in the form
 * body. They accept the token only when the JSON status is "approved" and otherwise return null.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using log4net;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text;
using System.Web.Configuration;

namespace TalvoLio.Core.TelcoHelper
{
    public class BelverexUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(BelverexUtils));

        /// <summary>
        /// Uses the _Purchase credential pair, which is separate from the ID and secret used by the
        /// authorization-code flow.
        /// </summary>
        public static string GetChargingToken()
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    string endpoint = WebConfigurationManager.AppSettings["Belverex_RequestTokenEndpoint"];

                    string clientId = WebConfigurationManager.AppSettings["Belverex_ClientID_Purchase"];
                    string clientSecret = WebConfigurationManager.AppSettings["Belverex_ClientSecret_Purchase"];
                    // Basic credentials are the UTF-8 bytes of "id:secret" in Base64; for example,
                    // id "a" and secret "b" give "YTpi".
                    string authorizationCode = ToBase64(String.Format("{0}:{1}", clientId, clientSecret));

                    client.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                    client.Headers["Authorization"] = String.Format("Basic {0}", authorizationCode);

                    string requestData = String.Format("client_id={0}&client_secret={1}&grant_type=client_credentials", clientId, clientSecret);

                    JObject json = JObject.Parse(client.UploadString(endpoint, requestData));

                    if (json["status"].ToString() != "approved")
                    {
                        return null;
                    }

                    return json["accessToken"].ToString();
                }
                catch (WebException ex)
                {
                    // No HTTP response was received, so there is no error body to parse, and only
                    // the exception is logged.
                    if (ex.Response == null)
                    {
                        Log.Error("Failed to get access token", ex);
                        return null;
                    }

                    // An HTTP error status still carries a body, which is parsed as JSON with
                    // code, error and message fields; these are logged before null is returned.
                    JObject json = JObject.Parse(new StreamReader(ex.Response.GetResponseStream()).ReadToEnd());

                    string code = json["code"].ToString();
                    string error = json["error"].ToString();
                    string message = json["message"].ToString();

                    Log.ErrorFormat("Failed to get access token [code:{0}, error:{1}, message:{2}",
                        code,
                        error,
                        message);

                    return null;
                }
            }
        }

        /// <summary>
        /// Runs the authorization step from the server, expecting the authorize endpoint to answer
        /// with a redirect whose Location carries the code.
        /// </summary>
        public static string GetToken()
        {
            HttpWebRequest request = WebRequest.Create(GetAuthorizationUrl()) as HttpWebRequest;

            try
            {
                // Redirects are not followed, so the Location header of the redirect response
                // itself can be read.
                request.AllowAutoRedirect = false;

                using (HttpWebResponse responseGet = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream dataStream = responseGet.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(dataStream))
                        {
                            // The body is read and discarded; only the headers are used.
                            reader.ReadToEnd();


                            // \w+ stops at the first non-word character, so a Location ending in
                            // "?code=abc123&state=x" yields "abc123".
                            Match match = Regex.Match(responseGet.Headers["Location"], @"code=(?<code>\w+)");

                            // A failed match has length zero, and with no code there is no token
                            // exchange.
                            if (match.Length == 0)
                            {
                                return null;
                            }

                            string token = GetToken(match.Groups["code"].ToString());

                            // The token itself is never logged, only whether one was obtained.
                            Log.DebugFormat("Direct token:{0}", token == null ? "none" : "***");

                            return token;
                        }
                    }
                }
            }
            catch (WebException)
            {
                // Returns an empty string here, whereas a missing code or a rejected exchange
                // returns null.
                return "";
            }
        }

        /// <summary>
        /// Uses the same Belverex_AuthorizeRedirect setting that GetToken(authCode) sends again in
        /// the exchange.
        /// </summary>
        public static string GetAuthorizationUrl()
        {
            string endpoint = WebConfigurationManager.AppSettings["Belverex_AuthorizeEndpoint"];

            string clientId = WebConfigurationManager.AppSettings["Belverex_ClientID"];
            string redirectUrl = WebConfigurationManager.AppSettings["Belverex_AuthorizeRedirect"];

            string url = String.Format("{0}?client_id={1}&redirect_uri={2}&response_type=code", endpoint, clientId, redirectUrl);

            Log.DebugFormat("Authorization URL: {0}", url);

            return url;
        }

        /// <summary>
        /// Exchanges a code from the authorize step for an access token using the non-purchase
        /// client credentials; its error handling matches GetChargingToken.
        /// </summary>
        public static string GetToken(string authCode)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    string endpoint = WebConfigurationManager.AppSettings["Belverex_RequestTokenEndpoint"];

                    string clientId = WebConfigurationManager.AppSettings["Belverex_ClientID"];
                    string clientSecret = WebConfigurationManager.AppSettings["Belverex_ClientSecret"];
                    string redirectUrl = WebConfigurationManager.AppSettings["Belverex_AuthorizeRedirect"];

                    string authorizationCode = ToBase64(String.Format("{0}:{1}", clientId, clientSecret));

                    client.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                    client.Headers["Authorization"] = String.Format("Basic {0}", authorizationCode);

                    string requestData = String.Format("client_id={0}&client_secret={1}&code={2}&redirect_uri={3}&grant_type=authorization_code", clientId, clientSecret, authCode, redirectUrl);

                    JObject json = JObject.Parse(client.UploadString(endpoint, requestData));

                    // Any status other than "approved" yields null even though the HTTP call
                    // succeeded.
                    if (json["status"].ToString() != "approved")
                    {
                        return null;
                    }

                    return json["accessToken"].ToString();
                }
                catch (WebException ex)
                {
                    if (ex.Response == null)
                    {
                        Log.Error("Failed to get access token", ex);
                        return null;
                    }

                    JObject json = JObject.Parse(new StreamReader(ex.Response.GetResponseStream()).ReadToEnd());

                    string code = json["code"].ToString();
                    string error = json["error"].ToString();
                    string message = json["message"].ToString();

                    Log.ErrorFormat("Failed to get access token [code:{0}, error:{1}, message:{2}",
                        code,
                        error,
                        message);

                    return null;
                }
            }
        }

        private static string ToBase64(string input)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
        }
    }
}
