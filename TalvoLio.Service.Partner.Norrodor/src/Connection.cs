/*
 * Sends a payment confirmation to a partner as an HTTP GET whose query carries the phone, message,
 * service and transaction id, plus a hash over those values prefixed by the stored secret. The
 * response body is read in full, logged, and recorded through DataAccess.LogPaymentConfirm with a
 * fixed first argument of 19. Exceptions are caught and logged, never rethrown, so callers get no
 * failure signal.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Net;
using log4net;
using log4net.Config;


using TalvoLio.Data;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Service.Partner.Norrodor
{
    public class Connection
    {
        //Logger:
        private static readonly ILog log = LogManager.GetLogger(typeof(Connection));
        //Connection info:
        private string _secretPartnerCode = string.Empty;
        private string _serviceURL = string.Empty;

        public Connection(string secretPartnerCode, string serviceURL)
        {
            _secretPartnerCode = secretPartnerCode;
            _serviceURL = serviceURL;
        }

        public void PaymentConfirm(string msisdnNumber, string message, string service, string transid)
        {
            try
            {
                //Build hash:
                string hash = BuildHash(msisdnNumber, message, service, transid);
                // build url:
                string paramater = string.Format("?phone={0}&message={1}&service={2}&transid={3}&hash={4}", Uri.EscapeDataString(msisdnNumber ?? string.Empty), Uri.EscapeDataString(message ?? string.Empty), Uri.EscapeDataString(service ?? string.Empty), Uri.EscapeDataString(transid ?? string.Empty), hash);
                // The parameter string begins with "?", so _serviceURL is expected to carry no
                // query string of its own.
                string fullurl = _serviceURL + paramater;
               
                HttpWebRequest request = WebRequest.Create(fullurl) as HttpWebRequest;
                request.Method = "GET";
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                Stream s = response.GetResponseStream();
                StreamReader sr = new StreamReader(s);
                string result = sr.ReadToEnd();
                log.InfoFormat("Sent request to Altaria url:({0}),result:({1})", paramater, result);
                DataAccess.LogPaymentConfirm(19, fullurl, result);
            }
            catch (Exception ex)
            {
                // Any failure, including a non-success HTTP status raised by GetResponse, ends
                // here, so nothing is recorded through DataAccess.
                log.ErrorFormat("Exception when call Altaria {0}", ex.ToString());
            }
        }

        private string BuildHash(string msisdnNumber, string message, string service, string transId)
        {
            // The values are hashed raw, before URL escaping, in the order message, phone,
            // service, transId, which differs from the query order; a null value adds nothing to
            // the string.
            string rawHashString = _secretPartnerCode + message + msisdnNumber + service + transId;
            Md5Ecrypter hasher = new Md5Ecrypter();
            string result = hasher.BuildHash(rawHashString);
            return result;
        }
    }
}
