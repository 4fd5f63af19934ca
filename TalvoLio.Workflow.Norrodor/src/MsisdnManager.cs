/*
 * Resolves the subscriber's number for the current request from one of two kinds of reply. A
 * non-blank "value" query parameter is RSA-decrypted with the key from Msisdn_RSAPublicKeyPath and
 * then parsed by ViettelGetMsisdn. When "value" is blank and ActiveMPS is true, the DATA and SIG
 * parts of the MPS reply are cut from the raw URL and passed to FendalioDecrypt. That path yields
 * 84 plus the subscription number, or "Guest". RequestMsisdnUrl builds the same kind of signed MPS
 * request as AuthorizationManager, using keys supplied by the caller.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Service.Sms.Viettel;
using log4net;
using TalvoLio.Helpers.Cryptography;
using Uri = System.Uri;

namespace TalvoLio.Workflow.Norrodor
{
    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MsisdnManager));

        public string GetMsisdn(HttpContext context)
        {
            return GetMsisdnFromNorrodorEncryptedParameter(context); 
        }

        /// <summary>
        /// Returns string.Empty when "value" is blank and ActiveMPS is off. Returns null when the
        /// MPS branch finds no DATA or SIG in the URL.
        /// </summary>
        public static string GetMsisdnFromNorrodorEncryptedParameter(HttpContext context)
        {
            // Reads from HttpContext.Current, whereas the MPS branch reads context.Request.RawUrl.
            var encryptedMsisdn = HttpContext.Current.Request.QueryString["value"];

            // The MPS branch runs only when "value" is blank. A request that carries "value" is
            // always decrypted with the Msisdn key, even when ActiveMPS is on.
            if (string.IsNullOrWhiteSpace(encryptedMsisdn))
            {
                var activeMPS = ConfigurationManager.AppSettings["ActiveMPS"];
                var allowActivateMPS = !string.IsNullOrWhiteSpace(activeMPS) && Convert.ToBoolean(activeMPS);

                if (allowActivateMPS)
                {
                    return MsisdnFromNorrodorEncryptedParameter(context);
                }
            }

            Log.Debug("encryptedMsisdn: " + encryptedMsisdn);
            if (string.IsNullOrWhiteSpace(encryptedMsisdn))
                return string.Empty;
            var privateKey = ConfigurationManager.AppSettings["Msisdn_RSAPublicKeyPath"];
            var decryptedMsisdn = SimpleRSA.Decrypt(encryptedMsisdn, privateKey);
            var msisdn = ViettelGetMsisdn.getMsisdnInString(decryptedMsisdn);
            Log.Debug("decryptedMsisdn: " + msisdn);
            return msisdn;
        }

        private static string MsisdnFromNorrodorEncryptedParameter(HttpContext context)
        {
            var pub = ConfigurationManager.AppSettings["MPS_RSAPubVT"];
            var priv = ConfigurationManager.AppSettings["MPS_RSAPrivCP"];
            var requestUrl = context.Request.RawUrl;
            Log.DebugFormat("GetMsisdn url [{0}]", requestUrl);

            if (!requestUrl.Contains("DATA") || !requestUrl.Contains("SIG"))
            {
                return null;
            }
            
            // Parsing assumes SIG is the last parameter and DATA comes before it. Everything after
            // "&SIG=" is the signature, and data is the text between "DATA=" and "&SIG=". For a
            // URL ending "?DATA=abc&SIG=xyz", data is "abc" and sig is "xyz". Both are taken as
            // they appear in the raw URL, with no URL-decoding.
            var startIndex = (requestUrl.IndexOf("&SIG=", StringComparison.Ordinal) + 5);
            var sig = requestUrl.Substring(startIndex);
            var data = requestUrl.Substring(requestUrl.IndexOf("DATA=", StringComparison.Ordinal) + 5,
                requestUrl.IndexOf("&SIG=", StringComparison.Ordinal) - requestUrl.IndexOf("DATA=", StringComparison.Ordinal) - 5);
            Log.DebugFormat("data[{0}], sig[{1}]", data, sig);

            var decryptedData = SimpleRSA.FendalioDecrypt(data, sig, pub, priv);
            Log.DebugFormat("decrypted data response: [{0}]", decryptedData);

            string pro, service, subscription, request, source;
            // Splits the decrypted query-style text into its named fields. Only subscription
            // decides the result below.
            MelveLioHelper.GetParamsInDecryptedValue(decryptedData, out pro, out service, out subscription, out request,
                out source);

            // A blank subscription, or the text NULL in any letter case, becomes "Guest". Any
            // other value gets 84 prepended, so 912345678 becomes 84912345678.
            if (string.IsNullOrWhiteSpace(subscription) || subscription.ToUpper() == "NULL")
            {
                subscription = "Guest";
            }
            else
            {
                subscription = string.Format("84{0}", subscription);
            }

            return subscription;
        }

        /// <summary>
        /// Builds the same PRO/SER/SUB/DATA/SIG request as
        /// AuthorizationManager.MpsAuthorizationData, but with caller-supplied keys. It puts the
        /// literal strings SOURCE and SESS where that method uses "WAP" and the session ID, so it
        /// needs no HttpContext.
        /// </summary>
        protected string RequestMsisdnUrl(string pub, string priv)
        {
            var pro = "VAS_GAME";
            var ser = "GAME9029";
            var sub = "GAME8E";
            var source = "SOURCE";

            var sess = "SESS";
            // Same REQ layout as the authorization request: 009, the yyMMddHHmmss local time and
            // the current code.
            var paramsRequest = string.Format("{0}{1}{2}", "009", DateTime.Now.ToString("yyMMddHHmmss"),
                MelveLioHelper.GetCurrentXxxCode);

            var paramsCollection = new NameValueCollection
            {
                {"SUB", sub},
                {"REQ", paramsRequest},
                {"SOURCE", source},
                {"SESS", sess}
            };
            var decryptedValue = paramsCollection.ToQueryString();
            var encryptedValue = SimpleRSA.FendalioEncrypt(decryptedValue,
                pub,
                priv);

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

            // The base address from MPS_GetMsisdnUrl is joined directly to the query, so any
            // separator must come from the setting or from ToQueryString.
            var requestUrl = baseUrl + requestParameters;

            return requestUrl;
        }
    }
}
