/*
 * Sends one SMS as a charged MT message to a REST SMS endpoint and turns the stored delivery
 * status into a ChargingResponse. SendMT clears the record's IsDelivered flag, posts a JSON
 * message with WSSE-style headers, and, on HTTP 201, polls the record once a second until
 * IsDelivered gains a value or the configured timeout runs out. GetProductId picks the product
 * sent in the request header from action and price. GetChargingResponse maps the record's final
 * state, including an error code kept as JSON in ExtraValues, to response IDs such as "0",
 * "100000", "100013" and "100022".
 */
using System.Net;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace TalvoLio.Service.Charging
{
    internal class SmartSendMt : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SmartSendMt));

        public SmartSendMt(IWorkflowSetting portal)
            : base(portal)
        {

        }

        /// <summary>
        /// The result comes from the persisted SMS record, not the HTTP body: whatever has set
        /// IsDelivered on that record by the end of polling decides the returned ID.
        /// </summary>
        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceId)
        {
            Log.InfoFormat("SendMT [Msisdn:{0} Action:{1} Amount:{2}", sms.Msisdn, chargingAction, amount);
            // All settings are read on every call, so config changes apply to the next message; a
            // missing key yields null and shows up as an empty value in the URL or headers.
            String portalUrl = WebConfigurationManager.AppSettings["Smart_REST_Endpoint"];
            String partnerId = WebConfigurationManager.AppSettings["Smart_PartnerID"];
            String partnerName = WebConfigurationManager.AppSettings["Smart_PartnerName"];
            String accessCode = WebConfigurationManager.AppSettings["Smart_AccessCode"];
            String serviceId = WebConfigurationManager.AppSettings["Smart_ServiceID"];
            String secretCode = WebConfigurationManager.AppSettings["Smart_SecretCode"];
            
            String url = String.Format("{0}/1/smsmessaging/outbound/{1}/requests", portalUrl, accessCode);
            String sm_notifyURL = WebConfigurationManager.AppSettings["Smart_SmsDeliveryNotificationUrl"];
            Log.DebugFormat("PartnerID:{0}, SenderName:{1}, AccessCode:{2}, ServiceID:{3}", partnerId, partnerName, accessCode, serviceId);
            Log.DebugFormat("url: {0}", url);
            // Clearing the flag and saving it before the request means the polling loop below only
            // stops on a status written after this send.
            sms.IsDelivered = null;
            sms.Update();
            HttpWebRequest httpWebRequest;
            httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "POST";
            httpWebRequest.Headers["Authorization"] = "WSSE realm=\"CDP\",profile=\"UsernameToken\"";
            DateTime currentTime = DateTime.UtcNow;
            string timeStamp = currentTime.ToString("yyyyMMddHHmmss");
            string shortDateTime = currentTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
            // The digest covers the compact timestamp, the ISO-style UTC time and the secret, in
            // that order; the same two time strings go out as Nonce and Created, so all three must
            // come from the one currentTime value.
            string passDigest = Convert.ToBase64String(HashUtils.GetSha1(timeStamp + shortDateTime + secretCode));
            // A null product ID from an unmatched price is formatted into the header below as an
            // empty ProductID.
            string productId = GetProductId(chargingAction, amount);
            httpWebRequest.Headers["X-WSSE"] = string.Format("UsernameToken Username=\"{0}\",PasswordDigest=\"{1}\",Nonce=\"{2}\",Created=\"{3}\"", partnerId, passDigest, timeStamp, shortDateTime);
            httpWebRequest.Headers["X-RequestHeader"] = string.Format("request ServiceId=\"{0}\",ProductID=\"{1}\",FA=\"{2}\",PresentId=\"\",LinkId=\"\"", serviceId, productId, sms.Msisdn);
            httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            httpWebRequest.Accept = "application/xml";
            httpWebRequest.UserAgent = "Jakarta Commons-HttpClient/3.1";
            httpWebRequest.ContentType = "application/json";

            // sms.ID goes out as callbackData, which ties the delivery receipt to this record; the
            // recipient is a one-element address array.
            JObject jsonObject = new JObject(
                new JProperty("outboundSMSMessageRequest",
                    new JObject(
                        new JProperty("address", new JArray(sms.Msisdn)),
                        new JProperty("senderAddress", accessCode),
                        new JProperty("senderName", partnerName),
                        new JProperty("receiptRequest", 
                            new JObject(
                                new JProperty("notifyURL", sm_notifyURL),
                                new JProperty("callbackData", sms.ID.ToString()),
                                new JProperty("notificationFormat", "XML")
                                )
                            ),
                        new JProperty("outboundSMSTextMessage", 
                            new JObject(
                                new JProperty("message", sms.MessageText)
                                )
                            )
                        )));

            byte[] postBytes = Encoding.UTF8.GetBytes(jsonObject.ToString());
            // ContentLength has to be set before GetRequestStream, and it counts UTF-8 bytes, not
            // characters.
            httpWebRequest.ContentLength = postBytes.Length;
            using (Stream postStream = httpWebRequest.GetRequestStream())
            {
                postStream.Write(postBytes, 0, postBytes.Length);
            }


            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            {
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                {
                    using (StreamReader readStream = new StreamReader(responseStream))
                    {
                        var sResult = readStream.ReadToEnd();
                        // Only 201 Created leads to polling; any other status that GetResponse
                        // does not throw on falls through to the "100011" failure below.
                        if (httpWebResponse.StatusCode == HttpStatusCode.Created)
                        {
                            var timeOut = int.Parse(ConfigurationManager.AppSettings["Smart_SmsDeliveryStatusTimeout"]);
                            // Takes the first "/requests/<digits><" in the response text; for
                            // ".../requests/4711<" requestId is "/requests/4711<" and requestIdNum
                            // is "4711".
                            String requestId = Regex.Match(sResult, @"/requests/\d*<").ToString();
                            var requestIdNum = Regex.Match(requestId, @"\d+").ToString();

                            if (string.IsNullOrEmpty(requestIdNum))
                            {
                                Log.ErrorFormat("Failed to get RequestID [{0}]", sResult);
                                return GetChargingResponse(sms);
                            }

                            try
                            {
                                // The loop is a do-while, so it sleeps and reloads at least once
                                // even if the timeout is zero or negative; with a timeout of 2500
                                // it runs three times (1500, 500, -500) before giving up.
                                do
                                {
                                    Thread.Sleep(1000);
                                    timeOut -= 1000;
                                    sms = DataAccess.GetSms(sms.ID);
                                } while (!sms.IsDelivered.HasValue && timeOut > 0);

                                return GetChargingResponse(sms);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e.Message);
                                return GetChargingResponse(null);
                            }
                        }
                    }
                }
            }
            // Reached when the status was not 201 Created.
            return new ChargingResponse()
            {
                ID = "100011",
                Description = "Failed to send MT message"
            };
        }

        /// <summary>
        /// A zero price wins over the action, so free content of any kind gets the FreeContent
        /// product. Content allows 10, 30 and 50; Subscription and InteractiveNotification allow 5
        /// and 30; Notification with a non-zero price gets an empty string.
        /// </summary>
        private static string GetProductId(ChargingAction action, decimal price)
        {
            if (price == 0)
            {
                return ConfigurationManager.AppSettings["Smart_ProductId_FreeContent"];
            }

            switch (action)
            {
                case ChargingAction.Content:
                    if (price == 0) return ConfigurationManager.AppSettings["Smart_ProductId_Content0"];
                    if (price == 10) return ConfigurationManager.AppSettings["Smart_ProductId_Content10"];
                    if (price == 30) return ConfigurationManager.AppSettings["Smart_ProductId_Content30"];
                    if (price == 50) return ConfigurationManager.AppSettings["Smart_ProductId_Content50"];
                    break;
                case ChargingAction.Subscription:
                case ChargingAction.InteractiveNotification:
                    if (price == 5) return ConfigurationManager.AppSettings["Smart_ProductId_Subscription5"];
                    if (price == 30) return ConfigurationManager.AppSettings["Smart_ProductId_Subscription30"];
                    break;
                case ChargingAction.Notification:
                    return "";
            }

            // Any other action or price combination lands here, and the caller still sends the
            // request.
            Log.ErrorFormat("Unknown product price [price:{0}", price);

            return null;
        }

        /// <summary>
        /// Null means the record could not be read; a still-null IsDelivered after polling means
        /// the timeout ran out and gives "100022" rather than a failure.
        /// </summary>
        private static ChargingResponse GetChargingResponse(ISms sms)
        {
            if (sms == null)
            {
                return new ChargingResponse()
                {
                    ID = "100011",
                    Description = "Sms is null"
                };
            }
            else if (sms.IsDelivered == null)
            {
                return new ChargingResponse()
                {
                    ID = "100022",
                    Description = "Waiting delivery status"
                };
            }
            else if ((bool)sms.IsDelivered)
            {
                return new ChargingResponse()
                {
                    ID = "0",
                    Description = "MT message sent successfully"
                };
            }
            else
            {
                // A failed delivery with no stored details cannot be classified further.
                if (string.IsNullOrWhiteSpace(sms.ExtraValues))
                {
                    return new ChargingResponse()
                    {
                        ID = "100013",
                        Description = "Unknown error"
                    };
                }


                // ExtraValues is expected to be a flat JSON object of string values, with the
                // error code under "ErrorCode".
                Dictionary<string, string> result = JsonConvert.DeserializeObject<Dictionary<string, string>>(sms.ExtraValues);

                string code;
                if (result.TryGetValue("ErrorCode", out code))
                {
                    // Only the four characters starting at index 12 of the code are compared:
                    // "3101" maps to a low-balance response, while "3306", any other value or a
                    // missing key ends in the generic "Charging failed".
                    switch (code.Substring(12, 4))
                    {
                        case "3306":
                            break;
                        case "3101":
                            return new ChargingResponse()
                            {
                                ID = "100000",
                                Description = "User balance is not enough"
                            };
                    }
                }

                return new ChargingResponse()
                {
                    ID = "100013",
                    Description = "Charging failed"
                };
            }
        }
    }
}
