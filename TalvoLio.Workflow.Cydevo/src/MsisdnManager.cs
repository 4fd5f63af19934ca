/*
 * Reads a visitor's mobile number from a signed, encrypted carrier callback. GetMsisdn spots a
 * callback URL and passes it, with the request id stored in the session, to GetMsisdnFromFinalUrl.
 * That method checks the RSA signature, decrypts the inner payload with DecryptRSA, and decrypts
 * its data part with the key it carries. GetMsisdnInString then keeps the number only when the
 * answered cprequestid equals the expected id and the response code is not NotFoundMsisdn.
 * SendRequestWhileGetMsisdn reaches the same decoder by following the carrier's redirects on the
 * server, and CreateRequest and CreatCprequestId build the outgoing request.
 */
using log4net;
using System;
using System.Web;
using System.Configuration;
using System.Net;
using System.IO;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Exceptions;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
namespace TalvoLio.Workflow.Cydevo
{
    public class MsisdnManager : IMsisdnManager
    {
        /// <summary>
        /// Only value 1 is named, and GetMsisdnInString compares the parsed code against that value
        /// alone.
        /// </summary>
        private enum MsisdnDetectionResponseCode
        {
            NotFoundMsisdn = 1
        }
        private const string Cmd = "DETECTION";
        private const string CpCode = "002";


        private static readonly ILog Log = LogManager.GetLogger(typeof(MsisdnManager));

