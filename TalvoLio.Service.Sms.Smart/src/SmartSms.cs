/*
 * Wraps the WCF subscription client and a set of SOAP helpers so callers can subscribe or
 * unsubscribe a phone number to a configured product and turn an ISms into a charging result.
 * Subscribe and Unsubscribe both open an OperationContextScope on the client channel and attach an
 * authentication header built from appSettings. They then send a request built by a private
 * factory, map the returned result code to a bool, and close the client in a finally block.
 * SendSms calls no service: it marks the message delivered and passes it to GetChargingResponse,
 * which maps delivery state and any stored error code to an ID and description.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Configuration;
using System.Runtime.Serialization;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Service.Sms.Smart.SubscriptionService;
using TalvoLio.Service.Sms.Smart.SendSmsService;
using TalvoLio.Data.Enums;
using log4net;

namespace TalvoLio.Service.Sms.Smart
{
    public class SmartSms
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SmartSms));
        /// <summary>
        /// Sent as channelID in both subscription messages; GetProductId also compares the
        /// InitialConsent price against it, so that branch matches a price of 100.
        /// </summary>
        private const int ChannelId = 100;

        /// <summary>
        /// Returns true only for the listed success codes; the already-subscribed code, any other
        /// code, a failed client construction and any exception during the call all give false.
        /// </summary>
        public static bool Subscribe(string msisdn)
        {
            Log.DebugFormat("Try to subscribe user to CDP portal [Msisdn:{0}", msisdn);
            SubscribeManageClient client;
            try
            {
                // A constructor failure, for example from a missing endpoint configuration, is
                // logged and turned into false before any scope or header is set up.
                client = new SubscribeManageClient();
            }
            catch
            {
                Log.Error("Failed to create SubscribeManageClient.");
                return false;
            }

            // The scope makes OperationContext.Current refer to this client's channel, so the
            // header added next travels with the subscribeProduct call; adding it outside the
            // scope would not attach it to this request.
            using (new OperationContextScope(client.InnerChannel))
            {
                var productId = ConfigurationManager.AppSettings["Smart_ProductId_Subscription"];
                OperationContext.Current.OutgoingMessageHeaders.Add(CreateMessageHeader());
                Log.Debug("Message Header created.");

                var message = CreateSubscribeMessage(msisdn, productId);
                Log.Debug("Subscribe message created.");

                try
                {
                    Log.DebugFormat("Invoking SubscribeProduct");
                    var response = client.subscribeProduct(message);
                    Log.DebugFormat("Subscribe to CDP result: [Msisdn:{0}] {1} - {2}", msisdn,
                        response.subscribeProductRsp.result,
                        response.subscribeProductRsp.resultDescription);
                    // Codes are compared as exact strings, so "0" and "00000000" are listed
                    // separately.
                    switch (response.subscribeProductRsp.result)
                    {
                        // Success
                        case "0":
                        case "00000000":
                        case "22007201":
                            return true;
                        // Already subscribed
                        case "22007863":
                            // Kept apart from the default path so that an already-subscribed user
                            // is reported as false, the same value as a failure.
                            return false;
                    }
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Subscribe error [{0}]", ex.Message);
                }
                finally
                {
                    // Close can throw when the channel has faulted; Abort then tears the channel
                    // down without the graceful handshake. The finally runs even after the return
                    // inside the try.
                    try { client.Close(); }
                    catch { client.Abort(); }
                }
            }

            return false;
        }

        /// <summary>
        /// Same flow as Subscribe but with unSubscribeProduct and a smaller success list: only "0"
        /// and "00000000" give true.
        /// </summary>
        public static bool Unsubscribe(string msisdn)
        {
            Log.DebugFormat("Unsubscribe user from CDP portal [Msisdn:{0}", msisdn);
            // Unlike Subscribe, construction is not wrapped, so an exception from the constructor
            // reaches the caller instead of becoming false.
            var client = new SubscribeManageClient();
            using (new OperationContextScope(client.InnerChannel))
            {
                var productId = ConfigurationManager.AppSettings["Smart_ProductId_Subscription"];
                OperationContext.Current.OutgoingMessageHeaders.Add(CreateMessageHeader());
                var message = CreateUnsubscribeMessage(msisdn, productId);
                try
                {
                    var response = client.unSubscribeProduct(message);
                    Log.DebugFormat("Unsubscribe from CDP result: [Msisdn:{0}] {1} - {2}", msisdn,
                        response.unSubscribeProductRsp.result,
                        response.unSubscribeProductRsp.resultDescription);
                    switch (response.unSubscribeProductRsp.result)
                    {
                        // Success
                        case "0":
                        case "00000000":
                            return true;
                    }
                }
                catch
                {
                    Log.ErrorFormat("Subscribe error [");
                }
                finally
                {
                    try { client.Close(); }
                    catch { client.Abort(); }
                }
            }

            return false;
        }

        /// <summary>
        /// Because IsDelivered is set to true first, GetChargingResponse reaches its delivered
        /// branch and returns ID "0"; action and amount are not read here. A null sms throws on the
        /// assignment before the null check in GetChargingResponse is reached.
        /// </summary>
        public static Data.Models.ChargingResponse SendSms(Data.Models.ISms sms, Data.Enums.ChargingAction action, decimal amount)
        {
            sms.IsDelivered = true;
            return GetChargingResponse(sms);
        }

        /// <summary>
        /// Builds the subscribe request: the msisdn goes in userID with type 0, the product ID
        /// comes from the caller, and isAutoExtendSpecified is set so XmlSerializer emits
        /// isAutoExtend even though its value 0 is the default.
        /// </summary>
        private static subscribeProductRequest CreateSubscribeMessage(string msisdn, string productId)
        {
            var request = new subscribeProductRequest
            {
                subscribeProductReq = new SubscribeProductReq
                {
                    userID = new UserID { ID = msisdn, type = 0 },
                    subInfo = new SubInfo
                    {
                        productID = productId,
                        operCode = "zh",
                        isAutoExtend = 0, isAutoExtendSpecified = true,
                        channelID = ChannelId,
                        extensionInfo = new[] { 
                            new NamedParameter { key = "keyword", value = "8G" },
                            
                        }
                    }
                }
            };

            return request;
        }

        /// <summary>
        /// Mirrors CreateSubscribeMessage field for field; only the wrapper type and the keyword
        /// value differ.
        /// </summary>
        private static unSubscribeProductRequest CreateUnsubscribeMessage(string msisdn, string productId)
        {
            var request = new unSubscribeProductRequest
            {
                unSubscribeProductReq = new UnSubscribeProductReq
                {
                    userID = new UserID { ID = msisdn, type = 0 },
                    subInfo = new SubInfo
                    {
                        productID = productId,
                        operCode = "zh",
                        isAutoExtend = 0, isAutoExtendSpecified = true,
                        channelID = ChannelId,
                        extensionInfo = new[] { 
                            new NamedParameter { key = "keyword", value = "8g off" },
                            
                        }
                    }
                }
            };

            return request;
        }

        /// <summary>
        /// Builds a send request for one recipient, prefixing the msisdn with "tel:". The
        /// receiptRequest names the endpoint and interface for delivery receipts, and the
        /// correlator is echoed back so a receipt can be matched to this send.
        /// </summary>
        private static sendSms CreateSendSmsMessage(string msisdn, string accessCode, string messageText, string notificationEndpoint, string correlator)
        {
            var request = new sendSms
            {
                addresses = new[] { string.Format("tel:{0}", msisdn) },
                senderName = accessCode,
                message = messageText,
                receiptRequest = new SimpleReference
                {
                    endpoint = notificationEndpoint,
                    interfaceName = "notifySmsDeliveryReceipt",
                    correlator = correlator
                }
            };

            return request;
        }

        /// <summary>
        /// Maps an action and price to an appSettings product ID key, returning null (after
        /// logging) when no combination matches, for example Renew at 20.
        /// </summary>
        private static string GetProductId(ChargingAction action, decimal price)
        {
            // A zero price selects the free-content product whatever the action is.
            if (price == 0)
                return ConfigurationManager.AppSettings["Smart_ProductId_FreeContent"];

            switch (action)
            {
                case ChargingAction.Subscribe:
                    return ConfigurationManager.AppSettings["Smart_ProductId_Subscription5"];

                case ChargingAction.OneTime:
                    return ConfigurationManager.AppSettings["Smart_ProductId_FreeContent"];

                case ChargingAction.InitialConsent:
                    // Only prices of exactly 50 or 100 are mapped for InitialConsent; any other
                    // price breaks out to the null return.
                    if (price == 50)
                        return ConfigurationManager.AppSettings["Smart_ProductId_Content50"];
                    if (price == ChannelId)
                        return ConfigurationManager.AppSettings["Smart_ProductId_Content100"];
                    break;

                // Renew accepts 5, 10 or 30, e.g. Renew at 10 returns the
                // Smart_ProductId_Renewal10 setting.
                case ChargingAction.Renew:
                    if (price == 5)
                        return ConfigurationManager.AppSettings["Smart_ProductId_Renewal5"];
                    if (price == 10)
                        return ConfigurationManager.AppSettings["Smart_ProductId_Renewal10"];
                    if (price == 30)
                        return ConfigurationManager.AppSettings["Smart_ProductId_Renewal30"];
                    break;
            }

            Log.ErrorFormat("Unknown product price [price:{0}", price);
            return null;
        }

        /// <summary>
        /// Checks run in order: null sms, unknown delivery state, delivered, then failure details
        /// from ExtraValues. A failed delivery with no extra values gives "Unknown error".
        /// </summary>
        private static Data.Models.ChargingResponse GetChargingResponse(Data.Models.ISms sms)
        {
            if (sms == null)
                return new Data.Models.ChargingResponse { ID = "100011", Description = "Sms is null" };

            if (sms.IsDelivered == null)
                return new Data.Models.ChargingResponse { ID = "100022", Description = "Waiting delivery status" };

            if (sms.IsDelivered.Value)
                return new Data.Models.ChargingResponse { ID = "0", Description = "MT message sent successfully" };

            if (string.IsNullOrWhiteSpace(sms.ExtraValues))
                return new Data.Models.ChargingResponse { ID = "100013", Description = "Unknown error" };

            // ExtraValues is expected to be a JSON object of string pairs.
            var extraValues = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(sms.ExtraValues);
            string errorCode;
            // Substring(12, 4) requires the ErrorCode string to hold at least 16 characters; the
            // four characters starting at index 12 select the case.
            if (extraValues.TryGetValue("ErrorCode", out errorCode))
                switch (errorCode.Substring(12, 4))
                {
                    // This code leaves the switch and ends in the generic "Charging failed"
                    // result, the same as any unlisted code or a missing ErrorCode entry.
                    case "3306":
                        break;
                    case "3101":
                        return new Data.Models.ChargingResponse { ID = "100000", Description = "User balance is not enough" };
                }

            return new Data.Models.ChargingResponse { ID = "100013", Description = "Charging failed" };
        }

        private static MessageHeader CreateMessageHeader()
        {
            return CreateMessageHeader(null, null, null, null, null, null);
        }

        /// <summary>
        /// Builds the authentication header sent before every subscription call; null arguments are
        /// left out of the XML because each member has EmitDefaultValue set to false.
        /// </summary>
        private static MessageHeader CreateMessageHeader(string serviceId, string productId, string oa, string fa, string linkId, string presentId)
        {
            var id = ConfigurationManager.AppSettings["Smart_PartnerId"];
            var secretCode = ConfigurationManager.AppSettings["Smart_SecretCode"];
            // Local time as 14 digits; the same string goes into the header, so the hash and
            // timeStamp element always describe the same moment.
            var timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The password is not sent in clear: it is the hash of partner ID, secret code and
            // timestamp joined with no separator.
            var hash = HashUtils.GetMd5Hash(string.Format("{0}{1}{2}", id, secretCode, timeStamp));

            var requestHeader = new RequestSoapHeader
            {
                Id = id,
                Password = hash,
                ServiceId = serviceId,
                ProductId = productId,
                TimeStamp = timeStamp,
                Oa = oa,
                Fa = fa,
                LinkId = linkId,
                PresentId = presentId
            };

            // The header element name and namespace must match what the service expects, or the
            // header is not recognised.
            return MessageHeader.CreateHeader("RequestSOAPHeader", "http://www.huawei.com.cn/schema/common/v2_1", requestHeader);
        }

        /// <summary>
        /// Serialized by DataContractSerializer inside the message header; the Order values fix the
        /// element sequence from spId through presentid.
        /// </summary>
        [DataContract(Namespace = "http://www.huawei.com.cn/schema/common/v2_1")]
        private class RequestSoapHeader
        {
            [DataMember(Name = "spId", EmitDefaultValue = false, Order = 0)]
            public string Id { get; set; }

            [DataMember(Name = "spPassword", EmitDefaultValue = false, Order = 1)]
            public string Password { get; set; }

            [DataMember(Name = "serviceId", EmitDefaultValue = false, Order = 2)]
            public string ServiceId { get; set; }

            [DataMember(Name = "productId", EmitDefaultValue = false, Order = 3)]
            public string ProductId { get; set; }

            [DataMember(Name = "timeStamp", EmitDefaultValue = false, Order = 4)]
            public string TimeStamp { get; set; }

            [DataMember(Name = "OA", EmitDefaultValue = false, Order = 5)]
            public string Oa { get; set; }

            [DataMember(Name = "FA", EmitDefaultValue = false, Order = 6)]
            public string Fa { get; set; }

            [DataMember(Name = "linkid", EmitDefaultValue = false, Order = 7)]
            public string LinkId { get; set; }

            [DataMember(Name = "presentid", EmitDefaultValue = false, Order = 8)]
            public string PresentId { get; set; }
        }
    }
}
