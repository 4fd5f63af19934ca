/*
 * Works with a coupon service by building query URLs and sending them through WebRequestHelper.
 * Generate requests one single-use coupon and returns the response text unparsed. Redeem submits a
 * coupon and parses the JSON reply into a tuple.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace TalvoLio.Helpers
{
    public static class RedeemCodeHelper
    {
        public static string Generate(string baseUrl, string appId, int value, int length, string reference, DateTime expiryDate)
        {
            string url = GetGenerateUrl(baseUrl, appId, value, length, reference, expiryDate);
            var result = WebRequestHelper.SendRequestGetResponse(url);            
            return result;
        }

        public static Tuple<int,int,string,string> Redeem(string baseUrl, string appId, string coupon, string reference)
        {
            string url = GetRedeemUrl(baseUrl, coupon, appId, reference);
            var result = WebRequestHelper.SendRequestGetResponse(url);
            // Json.NET fills RedeemResult's fields by name. A response that deserializes to null
            // makes the next line throw.
            RedeemResult redeemResult = JsonConvert.DeserializeObject<RedeemResult>(result);
            // The tuple items hold Value, Status, Description and Reference, in that order.
            return new Tuple<int, int, string, string>(redeemResult.Value, redeemResult.Status, redeemResult.Description, redeemResult.Reference);
        }

        private static string GetGenerateUrl(string baseUrl, string appId, int value, int length, string reference, DateTime expiryDate)
        {
            StringBuilder sb = new StringBuilder();
            // baseUrl is used as given, so it must already end in the query separator.
            // ToQueryString adds no "?" and does not URL-encode values.
            sb.Append(baseUrl);
            // count and redeem-limit are both fixed at 1: exactly one coupon, redeemable once.
            var nvc = new NameValueCollection {
                { "app", appId },
                { "count", "1"},
                { "value", value.ToString()},
                { "length", length.ToString()},
                { "redeem-limit","1" },
                { "reference", reference },
                { "expiry-date", expiryDate.ToString("yyyyMMddHHmmss")} //YYYYMMDDHHmmss		
            };
            sb.Append(StringHelper.ToQueryString(nvc));
            return sb.ToString();
        }

        private static string GetRedeemUrl(string baseUrl, string coupon, string appId, string reference)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(baseUrl);
            var nvc = new NameValueCollection {
                { "coupon", coupon },
                { "app", appId },
                { "user-id", "ewallet-user" },
                { "reference", reference}
                
            };
            sb.Append(StringHelper.ToQueryString(nvc));
            return sb.ToString();
        }
    }

    /// <summary>
    /// Json.NET fills these public fields from the redeem response.
    /// </summary>
    class RedeemResult
    {
        public int Value;
        public int Status;
        public string Description;
        public string Reference;
    }
}
