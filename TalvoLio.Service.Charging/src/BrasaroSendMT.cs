/*
 * Builds charge requests for an HTTP gateway whose endpoint and client id come from the
 * Brasaro_ChargeEndpoint and Brasaro_ClientID app settings. SendMT picks the mo_id, mt_id and
 * charge type from the ChargingAction. Charge turns these into query pairs, adding a type code
 * from GetMtType and a price code from GetPriceCode. It stores the mt_id against the SMS before
 * the request is sent, logs the gateway reply and returns a fixed pending response whatever the
 * reply says. Subscribe and MonthFee use a fresh id from GenerateId, while ActualCharging reuses
 * the mo_id kept in the latest stored MO.
 */
namespace TalvoLio.Service.Charging
{
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Configuration;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Helpers;
    using Helpers.Cryptography;
    using Newtonsoft.Json.Linq;
    using log4net;

    public class BrasaroSendMT : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(BrasaroSendMT));
        
        public BrasaroSendMT(IWorkflowSetting portal)
            : base(portal)
        {
            
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            //First charge
            switch (chargingAction)
            {
                case ChargingAction.Subscribe:
                    {
                        var moId = "first_push";
                        // GenerateId hashes the msisdn, the local time to the second and the
                        // renewal keyword, so two calls for the same number and keyword in one
                        // second give the same mt_id.
                        var mtId = GenerateId(sms.Msisdn, portal.RenewalServiceKeyword);

                        return Charge(portal, sms, amount, "first_push", moId, mtId);

                    }
                case ChargingAction.MonthFee:
                     {
                         //Monthly charging
                         var moId = "push";
                         var mtId = GenerateId(sms.Msisdn, portal.RenewalServiceKeyword);

                         return Charge(portal, sms, amount, "push", moId, mtId);
                     }
                case ChargingAction.ActualCharging:
                     {
                         // Retrieving saved CDR
                         var moId = GetMoId(sms.Msisdn, portal.ID);
                         // A pull charge sends the stored MO's id as both mo_id and mt_id; when no
                         // MO is found, both are null.
                         var mtId = moId;

                         return Charge(portal, sms, amount, "pull", moId, mtId);
                     }
                default:
                    // Every other action returns null, so callers must handle a null response.
                    return null;
            }
        }

        private ChargingResponse Charge(IWorkflowSetting portal, ISms sms, decimal price, string chargingType, string moId = null, string mtId = null)
        {
            var urlEndpoint = WebConfigurationManager.AppSettings["Brasaro_ChargeEndpoint"];
            var brasaroClientId = WebConfigurationManager.AppSettings["Brasaro_ClientID"];
            var parameters = new NameValueCollection
                {
                    {"mo_id", moId},
                    {"mt_text", HttpUtility.UrlEncode(sms.MessageText)},
                    {"mt_type", GetMtType(chargingType) },
                    {"mt_price", GetPriceCode(price)},
                    {"mt_id", mtId},
                    {"msisdn", sms.Msisdn},
                    {"client_id", brasaroClientId}
                };
            // mt_text is URL-encoded here, before the pairs are handed to ToQueryString.
            var url = string.Format("{0}?{1}", urlEndpoint, parameters.ToQueryString());

            Log.DebugFormat("Charge url: {0}", url);

            // The mt_id is stored on the SMS before the request, so it is kept even when
            // SendRequestGetResponse then throws.
            DataAccess.AddSmsExtendedValue(sms.ID, mtId);
            
            var result = WebRequestHelper.SendRequestGetResponse(url);
            
            Log.DebugFormat("Charge result: {0}", result );

            // The gateway reply is only logged; every call that gets this far returns ID 100011,
            // MT sent. Waiting DN.
            return new ChargingResponse {ID = "100011", Description = "MT sent. Waiting DN"};
        }



        private static string GetMoId(string msisdn, int portalId)
        {
            var sm = DataAccess.GetLatestMO(portalId, msisdn);

            if (sm == null)
            {
                return null;
            }
            
            // ExtraValues is parsed as a JSON object and its mo_id value is returned as text, e.g.
            // {"mo_id":"abc"} gives abc.
            var o = JObject.Parse(sm.ExtraValues);

            return o["mo_id"].ToString();
        }

        private static string GetMtType(string chargingType)
        {
            // Maps pull to 0, push to 1 and first_push to 3; any other string falls through to
            // null, and RetryCharge sends type 2 directly.
            switch (chargingType)
            {
                case "pull":
                    return "0";

                case "push":
                    return "1";

                case "first_push":
                    return "3";
                    
            }

            return null;
        }

        private static string GetPriceCode(decimal price)
        {
            // The cast truncates toward zero, so 2200.90 becomes 2200 and maps to 2000-1; amounts
            // not listed, such as 1000, map to 0-0 just as zero does.
            var priceCode = (int)price;

            switch (priceCode)
            {
                case 0:
                    return "0-0";
                
                case 2000:
                case 2200:
                    return "2000-1";

                case 3000:
                case 3300:
                    return "3000-0";

                case 5000:
                case 5500:
                    return "5000-0";

                default:
                    return "0-0";
            }
        }

        /// <summary>
        /// Sends the same request as Charge but with the fixed mo_id retry, type 2 and price code
        /// 2000-1, a fresh mt_id, and the same fixed pending response.
        /// </summary>
        private ChargingResponse RetryCharge(IWorkflowSetting portal, ISms sms)
        {
            var urlEndpoint = WebConfigurationManager.AppSettings["Brasaro_ChargeEndpoint"];
            var brasaroClientId = WebConfigurationManager.AppSettings["Brasaro_ClientID"];
            var mtId = GenerateId(sms.Msisdn, portal.RenewalServiceKeyword);
            var parameters = new NameValueCollection
                {
                    {"mo_id", "retry"},
                    {"mt_text", HttpUtility.UrlEncode(sms.MessageText)},
                    {"mt_type", "2"},
                    {"mt_price", HttpUtility.UrlEncode("2000-1")},
                    {"mt_id", mtId},
                    {"msisdn", sms.Msisdn},
                    {"client_id", brasaroClientId}
                };
            var url = string.Format("{0}?{1}", urlEndpoint, parameters.ToQueryString());

            Log.DebugFormat("Charge url: {0}", url);
            

            DataAccess.AddSmsExtendedValue(sms.ID, mtId);

            var result = WebRequestHelper.SendRequestGetResponse(url);
            

            Log.DebugFormat("Charge result: {0}", result);

            return new ChargingResponse { ID = "100011", Description = "MT sent. Waiting DN" };
        }

        private string GenerateId(string msisdn, string keyword)
        {
            // The format does not zero-pad month, day, hour, minute or second and has no fraction
            // of a second, so the hash input changes at most once a second.
            var currentDateTime = DateTime.Now.ToString("yyyy-M-d H:m:s");
            return HashUtils.GetMd5Hash(msisdn + currentDateTime + keyword);
        }
    }
}
