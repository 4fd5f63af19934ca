/*
 * Runs an SMS phone-number login against endpoints whose base addresses and app details come from
 * web.config app settings. GetAuthUrl builds the dialog address the user is sent to, carrying the
 * caller's state and a locale from GetLocale. The callback's code then goes to GetToken, which
 * exchanges it for an access token, and GetMsisdn uses that token to read the verified phone
 * number. The calls must run in this order, since each one needs the previous result. Network or
 * parse failures come back as null instead of exceptions.
 */
using TalvoLio.Data;
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Web.Configuration;
using Newtonsoft.Json.Linq;
using TalvoLio.Data.Models;

namespace TalvoLio.Helpers.Authentication
{
    /// <summary>
    /// https://developers.facebook.com/docs/accountkit/rest
    /// </summary>
    public class FacebookAccountKit
    {
        public static string GetAuthUrl(string languageCode, string state)
        {   
            var accountKitAppId = WebConfigurationManager.AppSettings["AccountKit_AppID"];
            var accountKitCallbackUrl = WebConfigurationManager.AppSettings["AccountKit_CallbackUrl"];
            // Maps the two-letter language code to the dialog's locale, for example "vi" becomes
            // "vi_VN".
            var locale = GetLocale(languageCode);
            var nvc = new NameValueCollection {
                { "app_id", accountKitAppId },
                { "redirect", accountKitCallbackUrl },
                { "state", state },
                { "fbAppEventsEnabled", "true" },
                { "debug", "true" },
                { "locale", locale}
            };
            var queryString = StringHelper.ToQueryString(nvc);

            // Appends a fixed dialog path to the configured base, then the encoded query, giving
            // "{base}/v1.0/basic/dialog/sms_login?app_id=...".
            return string.Format("{0}?{1}", WebConfigurationManager.AppSettings["AccountKit_DialogUrl"] + "/v1.0/basic/dialog/sms_login", queryString);
        }

        public static string GetToken(string code, string appId, string appSecret)
        {
            using (var client = new WebClient())
            {
                try
                {
                    // The app token joins a literal prefix, the app id and the secret with "|" and
                    // travels as the access_token query parameter.
                    var appToken = string.Format("AA|{0}|{1}", appId, appSecret);
                    var nvc = new NameValueCollection {
                        { "grant_type", "authorization_code" },
                        { "code", code },
                        { "access_token", appToken }
                    };
                    var url = string.Format("{0}?{1}", WebConfigurationManager.AppSettings["AccountKit_GraphUrl"] + "/v1.2/access_token", StringHelper.ToQueryString(nvc));
                    var response = client.DownloadString(url);
                    var jsonResponse = JObject.Parse(response);

                    // A missing "access_token" key gives a null token, so ToString throws and the
                    // catch below returns null.
                    var accessToken = jsonResponse["access_token"].ToString();
                    return accessToken;
                }
                catch (Exception ex)
                {
                    // Any HTTP error, malformed JSON or missing field ends here, so callers must
                    // check for null.
                    return null;
                }
            }
        }

        public static string GetMsisdn(string token)
        {
            using (var client = new WebClient())
            {
                try
                {
                    var url = string.Format("{0}?access_token={1}", WebConfigurationManager.AppSettings["AccountKit_GraphUrl"] + "/v1.2/me", token);
                    var response = client.DownloadString(url);                    
                    var jsonResponse = JObject.Parse(response);

                    // Reads the nested phone.number value, and a missing "phone" object throws
                    // into the catch.
                    var phone = jsonResponse["phone"]["number"].ToString();
                    return phone;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }
        public static string GetLocale(string languageCode)
        {
            switch (languageCode)
            {
                case "en":
                    return "en_US";
                case "id":
                    return "id_ID";
                case "vi":
                    return "vi_VN";
                case "th":
                    return "th_TH";
                case "zh":
                case "mk":
                case "ml":
                    return "my_MM";
            }

            // Any code not listed above, including null, falls back to US English.
            return "en_US";
        }

    }
}
