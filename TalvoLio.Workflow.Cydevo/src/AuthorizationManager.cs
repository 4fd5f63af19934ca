/*
 * Builds the signed carrier request used to detect a visitor's mobile number by redirection.
 * GetAuthorizationData makes a fresh request id and stores it in the portal session. It reads the
 * endpoint and key paths from app settings, then has CreateRequest encrypt and sign the id and the
 * return-back URL into one GET URL. MsisdnManager later accepts only the callback that answers the
 * stored id. The carrier-detection and subscription members return fixed answers or do nothing.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using log4net;
using System;
using System.Configuration;
using System.Net.Http;
using System.Web;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
namespace TalvoLio.Workflow.Cydevo
{
    internal class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {

        private const string Cmd = "DETECTION";
        private const string CpCode = "002";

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
            // The id is the CP code, then a twelve-digit timestamp to the second, then the
            // GetCurrentXxxCode value, so calls made in different seconds get different ids.
            string transactionId = MsisdnManager.CreatCprequestId(CpCode);
            // Kept in the session: MsisdnManager takes only the answer that carries it.
            TouchPortalSessionHelper.GetSession(WorkflowSetting).Authentication.CpRequestId = transactionId;
            Log.DebugFormat("SendRequestToCydevoToGetMsisdn request from transactionId[{0}] CpCode[{1}]", transactionId, CpCode);
            // Five app settings are read: the return-back URL placed inside the encrypted payload,
            // the detection endpoint, and the AES key path and two RSA key paths, which all go to
            // the encryptor.
            var returnBackUrl = ConfigurationManager.AppSettings["Vina_Root8eUrlVMS"];
            var bbrckUrl = ConfigurationManager.AppSettings["Vina_ApiUri"];
            var keyAesPath = ConfigurationManager.AppSettings["Vina_AESKeyPath"];
            var publicKeyRsaPath = ConfigurationManager.AppSettings["Vina_RSAPub1"];
            var privateKeyRsaPath = ConfigurationManager.AppSettings["Vina_RSAPriv2"];

            var requestUrl = CreateRequest(transactionId, CpCode, Cmd, returnBackUrl, bbrckUrl, keyAesPath, publicKeyRsaPath, privateKeyRsaPath);
            Log.DebugFormat("requestUrl to get Msisdn: {0}", requestUrl);
            // GET is used because the whole request travels in the query string, so the browser
            // can simply be redirected to Url.
            var result = new AuthorizationData
            {
                Url = requestUrl,
                Method = HttpMethod.Get,

            };

            return result;
        }

        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            // Only logs the callback URL and returns null. No number is read here.
            Log.DebugFormat("ProcessAuthorizationCompletedRequest: {0}", context.Request.RawUrl);
            return null;
        }

        /// <summary>
        /// Puts cprequestid and returnback into one plain query, then encrypts and signs it. It
        /// then appends cpid, cmd, data and signature to the endpoint, URL-encoding each so any
        /// reserved characters stay inside their own parameter.
        /// </summary>
        private string CreateRequest(string transactionId, string cpCode, string cmd, string returnBackUrl, string getMsisdnUrl, string keyAesPath, string publicKeyRsaPath, string privateKeyRsaPath)
        {
            var dataExtraRequest = string.Format("cprequestid={0}&returnback={1}", transactionId, returnBackUrl);

            var encryptedValue = SimpleRSA.EncryptCentech(dataExtraRequest,
                keyAesPath,
                publicKeyRsaPath,
                privateKeyRsaPath);
            // Chooses how to join the new parameters: an endpoint with no query gets '?', one that
            // already has a query gets '&'. Surrounding spaces are trimmed before the join.
            getMsisdnUrl = getMsisdnUrl.Contains("?") ? string.Format("{0}&", getMsisdnUrl.Trim()) : string.Format("{0}?", getMsisdnUrl.Trim());

            var requestUrl = string.Format("{0}cpid={1}&cmd={2}&data={3}&signature={4}",
                getMsisdnUrl,
                HttpUtility.UrlEncode(cpCode),
                HttpUtility.UrlEncode(cmd),
                HttpUtility.UrlEncode(encryptedValue.Value),
                HttpUtility.UrlEncode(encryptedValue.Signature));
            return requestUrl;
        }

        /// <summary>
        /// No separate carrier lookup is made: detection is reported as not required, and both
        /// carrier methods below return an empty string.
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            return "";
        }

        public string GetCarrier(HttpContext context)
        {
            return "";
        }

        /// <summary>
        /// Does nothing for any number.
        /// </summary>
        public void VerifySubscription(string msisdn)
        {
        }

    }
}
