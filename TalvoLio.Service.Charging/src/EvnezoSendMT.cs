/*
 * Sends an outgoing SMS through an HTTP gateway whose address and credentials come from
 * appSettings, and treats that send as the charge. SendMT only reaches the gateway for first
 * subscriptions and unsubscriptions. Charge builds the query, sends it with WebRequestHelper,
 * parses the XML reply, stores the reply's tid against the SMS, and has GetResponse turn status-id
 * into a ChargingResponse.
 */
namespace TalvoLio.Service.Charging
{
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using System.Xml.Linq;
    using TalvoLio.Data;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Helpers;
    using log4net;

    public class EvnezoSendMT : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(EvnezoSendMT));

        public EvnezoSendMT(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string subsType)
        {
            switch (chargingAction)
            {
                case ChargingAction.FirstSubscription:
                case ChargingAction.Unsubscription:
                    // Only these two actions call the gateway. Every other action returns null, so
                    // callers must handle a null response.
                    return Charge(portal, sms, amount);
                case ChargingAction.ResendGracePeriodToken:
                    return null;
                case ChargingAction.ProcessUnsubscription:
                default:
                    return null;
            }
        }

        // Charging
        private static ChargingResponse Charge(IWorkflowSetting portal, ISms sms, decimal price)
        {
            // All five settings are read on every call, so a configuration change takes effect on
            // the next send.
            var opCode = ConfigurationManager.AppSettings["Evnezo_CarrierCode"];
            var appId = ConfigurationManager.AppSettings["Evnezo_AppID"];
            var appSecret = ConfigurationManager.AppSettings["Evnezo_AppSecret"];
            var endpoint = ConfigurationManager.AppSettings["Evnezo_Endpoint"];
            var serviceId = ConfigurationManager.AppSettings["Evnezo_ServiceID"];

            var qs = new NameValueCollection
                {
                    {"dest_addr", sms.Msisdn},
                    {"app_id", appId},
                    {"app_pwd", appSecret},
                    {"data", HttpUtility.UrlEncode(sms.MessageText)},
                    {"op", opCode},
                    {"rtx_id", ""},
                    {"service", serviceId},
                    {"alphabet_id", "0" }
                };

            // The endpoint setting is joined directly to ToQueryString's output, so the endpoint
            // value decides how the path and the query meet.
            var uri = string.Format("{0}{1}", endpoint, StringHelper.ToQueryString(qs));

            // The masked copy is logged, while the request still uses qs with the real app_pwd.
            var logQs = new NameValueCollection(qs);
            logQs.Set("app_pwd", "***");
            Log.DebugFormat("Charge url: {0}", string.Format("{0}{1}", endpoint, StringHelper.ToQueryString(logQs)));
            var response = WebRequestHelper.SendRequestGetResponse(uri);

            Log.DebugFormat("Charge result: {0}", response);
            // XElement.Parse throws on a reply that is not XML. A reply without tid or status-id
            // makes .Value throw before anything is stored.
            var xResponse = XElement.Parse(response);
            var tid = xResponse.Element("tid").Value;
            var status = xResponse.Element("status-id").Value;
            // The tid is saved before the status is checked, so failed sends also get an extended
            // value.
            DataAccess.AddSmsExtendedValue(sms.ID, tid);
            return GetResponse(status);
        }

        /// <summary>
        /// Returns the code for one of three carrier names. Any other value, including null, falls
        /// back to "TSEL".
        /// </summary>
        private static string GetCarrier(string subsType)
        {
            switch (subsType)
            {
                case "Telkomsel":
                    return "TSEL";
                case "XL":
                    return "XL";
                case "Indosat":
                    return "ISAT";
            }
            return "TSEL";
        }

        /// <summary>
        /// Maps an operator and stage key to a service name. Unmatched keys, including "IM3_renew"
        /// written with an underscore, return null.
        /// </summary>
        private static string GetService(string Operator)
        {
            switch (Operator)
            {
                case "XL_st1":
                    return "SUBS_GALAKSI_1st";
                case "SAT_st1":
                case "IM3_st1":
                    return "SUBS_NAMAB_1st";
                case "XL_renew":
                    return "SUBS_GALAKSI";
                case "SAT_renew":
                case "IM3renew":
                    return "SUBS_NAMAB";
            }
            return null;
        }

        /// <summary>
        /// Only status "0" counts as success and becomes 100012 "OK". Any other status, for example
        /// "3", becomes 100011 "Charging failed [status:3]".
        /// </summary>
        private static ChargingResponse GetResponse(string status)
        {
            switch (status)
            {
                case "0":
                    return new ChargingResponse { ID = "100012", Description = "OK" };
            }
            return new ChargingResponse { ID = "100011", Description = string.Format("Charging failed [status:{0}]", status) };
        }

    }
}