        /// <summary>
        /// Returns null when the URL is not a signed carrier callback, and an empty string when a
        /// callback fails to verify or decode, or answers a request other than this visitor's.
        /// </summary>
        public string GetMsisdn(HttpContext context)
        {
            var currenUrlRedirect = context.Request.RawUrl;
            Log.DebugFormat("GetMsisdn url [{0}]", currenUrlRedirect);
            // This is a plain substring test anywhere in the raw URL, path included. The real
            // parsing, and any rejection, happen in GetMsisdnFromFinalUrl.
            if (currenUrlRedirect.Contains("data") && currenUrlRedirect.Contains("signature"))
            {
                string rsaPub1KeyPath = ConfigurationManager.AppSettings["Vina_RSAPub1"];
                string rsaPriv2KeyPath = ConfigurationManager.AppSettings["Vina_RSAPriv2"];
                // The expected id is the one GetAuthorizationData stored in the session before the
                // redirect. If it is null or empty, every callback decodes to an empty string.
                return GetMsisdnFromFinalUrl(context.Request.RawUrl, rsaPub1KeyPath, rsaPriv2KeyPath, TouchPortalSessionHelper.GetSession().Authentication.CpRequestId);

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the carrier's 302 chain by hand so each hop's cookies are kept, then decodes the
        /// number from the last URL reached, the answer to cpRequestId, the id the request carries.
        /// Any failure is logged and returns an empty string.
        /// </summary>
        public static string SendRequestWhileGetMsisdn(string requestUrl, string rsaPub1KeyPath, string rsaPriv2KeyPath, string cpRequestId)
        {
            try
            {
                // One container is shared by every hop, so cookies set on one redirect are sent
                // with the next.
                var cookies = new System.Net.CookieContainer();
                var request = GetNewRequest(requestUrl, cookies);
                var firstResponse = (HttpWebResponse)request.GetResponse();

                // Only 302 Found is followed; any other status ends the loop and the current
                // request URL is decoded. A missing Location header makes WebRequest.Create throw,
                // and the catch turns that into an empty string.
                while (firstResponse.StatusCode == HttpStatusCode.Found)
                {
                    var location = firstResponse.Headers["Location"];
                    firstResponse.Close();
                    request = GetNewRequest(location, cookies);
                    // When the next hop's host contains the tested name, the loop stops without
                    // fetching it. That Location URL is then the one decoded below.
                    if (request.Host.Contains("gameportal.example")) break;
                    firstResponse = (HttpWebResponse)request.GetResponse();
                }
                Log.DebugFormat("Response url when call Msisdn: {0}", request.RequestUri.AbsoluteUri);
                string responseString = GetMsisdnFromFinalUrl(request.RequestUri.AbsoluteUri, rsaPub1KeyPath, rsaPriv2KeyPath, cpRequestId);
                return responseString;

            }
            catch (Exception webEx)
            {
                // Network errors, timeouts and any exception thrown while decoding all end here.
                Log.Error(string.Format("Can't connect to Telecom server [{0}]", requestUrl), webEx);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the same request layout as AuthorizationManager.CreateRequest, but it is public
        /// and static, and it logs the plain payload before encryption.
        /// </summary>
        public static string CreateRequest(string transactionId, string cpCode, string cmd, string returnBackUrl, string getMsisdnUrl, string keyAesPath, string publicKeyRsaPath, string privateKeyRsaPath)
        {
            var dataExtraRequest = string.Format("cprequestid={0}&returnback={1}", transactionId, returnBackUrl);
            Log.DebugFormat("Data to encrypt [{0}]", dataExtraRequest);

            var encryptedValue = SimpleRSA.EncryptCentech(dataExtraRequest,
                keyAesPath,
                publicKeyRsaPath,
                privateKeyRsaPath);
            getMsisdnUrl = getMsisdnUrl.Contains("?") ? string.Format("{0}&", getMsisdnUrl.Trim()) : string.Format("{0}?", getMsisdnUrl.Trim());

            var requestUrl = string.Format("{0}cpid={1}&cmd={2}&data={3}&signature={4}",
                getMsisdnUrl,
                HttpUtility.UrlEncode(cpCode),
                HttpUtility.UrlEncode(cmd),
                HttpUtility.UrlEncode(encryptedValue.Value),
                HttpUtility.UrlEncode(encryptedValue.Signature));
            return requestUrl;
        }

        private static HttpWebRequest GetNewRequest(string targetUrl, System.Net.CookieContainer sessionCookieContainer)
        {
            var newRequest = (HttpWebRequest)WebRequest.Create(targetUrl);
            newRequest.CookieContainer = sessionCookieContainer;
            // Redirects are turned off so that each hop passes through the session cookie container
            // and the loop above can inspect it.
            newRequest.AllowAutoRedirect = false;
            // The ten-second limit applies to each hop, not to the whole redirect chain.
            newRequest.Timeout = 10000;
            return newRequest;
        }

        /// <summary>
        /// Expects the query to be laid out as ...data=X&amp;signature=Y. Splitting on '=' puts the
        /// data in part 1 and the signature in part 2, so any extra '=' or reordered parameters
        /// break parsing. Only the answer to the request cpRequestId gives a number.
        /// </summary>
        public static string GetMsisdnFromFinalUrl(string urlToDecrypt, string rsaPub1KeyPath, string rsaPriv2KeyPath, string cpRequestId)
        {
            Log.DebugFormat("GetMsisdnFromFinalUrl: urlDecrypt[{0}] rsaPub1KeyPath[{1}] rsaPriv2KeyPath[{2}]",
                 urlToDecrypt,
                 rsaPub1KeyPath, rsaPriv2KeyPath);
            // Example: '...?data=AB&signature=CD' splits into '...?data', 'AB&signature' and 'CD'.
            // That gives data 'AB' and signature 'CD'. Fewer than three parts means there is no
            // usable pair.
            var urlParts = urlToDecrypt.Split('=');
            if (urlParts.Length < 3)
            {
                Log.DebugFormat("GetMsisdnFromFinalUrl: unexpected url format [{0}]", urlToDecrypt);
                return string.Empty;
            }
            var dataEncrypted = urlParts[1].Replace("&signature", "").Trim();
            var sign = urlParts[2].Trim();
            // The signature is checked against the still-encrypted data using the first public
            // key. A failed check leaves decryptedValue empty, so the final result is an empty
            // string.
            var checkSign = SimpleRSA.CheckSignRSA(dataEncrypted, sign, rsaPub1KeyPath);
            Log.DebugFormat("GetMsisdnFromFinalUrl: checkSign[{0}] dataEncrypted[{1}] sign[{2}]", checkSign, dataEncrypted, sign);
            string decryptedValue = string.Empty;
            
            if (checkSign == true)
            {
                
                var decryptOne = SimpleRSA.DecryptRSA(dataEncrypted, rsaPriv2KeyPath);
                // A null decryption is treated as no parts. The inner text is split by position in
                // the same way: 'd=X&key=K' gives X from part 1, with '&key' removed, and K from
                // part 2. The name before the first '=' is not checked.
                var decryptParts = decryptOne == null ? new string[0] : decryptOne.Split('=');
                if (decryptParts.Length >= 3)
                {
                    var dataEncryptedReceive = decryptParts[1].Trim().Replace("&key", "").Trim();
                    var decryptKey = decryptParts[2].Trim();

                    decryptedValue = SimpleRSA.DecryptRJ256_b64(dataEncryptedReceive, decryptKey);
                    Log.DebugFormat("GetMsisdnFromFinalUrl: decryptedValue[{0}]", decryptedValue);
                }
                
            }

            // This runs even after a failure. Empty input has no cprequestid, so the id check
            // inside returns an empty string.
            var resultMsisdn = GetMsisdnInString(decryptedValue, cpRequestId);
            Log.DebugFormat("GetMsisdnFromFinalUrl: urlDecrypt[{0}] rsaPub1KeyPath[{1}] rsaPriv2KeyPath[{2}] result [{3}]", 
                urlToDecrypt,
                rsaPub1KeyPath, rsaPriv2KeyPath, resultMsisdn);
            return resultMsisdn;
        }

        /// <summary>
        /// Scans '&amp;'-separated pairs. Names match case-insensitively, the last of a repeated
        /// name wins, and only the text between the first and second '=' is kept as the value.
        /// Pairs without '=' and unknown names are skipped.
        /// </summary>
        private static string GetMsisdnInString(string input, string cpRequestId)
        {
            string msisdnInBrowser = "";
            // Defaults to "1", the NotFoundMsisdn value, so an answer without responsecode gives
            // no number.
            string responseCode = "1";
            string answeredRequestId = null;
            foreach (string itemData in (input ?? string.Empty).Split('&'))
            {

                var itemArr = itemData.Split('=');
                if (itemArr.Length < 2)
                {
                    continue;
                }

                switch (itemArr[0].ToLower())
                {
                    case "cprequestid":
                        answeredRequestId = itemArr[1];
                        break;
                    case "mobile":
                        msisdnInBrowser = itemArr[1];
                        break;
                    case "responsecode":
                        responseCode = itemArr[1];
                        break;
                    default:
                        continue;

                }
            }
            // An answer to another request than cpRequestId (or to none) gives an empty result.
            if (string.IsNullOrEmpty(cpRequestId) || answeredRequestId != cpRequestId)
            {
                return string.Empty;
            }
            int responseCodeValue;
            // A non-numeric code also yields an empty string, even when a mobile value was sent.
            if (!int.TryParse(responseCode, out responseCodeValue))
            {
                return string.Empty;
            }
            MsisdnDetectionResponseCode responseCodeEnum = MelveLioHelper.ParseEnum<MsisdnDetectionResponseCode>(responseCodeValue);
            // Example: 'cprequestid=R&mobile=M&responsecode=1' with expected id R returns an empty
            // string even though M was sent.
            if (responseCodeEnum == MsisdnDetectionResponseCode.NotFoundMsisdn)
            {
                msisdnInBrowser = string.Empty;
            }
            return msisdnInBrowser;
        }

        /// <summary>
        /// Built as cpCode, then a twelve-digit local-time stamp to the second, then
        /// GetCurrentXxxCode. For example, CP code '002' gives '002', twelve digits, and that
        /// value.
        /// </summary>
        public static string CreatCprequestId(string cpCode)
        {
            return cpCode + DateTime.Now.ToString("yyMMddHHmmss") + MelveLioHelper.GetCurrentXxxCode;
        }

    }
}
