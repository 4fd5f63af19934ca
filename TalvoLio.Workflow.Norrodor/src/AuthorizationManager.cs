/*
 * Decides how the portal obtains a subscriber's number. When the ActiveMPS app setting parses to
 * true, GetAuthorizationData returns a GET URL to the MPS service whose query carries an
 * RSA-encrypted and signed parameter block. Otherwise it returns the plain URL from the
 * PortmelveLiotMsisdnUrl setting. Carrier detection is off, and completing authorization always
 * leads back to the site root.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net.Http;
using System.Web;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Web.Helpers;
using TalvoLio.Helpers.Cryptography;
using log4net;

namespace TalvoLio.Workflow.Norrodor
{
    public class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManager));

        public AuthorizationManager(IWorkflowSetting portal, bool IsRedirectToErrorPage)
            : base(portal, IsRedirectToErrorPage)
        {
        }

        /// <summary>
        /// Always false. GetCarrierDetectionUrl and GetCarrier below also return fixed values (null
        /// and an empty string).
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            return null;
        }

        public string GetCarrier(HttpContext context)
        {
            return "";
        }

        public void VerifySubscription(string msisdn)
        {
            throw new NotImplementedException();
        }

        public bool CanUseRedirectionToAuthenticate()
        {
            return true;
        }

        public AuthorizationData GetAuthorizationData()
        {
            var activeMPS = ConfigurationManager.AppSettings["ActiveMPS"];
            // A missing or blank setting counts as false. Any other value goes through
            // Convert.ToBoolean, which accepts only "true" or "false" in any letter case and
            // throws FormatException otherwise.
            var allowActivateMPS = !string.IsNullOrWhiteSpace(activeMPS) && Convert.ToBoolean(activeMPS);

            if (allowActivateMPS)
            {
                return MpsAuthorizationData();
            }

            var result = new AuthorizationData();
            result.Url = ConfigurationManager.AppSettings["PortmelveLiotMsisdnUrl"];
            result.Method = HttpMethod.Get;
            return result;
        }
        
        /// <summary>
        /// Builds the MPS GET URL that asks for the subscriber number; the reply is read back by
        /// MsisdnManager.MsisdnFromNorrodorEncryptedParameter.
        /// </summary>
        private AuthorizationData MpsAuthorizationData()
        {
            var pro = "VAS_GAME";
            var ser = "GAME9029";
            var sub = "GAME8E";
            var source = "WAP";

            // Read through HttpContext.Current, so this needs a live request with session state
            // enabled. The session ID travels only inside the encrypted DATA value.
            var sess = HttpContext.Current.Session.SessionID;
            // REQ is the literal 009, then twelve digits of local time in yyMMddHHmmss form, then
            // the value of MelveLioHelper.GetCurrentXxxCode, joined with no separators.
            var paramsRequest = string.Format("{0}{1}{2}", "009", DateTime.Now.ToString("yyMMddHHmmss"),
                MelveLioHelper.GetCurrentXxxCode);

            var paramsCollection = new NameValueCollection
            {
                {"SUB", sub},
                {"REQ", paramsRequest},
                {"SOURCE", source},
                {"SESS", sess}
            };
            // The inner query string is encrypted and signed with the two MPS keys. Only the
            // cipher text (DATA) and signature (SIG) go into the URL, next to PRO, SER and SUB,
            // which stay unencrypted.
            var decryptedValue = paramsCollection.ToQueryString();
            var encryptedValue = SimpleRSA.FendalioEncrypt(decryptedValue,
                ConfigurationManager.AppSettings["MPS_RSAPubVT"],
                ConfigurationManager.AppSettings["MPS_RSAPrivCP"]);
            
            var httpParams = new NameValueCollection
            {
                {"PRO",pro},
                {"SER",ser},
                {"SUB",sub},
                {"DATA",encryptedValue.Value},
                {"SIG",encryptedValue.Signature}
            };
            var requestParameters = httpParams.ToQueryString();

            var baseUrl = ConfigurationManager.AppSettings["MPS_GetMsisdnUrl"];

            // Plain concatenation: any separator between the base address and the parameters has
            // to come from the setting or from ToQueryString.
            var requestUrl = baseUrl + requestParameters;
            Log.DebugFormat("requestUrl to get Msisdn: {0}", requestUrl);

            var result = new AuthorizationData();
            result.Url = requestUrl;
            result.Method = HttpMethod.Get;

            return result;
        }

        public String ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            // Always returns the site root and logs it together with RequestHelper.GetUAandIP().
            var redirectUrl = "/";
            Log.DebugFormat("ProcessAuthorizationCompletedRequest redirectUrl [{0}] {1}", redirectUrl, RequestHelper.GetUAandIP());
            return redirectUrl;
        }
    }
}
