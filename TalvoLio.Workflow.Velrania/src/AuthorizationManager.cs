/*
 * Builds the URL that sends a visitor to the Velrania MSISDN detection service, and answers the
 * workflow's other authorization questions with fixed values. GetAuthorizationData gets a request
 * id from the shared Cydevo helper and stores it in the portal session, where the later MSISDN
 * answer is matched against it. It then reads the endpoint, return URL and key paths from app
 * settings and passes them to CreateRequest, which encrypts and signs the request id and return
 * URL into a GET query string. Carrier detection is switched off, and the completion callback only
 * logs the request.
 */
using System.Net.Http;
using System.Web;
using System.Web.UI;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Cydevo;
using Log = log4net.ILog;
using LogManager = log4net.LogManager;
using System.Configuration;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;

namespace TalvoLio.Workflow.Velrania
{
    class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        private static readonly Log Log = LogManager.GetLogger(typeof(AuthorizationManager));
        /// <summary>
        /// Sent as the cmd parameter; CpCode is sent as cpid and also seeds the request id.
        /// </summary>
        const string Cmd = "DETECTION";
        const string CpCode = "050";

        public AuthorizationManager(IWorkflowSetting portal, bool isRedirectToErrorPage)
            : base(portal, isRedirectToErrorPage)
        {
            
        }

        /// <summary>
        /// Always true, so the visitor is sent to the URL from GetAuthorizationData rather than
        /// being authenticated in place.
        /// </summary>
        public bool CanUseRedirectionToAuthenticate()
        {
            return true;
        }

        /// <summary>
        /// The request id comes from the shared Cydevo helper using this portal's fixed cp code,
        /// so ids share that helper's format.
        /// </summary>
        public AuthorizationData GetAuthorizationData()
        {
            var transactionId = Cydevo.MsisdnManager.CreatCprequestId(CpCode);
            // Kept in the session: MsisdnManager takes only the answer that carries it.
            TouchPortalSessionHelper.GetSession(WorkflowSetting).Authentication.CpRequestId = transactionId;
            Log.DebugFormat("GetAuthorizationData: SendRequestToVelraniaToGetMsisdn request from transactionId[{0}] CpCode[{1}]",
                transactionId, CpCode);

            // These settings are read on every call; CreateRequest calls Contains on the API URI,
            // so that setting must be present.
            var returnBackUrl = ConfigurationManager.AppSettings["Velrania_Root8eUrlVMS"];
            var getMsisdnUrl=ConfigurationManager.AppSettings["Velrania_ApiUri"];
            var keyAesPath=ConfigurationManager.AppSettings["Velrania_AESKeyPath"];
            var publicKeyRsaPath=ConfigurationManager.AppSettings["Velrania_RSAPub1"];
            var privateKeyRsaPath=ConfigurationManager.AppSettings["Velrania_RSAPriv2"];
            string requestUrl = CreateRequest(transactionId, CpCode, Cmd, returnBackUrl, getMsisdnUrl,
                keyAesPath, publicKeyRsaPath, privateKeyRsaPath);

            Log.DebugFormat("GetAuthorizationData: requestUrl to get Msisdn: {0}", requestUrl);

            // Every parameter travels in the query string, so a plain GET is enough.
            var authorizationData = new AuthorizationData
            {
                Url = requestUrl,
                Method = HttpMethod.Get
            };

            return authorizationData;
        }

        /// <summary>
        /// Only logs the callback URL and returns null; the MSISDN itself is read by MsisdnManager.
        /// </summary>
        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            Log.DebugFormat("ProcessAuthorizationCompletedRequest: {0}", context.Request.RawUrl);
            return null;
        }

        /// <summary>
        /// Only the request id and return URL are encrypted; cpid and cmd go in the clear, and all
        /// four values are URL-encoded.
        /// </summary>
        private string CreateRequest(string transactionId, string cpCode, string cmd,
            string returnBackUrl, string getMsisdnUrl, 
            string keyAesPath, string publicKeyRsaPath, string privateKeyRsaPath)
        {
            var messageBeforeEncrypted = string.Format("cprequestid={0}&returnback={1}", transactionId, returnBackUrl);
            var aesRsa = SimpleRSA.EncryptCentech(messageBeforeEncrypted, keyAesPath, publicKeyRsaPath, privateKeyRsaPath);
            getMsisdnUrl = getMsisdnUrl.Contains("?")
                ? string.Format("{0}&", getMsisdnUrl.Trim())
                : string.Format("{0}?", getMsisdnUrl.Trim());
            var url = string.Format("{0}cpid={1}&cmd={2}&data={3}&signature={4}", 
                getMsisdnUrl, HttpUtility.UrlEncode(cpCode), HttpUtility.UrlEncode(cmd),
                HttpUtility.UrlEncode(aesRsa.Value), HttpUtility.UrlEncode(aesRsa.Signature));
            return url;
        }

        // velrania not need this now.
        public bool CarrierDetectionRequired()
        {
            return false;
        }
        public string GetCarrierDetectionUrl()
        {
            // Returns empty strings rather than null, since detection is never requested.
            return "";
        }
        public string GetCarrier(HttpContext context)
        {
            return "";
        }
        public void VerifySubscription(string msisdn)
        {
            //do nothing
        }
    }
}
