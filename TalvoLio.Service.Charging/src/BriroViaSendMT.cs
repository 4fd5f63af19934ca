/*
 * Sends a mobile-terminated message with a single HTTP GET and turns the plain-text reply into a
 * ChargingResponse. SendMT fills in a default provider code, builds the URL from the portal's
 * SendMTUrl and the SMS fields, sends it, and maps the reply word to a response ID.
 */
using System.Collections.Specialized;
using System.Text;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Service.Charging {
    using log4net;

    public class BriroViaSendMT:SendMTAPIBase
    {
        #region Data Member

        private static readonly ILog Log = LogManager.GetLogger(typeof(PlasmaWapChargingService));

        #endregion

        public BriroViaSendMT(IWorkflowSetting portal) : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string carrierCode)
        {
            // A null or empty carrier code falls back to a fixed default provider, so the provider
            // value in the URL is never blank.
            if (string.IsNullOrEmpty(carrierCode))
            {
                carrierCode = "ISAT";
            }
            // TransactionID is nullable, and .Value throws InvalidOperationException when the SMS
            // has none. That happens before any request is sent.
            var url = GetUrl(portal.ChargingApiConfiguration.SendMTUrl, sms.Msisdn, sms.MessageText, sms.TransactionID.Value, carrierCode);
            Log.DebugFormat("Send MT message [url: {0}]", url);
            string status = WebRequestHelper.SendRequestGetResponse(url);
            Log.DebugFormat("Send MT message [result: {0}]", status);
            return GetResponse(status);
        }

        private static string GetUrl(string baseUrl, string msisdn, string message, int transactionId, string carrierCode)
        {
            var url = new StringBuilder();
            url.Append(baseUrl);
            // Only the message text is URL-encoded before it goes into the collection. The service
            // value is always "G1".
            var queryStrings = new NameValueCollection {
                { "service", "G1" },
                { "provider", carrierCode }, { "msisdn", msisdn },
                { "content", HttpUtility.UrlEncode(message) },
                { "transactionId", transactionId.ToString() }
            };
            url.Append(StringHelper.ToQueryString(queryStrings));
            return url.ToString();
        }

        private static ChargingResponse GetResponse(string status)
        {
            // Matching is exact and case-sensitive. "OK" gives ID 100012. "NOK", "PUSH_LIMIT", a
            // null reply or any other text all give 100011 and differ only in the description.
            switch (status)
            {
                case "OK":
                    return new ChargingResponse
                    {
                        ID = "100012",
                        Description = "Request sent to Plasma, waiting report"
                    };
                case "NOK":
                    return new ChargingResponse
                    {
                        ID = "100011",
                        Description = "Msisdn not active"
                    };
                case "PUSH_LIMIT":
                    return new ChargingResponse
                    {
                        ID = "100011",
                        Description = "Msisdn reach maximum push limit"
                    };
            }
            return new ChargingResponse
            {
                ID = "100011",
                Description = "Unknown status code from Plasma"
            };
        } 
    }
}
