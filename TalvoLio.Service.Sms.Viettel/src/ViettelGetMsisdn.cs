/*
 * Turns a transaction ID into a subscriber msisdn by calling a configured remote endpoint.
 * CreateRequest encrypts and signs a short "sequence=…&type=mo" string and packs it into a URL
 * query. SendRequest performs the GET and, on success, ReadAndConvertResponse RSA-decrypts the
 * body and pulls out the msisdn. ConvertResponse then turns only the HTTP status into a
 * ChargingResponse; the body plays no part in that result.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.Cryptography;
using log4net;

namespace TalvoLio.Service.Sms.Viettel
{
    public static class ViettelGetMsisdn
    {
        /// <summary>
        /// Sent in the clear as the reqtype query parameter, while type travels inside the
        /// encrypted value.
        /// </summary>
        private static readonly string reqtype = "getmsisdn";
        private static readonly string type = "mo";

        private static readonly ILog log = LogManager.GetLogger(typeof (ViettelGetMsisdn));

        private const bool TEST_MODE = false;

        /// <summary>
        /// Runs build, send and status mapping in that order. msisdn is "" whenever the call fails
        /// or the decrypted reply has no msisdn pair.
        /// </summary>
        public static void SendRequestToViettelToGetMsisdnFromTransactionId(PortalExtended portal, string transactionId,
                                                                             out ChargingResponse response, out string msisdn)
        {
            log.DebugFormat("SendRequestToViettelToGetMsisdnFromTransactionId request from transactionId {0}", transactionId);

            var url = CreateRequest(portal, transactionId);
            log.DebugFormat("requestUrl[{0}]", url);
            var httpStatusCode = SendRequest(url, out msisdn);

            ConvertResponse(httpStatusCode, out response);
            log.DebugFormat("Resulting Msisdn: {0}", msisdn);
        }

        /// <summary>
        /// Splits on '&amp;' and then on '=', keeping the value of the last "msisdn" key matched
        /// case-insensitively; "sequence" and unknown keys are ignored. For example,
        /// "sequence=12&amp;msisdn=123" gives "123", and a string with no msisdn key gives "".
        /// </summary>
        public static string getMsisdnInString(string input)
        {
            string msisdn = "";
            var inputArr = input.Split('&');
            foreach (string item in inputArr)
            {
                string[] keyAndValue = item.Split('=');
                switch (keyAndValue[0].ToLower())
                {
                    case "sequence":
                        break;
                    case "msisdn":
                        msisdn = keyAndValue[1];
                        break;
                }

            }
            return msisdn;
        }

        #region Method

        private static string CreateRequest(PortalExtended portal, string transactionId)
        {
            // The transaction ID goes in as sequence, so the reply can be tied to it.
            string _orgValue = string.Format("sequence={0}&type={1}", transactionId, type);
            EncryptedValue encrypedValue =
                TripleDesAndRSA.EncryptAndSign(_orgValue, ConfigurationManager.AppSettings["TripleDESKeyPath"],
                                               ConfigurationManager.AppSettings["RSAPrivateKeyPath"]);

            // Every part is URL-encoded because the encrypted value and signature can contain
            // characters that would otherwise break the query string.
            var url = string.Format("{0}?reqtype={1}&cpCode={2}&value={3}&signature={4}",
                                    ConfigurationManager.AppSettings["GetMsisdnUrl"],
                                    HttpUtility.UrlEncode(reqtype),
                                    HttpUtility.UrlEncode(portal.CpCode),
                                    HttpUtility.UrlEncode(encrypedValue.Value),
                                    HttpUtility.UrlEncode(encrypedValue.Signature));
            return url;
        }

        private static HttpStatusCode SendRequest(string url, out string msisdn)
        {
            log.InfoFormat("Send Request: {0}", url);

            // Assigned first so the out parameter has a value on every path, including both catch
            // blocks.
            msisdn = "";

            var request = (HttpWebRequest) WebRequest.Create(url);
            request.KeepAlive = false;
            try
            {
                using (var response = (HttpWebResponse) request.GetResponse())
                {
                    var httpStatusCode = response.StatusCode;
                    msisdn = ReadAndConvertResponse(response);
                    return httpStatusCode;
                }
            }
            catch (WebException e)
            {
                // An HTTP error status such as 403 arrives as a WebException that carries the
                // response. A failure with no response, such as a timeout, yields Unused instead.
                using (var response = e.Response)
                {
                    var httpResponse = (HttpWebResponse) response;
                    return httpResponse != null ? httpResponse.StatusCode : HttpStatusCode.Unused;
                }
            }
            catch (Exception)
            {
                // This also catches errors thrown while reading or decrypting a 200 body, so such
                // a call reports Unused with msisdn left as "".
                return HttpStatusCode.Unused;
            }
        }

        private static string ReadAndConvertResponse(HttpWebResponse response)
        {
            var dataStream = response.GetResponseStream();
            var reader = new StreamReader(dataStream, Encoding.UTF8);
            string responseFromServer = reader.ReadToEnd();

            // The body is taken to be RSA-encrypted for this service's private key, the same key
            // path used for signing the request.
            string decryptedValue =
                TripleDesAndRSA.RSADecrypt(responseFromServer, ConfigurationManager.AppSettings["RSAPrivateKeyPath"]);

            return getMsisdnInString(decryptedValue);
        }

        /// <summary>
        /// Convert to ChargingResponse from http status code
        /// </summary>
        private static void ConvertResponse(HttpStatusCode httpStatusCode, out ChargingResponse response)
        {
            // Unused and any status not listed fall to the default, giving ID "-1". OK becomes ID
            // "0" rather than "200".
            switch (httpStatusCode)
            {
                case HttpStatusCode.OK:
                    response = new ChargingResponse { ID = "0", Description = "OK (Msisd successfully received from transaction ID)" };
                    break;
                case HttpStatusCode.BadRequest:
                    response = new ChargingResponse { ID = "400", Description = "Bad request (GetMsisdnFromTransactionId)" };
                    break;
                case HttpStatusCode.Forbidden:
                    response = new ChargingResponse { ID = "403", Description = "Signature fail (from GetMsisdnFromTransactionId)" };
                    break;
                case HttpStatusCode.NoContent:
                    response = new ChargingResponse { ID = "204", Description = "Process message failed. System error. (from GetMsisdnFromTransactionId)" };
                    break;
                default:
                    response = new ChargingResponse { ID = "-1", Description = "Unknown Response (from GetMsisdnFromTransactionId)"};
                    break;
            }
        }

        #endregion
    }
}
