/*
 * Supplies the authorization steps for this workflow. Users are authenticated by a GET redirect to
 * the configured MSISDN lookup URL, whose payload is encrypted and signed with the two key
 * settings read from app settings. No carrier detection is needed. The return from the redirect is
 * handled by sending the user to the site root. MsisdnManager.GetMsisdn later decrypts the reply
 * with the same two settings.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net.Http;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
using log4net;

namespace TalvoLio.Workflow.Fendalio
{
#pragma warning disable CS0618 // Shut up deprecation warnings.
    internal class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManager));

        public AuthorizationManager(IWorkflowSetting portal, bool isRedirectToErrorPage)
            : base(portal, isRedirectToErrorPage)
        {
        }

        public bool CanUseRedirectionToAuthenticate()
        {
            return true;
        }

        public AuthorizationData GetAuthorizationData()
        {
            const string provide = "009";
            const string service = "VAS_GAME";
            const string serviceCode = "GAME9029";
            const string subservice = "FENDALIOGAME_SUB";
            string xxx = MelveLioHelper.GetCurrentXxxCode;
            // The request id is "009", then the local time as a 12-digit yyMMddHHmmss stamp, then
            // the current code from MelveLioHelper.
            string req = string.Format("{0}{1}{2}", provide, DateTime.Now.ToString("yyMMddHHmmss"), xxx);

            // These inner parameters travel only inside DATA. SESS reads
            // HttpContext.Current.Session, so this must run inside a web request that has session
            // state.
            var valuesMap = new NameValueCollection()
                {
                    {"SUB", subservice},
                    {"REQ", req},
                    {"SOURCE", "WAP"},
                    {"SESS", System.Web.HttpContext.Current.Session.SessionID}
                };
            string postData = valuesMap.ToQueryString();
            var encrypted = SimpleRSA.FendalioEncrypt(
                postData,
                ConfigurationManager.AppSettings["Fendalio_RSAPubVT"],
                ConfigurationManager.AppSettings["Fendalio_RSAPrivCP"]);

            // The outer parameters stay readable in the query string, while DATA and SIG carry the
            // encrypted inner string and its signature.
            var nameValueCollection = new NameValueCollection()
                {
                    {"PRO", service},
                    {"SER", serviceCode},
                    {"SUB", subservice},
                    {"DATA", encrypted.Value},
                    {"SIG", encrypted.Signature}
                };
            string responseUrl = ConfigurationManager.AppSettings["Fendalio_GetMsisdnUrl"];
            string requestUrl = responseUrl + nameValueCollection.ToQueryString();
            Log.DebugFormat("requestUrl to get Msisdn: {0}", requestUrl);

            return new AuthorizationData()
            {
                Url = requestUrl,
                Method = HttpMethod.Get
            };
        }

        /// <summary>
        /// This only logs; the user is always sent to the site root.
        /// </summary>
        public string ProcessAuthorizationCompletedRequest(System.Web.HttpContext context)
        {
            string redirectUrl = "/";
            Log.DebugFormat("ProcessAuthorizationCompletedRequest redirectUrl [{0}] {1}", redirectUrl, RequestHelper.GetUAandIP());
            return redirectUrl;
        }

        /// <summary>
        /// Carrier detection is switched off, so the detection URL and carrier lookups below return
        /// empty strings.
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            return "";
        }

        public string GetCarrier(System.Web.HttpContext context)
        {
            return "";
        }

        public void VerifySubscription(string msisdn)
        {

        }
    }
#pragma warning restore CS0618 // Shut up deprecation warnings.
}
