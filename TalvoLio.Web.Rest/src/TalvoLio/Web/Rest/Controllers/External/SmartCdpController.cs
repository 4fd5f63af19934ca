/*
 * Receives SMS delivery receipts from an outside messaging gateway and registers this
 * application's callback URLs with that gateway. NotifyDelivery reads an XML receipt from the
 * request body, finds the stored SMS through the numeric callbackData, and saves whether it
 * reached the handset. The two Subscribe methods each sign a request with a WSSE UsernameToken
 * digest built from the current UTC time and a secret. They POST it to an endpoint taken from app
 * settings: a form-encoded body for outbound delivery receipts, a JSON body for inbound messages.
 * No state is shared between calls apart from the static logger.
 */
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Workflow;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Xml.Linq;
using Sm = TalvoLio.Data.Ping.Sm;

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class SmartCdpController : Controller
    {
        readonly static ILog Log = LogManager.GetLogger(typeof(SmartCdpController));

        /// <summary>
        /// Answers every request with the literal text OK and never reads the body.
        /// </summary>
        public ActionResult NotifyMO()
        {
            return Content("OK");
        }

        private void UpdateSubscription(string msisdn)
        {

        }

        [HttpPost]
        public ActionResult NotifyDelivery()
        {
            Log.Debug("Smart CDP - SMS Delivery Notification");
            string x_wsse = Request.Headers["X-WSSE"];
            string x_notifyHeader = Request.Headers["X-NotifyHeader"];
            Log.Debug(x_notifyHeader);
            // The whole body is read into memory before parsing, and disposing the reader also
            // closes Request.InputStream, so the body cannot be read a second time in this
            // request.
            StreamReader reader = new StreamReader(Request.InputStream);
            string input = reader.ReadToEnd();
            reader.Dispose();
            Log.Debug(input);

            // Parse throws on malformed XML. Element() matches names without a namespace and
            // returns null when a child is missing, so a missing deliveryInfo, callbackData,
            // address or deliveryStatus ends in a NullReferenceException on .Value.
            XElement xInput = XElement.Parse(input);
            XElement xDeliverInfo = xInput.Element("deliveryInfo");
            string messageId = xInput.Element("callbackData").Value;
            string msisdn = xDeliverInfo.Element("address").Value;
            string deliveryStatus = xDeliverInfo.Element("deliveryStatus").Value;

            // callbackData carries the SMS record id, so "1234" loads SMS 1234. Text that is not a
            // number throws FormatException, and a value beyond Int32 throws OverflowException.
            int smsId = Convert.ToInt32(messageId);
            Sm sms = DataAccess.GetSms(smsId);
            if (sms == null)
            {
                // An unknown id is reported to the gateway as HTTP 500 rather than being ignored.
                throw new HttpException(500, "Invalid callbackData");
            }

            // deliveryStatus set to IsDelivered
            if (deliveryStatus == "DeliveredToTerminal" || deliveryStatus == "DeliveryNotificationNotSupported")
            {
                // Both listed statuses count as delivered; any other value, for example
                // DeliveredToNetwork or DeliveryImpossible, stores false.
                sms.IsDelivered = true;
            }
            else
            {
                sms.IsDelivered = false;
            }

            sms.Update();

            // TransactionID is nullable and .Value throws InvalidOperationException when it is
            // null, but the delivery flag has already been saved by then.
            int transactionId = sms.TransactionID.Value;
            var transactionType = DataAccess.GetTransactionType(transactionId);

            return null;
        }

        public void SubscribeSmsDeliveryNotification()
        {
            string ENDPOINT = WebConfigurationManager.AppSettings["Smart_EndpointUrl"];
            string ACCESS_CODE = WebConfigurationManager.AppSettings["Smart_AccessCode"];
            string SERVICE_ID = WebConfigurationManager.AppSettings["Smart_ServiceID"];
            string url = string.Format("{0}/1/smsmessaging/outbound/{1}/subscriptions", ENDPOINT, ACCESS_CODE);
            string NOTIFY_URL = WebConfigurationManager.AppSettings["Smart_SmsDeliveryNotificationUrl"];

            // Prepare HTTP request
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
            http.Method = "POST";

            // Suepr wild header
            http.Headers["Authorization"] = "WSSE realm=\"CDP\",profile=\"UsernameToken\"";

            // Nonce and Created come from the same UTC instant, once as 14 compact digits and once
            // as ISO-8601 with a Z suffix. The digest is Base64(SHA-1(nonce + created + secret)),
            // so the receiver can rebuild it from the header fields.
            DateTime utcNow = DateTime.UtcNow;
            string nonce = utcNow.ToString("yyyyMMddHHmmss");
            string created = utcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            string PasswordDigest = Convert.ToBase64String(HashUtils.GetSha1(nonce + created + "<partner-secret>"));
            http.Headers["X-WSSE"] = string.Format("UsernameToken Username=\"<partner-id>\", PasswordDigest=\"{0}\", Nonce=\"{1}\",Created=\"{2}\"", PasswordDigest, nonce, created);
            http.Headers["X-RequestHeader"] = string.Format("request ServiceId=\"{0}\"", SERVICE_ID);
            http.Accept = "application/xml";
            http.UserAgent = "Jakarta Commons-HttpClient/3.1";
            http.ContentType = "application/x-www-form-urlencoded";

            // POST Payload
            var postData = new NameValueCollection() {
                { "filterCriteria",""},
                { "notifyURL",NOTIFY_URL},
                { "notificationFormat","XML"},
                { "callbackData",""},
            };
            // ContentLength must be the UTF-8 byte count, not the character count, because any
            // non-ASCII character in the notify URL takes more than one byte.
            byte[] postBytes = Encoding.UTF8.GetBytes(postData.ToQueryString());
            http.ContentLength = postBytes.Length;
            // The request stream has to be written and closed before GetResponse is called, or the
            // request is not sent complete.
            using (Stream stream = http.GetRequestStream())
            {
                stream.Write(postBytes, 0, postBytes.Length);
            }

            // Get response
            using (HttpWebResponse response = (HttpWebResponse)http.GetResponse())
            {
                // GetResponse throws WebException for error status codes, so only a successful
                // reply reaches this point; its body is read and discarded.
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        reader.ReadToEnd();
                    }
                }
            }
        }

        public void SubscribeSmsNotification()
        {
            string ENDPOINT = WebConfigurationManager.AppSettings["Smart_REST_Endpoint"];
            string PARTNER_ID = WebConfigurationManager.AppSettings["Smart_PartnerID"];
            string SERVICE_ID = WebConfigurationManager.AppSettings["Smart_ServiceID"];
            string ACCESS_CODE = WebConfigurationManager.AppSettings["Smart_AccessCode"];
            string TELCO_PRODUCT_ID = WebConfigurationManager.AppSettings["Smart_ProductId_Subscription"];
            string NOTIFY_URL = WebConfigurationManager.AppSettings["Smart_SmsNotificationUrl"];
            string SECRET_CODE = WebConfigurationManager.AppSettings["Smart_SecretCode"];

            string url = string.Format("{0}/1/smsmessaging/inbound/subscriptions", ENDPOINT);
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);
            http.Method = "POST";

            http.Headers["Authorization"] = "WSSE realm=\"CDP\",profile=\"UsernameToken\"";

            DateTime utcNow = DateTime.UtcNow;
            string nonce = utcNow.ToString("yyyyMMddHHmmss");
            string created = utcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            // Same digest scheme as the delivery subscription, but the secret and the username
            // both come from app settings here.
            string PasswordDigest = Convert.ToBase64String(HashUtils.GetSha1(nonce + created + SECRET_CODE));
            http.Headers["X-WSSE"] = string.Format("UsernameToken Username=\"{0}\", PasswordDigest=\"{1}\", Nonce=\"{2}\",Created=\"{3}\"", PARTNER_ID, PasswordDigest, nonce, created);
            // Unlike the delivery subscription, this header also names the product id.
            http.Headers["X-RequestHeader"] = string.Format("request ServiceId=\"{0}\",ProductId=\"{1}\"", SERVICE_ID, TELCO_PRODUCT_ID);
            http.Headers["Accept-Encoding"] = "gzip,deflate";
            http.Accept = "application/xml";
            http.UserAgent = "Jakarta Commons-HttpClient/3.1";
            http.ContentType = "application/json";
            
            // The body serialises as
            // {"subscription":{"callbackReference":{"notifyURL":…,"callbackData":"1","notificationFormat":"xml"},"destinationAddress":[accessCode],"criteria":"order"}}.
            JObject json = new JObject(
                new JProperty("subscription",
                    new JObject(
                            new JProperty("callbackReference",
                                new JObject(
                                    new JProperty("notifyURL", NOTIFY_URL),
                                    new JProperty("callbackData", "1"),
                                    new JProperty("notificationFormat", "xml")
                                )
                            ),
                            new JProperty("destinationAddress", new JArray(ACCESS_CODE)),
                            new JProperty("criteria", "order")
                        )
                    )
                );

            // JObject.ToString() writes indented JSON; the length is again taken from the encoded
            // bytes.
            byte[] postBytes = Encoding.UTF8.GetBytes(json.ToString());
            http.ContentLength = postBytes.Length;
            using (Stream stream = http.GetRequestStream())
            {
                stream.Write(postBytes, 0, postBytes.Length);
            }

            // Get response
            using (HttpWebResponse response = (HttpWebResponse)http.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        var result = reader.ReadToEnd();
                        // The raw reply is only logged, so the caller cannot tell from this method
                        // whether the subscription was accepted. A failure status throws from
                        // GetResponse instead.
                        Log.DebugFormat("Subscribe Sms Notification result: {0}", result);
                    }
                }
            }
        }
    }
}
