/*
 * Charges one subscription renewal against the Lorrolia endpoint and turns the endpoint's reply
 * into a ChargingResponse. Charge calls SendRequest, which takes its POST body from GetData.
 * GetData picks a fixed parameter set by portal ID through CreateParameters, adds a SHA-256 value
 * from GetHashCode over those parameters, and sends the result as a UTF-8 query string. The raw
 * response body is logged and returned unchanged, and Charge treats that whole string as the
 * result code.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using log4net;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    internal class Charger: ICharger
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Charger));

        /// <summary>
        /// Only "0" yields a success response. Each other known code maps to an internal ID, and
        /// unknown codes fall to the default branch with the raw body in the description.
        /// </summary>
        public ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal)
        {
            var responseCode = SendRequest(subscription, transaction, portal);
            // The match is exact on the whole body, so a reply such as "0\n" is not treated as
            // success and ends in the default branch.
            switch (responseCode)
            {
                case "0":
                    Log.InfoFormat("Renewal success [msisdn: {0}]", subscription.Msisdn);
                    return new ChargingResponse
                               {
                                   ID = "0",
                                   Description = "Success"
                               };

                // Codes 94 and 95, like 336 and the default case, all map to internal ID 100011,
                // so callers can tell them apart only by Description.
                case "94":
                    return new ChargingResponse
                               {
                                   ID = "100011",
                                   Description = "Charging request failed - Invalid user status"
                               };

                case "95":
                    return new ChargingResponse
                               {
                                   ID = "100011",
                                   Description = "Charging request failed - Unable to charge user"
                               };
                case "105":
                    return new ChargingResponse
                               {
                                   ID = "100023",
                                   Description = "MSISDN blocked for this operation"
                               };
                case "336":
                    return new ChargingResponse
                    {
                        ID = "100011",
                        Description = "Subscription not expired"
                    };
                // Codes 322 and 331 share internal ID 100000.
                case "322":
                    return new ChargingResponse
                    {
                        ID = "100000",
                        Description = "Subscription Charging Failed"
                    };
                case "331":
                    return new ChargingResponse
                    {
                        ID = "100000",
                        Description = "Subscription Not Found on AOC system"
                    };
                default:
                    return new ChargingResponse
                               {
                                   ID = "100011",
                                   Description = string.Format("Charging failed [ResponseCode:{0}]", responseCode)
                               };
            }
        }

        private string SendRequest(Subscription subscription, SubscriberTransaction transaction, PortalExtended portal)
        {
            // The endpoint URL comes from the Lorrolia_RenewalUrl app setting, and
            // WebRequest.Create chooses the request type from that URL's scheme.
            var url = System.Configuration.ConfigurationManager.AppSettings["Lorrolia_RenewalUrl"];
            var webRequest = WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            var data = GetData(portal, subscription, transaction);
            // ContentLength must be set before GetRequestStream is called, because the length
            // cannot be changed once the request has started.
            webRequest.ContentLength = data.Length;
            var dataStream = webRequest.GetRequestStream();
            dataStream.Write(data, 0, data.Length);
            dataStream.Close();
            // For HTTP, GetResponse throws a WebException on error statuses, so only successful
            // replies reach the code switch in Charge.
            var webResponse = webRequest.GetResponse();
            var responseStream = webResponse.GetResponseStream();
            var resultado = new System.IO.StreamReader(responseStream);
            var str = resultado.ReadToEnd();
            // The body is logged at debug level with the MSISDN, which keeps the raw code visible
            // when Charge reports only a generic description.
            Log.DebugFormat("Renewal result: {0} [msisdn:{1}]", str, subscription.Msisdn);
            resultado.Close();
            responseStream.Close();
            webResponse.Close();
            return str;
        }

        private byte[] GetData(PortalExtended portal, Subscription subscription, SubscriberTransaction transaction)
        {
            NameValueCollection p = null;
            // Only portal IDs 331 and 354 have a parameter set. For any other ID p stays null and
            // GetData returns null instead of a body.
            switch (portal.ID)
            {
                // Example: for portal 331 and transaction ID 42, the set is ApplicationId 13662,
                // ShortCode 26700, ChargeId "42", BillServiceId 820957, BillPrice 300,
                // ServiceDescription GGC and ContentId 26700.
                case 331:
                    p = CreateParameters(subscription.Msisdn, "13662", "26700",
                                         transaction.TransactionID.ToString(), "820957", "300", "GGC", "26700");
                    break;
                case 354:
                    p = CreateParameters(subscription.Msisdn, "3330", "26700",
                                         transaction.TransactionID.ToString(), "821258", "300", "AGL", "26700");
                    break;
            }
            if (p != null)
            {
                // The hash is computed before hashvalue is added, so it never covers itself. It is
                // then sent as one more form field.
                p["hashvalue"] = GetHashCode(p); 
                var strParam = p.ToQueryString();
                Log.DebugFormat("Lorrolia Renewal: [{0}]", strParam);
                return Encoding.UTF8.GetBytes(strParam);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// ContentType, ChargeType and TransactionType are the same for every portal, and the other
        /// values come from the caller.
        /// </summary>
        private static NameValueCollection CreateParameters(string msisdn, string applicationId, string shortCode,
                                                            string chargeId, string BillServiceId, string billPrice,
                                                            string serviceDescription, string contentId)
        {
            return new NameValueCollection
            {
                { "ApplicationId", applicationId },
                { "ShortCode", shortCode },
                { "ChargeId", chargeId },
                { "BillServiceId", BillServiceId },
                { "BillPrice", billPrice },
                { "ContentType", "J" }, // Jingle
                { "ChargeType", "W" }, // Wap
                { "ServiceDescription", serviceDescription },
                { "ContentId", contentId },
                { "TransactionType", "SR" }, // Service Renewal
                { "ChargeMSISDN", msisdn }
            };
        }

        /// <summary>
        /// After a fixed prefix, the values are joined in this exact order with no separators, and
        /// the SHA-256 of that string is returned through HashUtils. Example for portal 331,
        /// transaction 42: prefix + "13662" + "26700" + "42" + "820957" + "300" + "J" + "W" + "GGC"
        /// + "26700" + "SR" + msisdn. Reordering any term, or a key absent from the collection
        /// (which concatenates as empty), changes the result.
        /// </summary>
        private static string GetHashCode(NameValueCollection parameters)
        {
            var str = string.Concat("<HASH_SECRET_PLACEHOLDER>"
                                    , parameters["ApplicationId"]
                                    , parameters["ShortCode"]
                                    , parameters["ChargeId"]
                                    , parameters["BillServiceId"]
                                    , parameters["BillPrice"]
                                    , parameters["ContentType"]
                                    , parameters["ChargeType"]
                                    , parameters["ServiceDescription"]
                                    , parameters["ContentId"]
                                    , parameters["TransactionType"]
                                    , parameters["ChargeMSISDN"]
                );
            return HashUtils.GetSha256Hash(str);
        }
    }
}
