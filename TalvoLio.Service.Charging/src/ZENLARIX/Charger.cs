namespace TalvoLio.Service.Charging.ZENLARIX
{
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Helpers;
    using log4net;

    /// <summary>
    /// Written for the build (no part held it; ZENLARIXSendMT calls it): charges through the
    /// ZENLARIX HTTP gateway at the ZENLARIX_ChargeUrl setting with the portal's charging API
    /// account, in the query style of the ZENLARIX MO (user, password, src, dest, msgbody).
    /// An answer of "0" is success; an empty answer (no reply or an HTTP error) is 100011; any
    /// other answer is passed on as the ID.
    /// </summary>
    public static class Charger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Charger));

        public static ChargingResponse ExecuteCharge(IWorkflowSetting portal, string msisdn, string messageText, decimal amount, ChargingAction chargingAction)
        {
            var parameters = new NameValueCollection
                {
                    {"user", portal.ChargingApiConfiguration.Username},
                    {"password", portal.ChargingApiConfiguration.Password},
                    {"src", portal.ShortCode},
                    {"dest", msisdn},
                    {"amount", ((int)amount).ToString()},
                    {"action", chargingAction.ToString()},
                    {"msgbody", HttpUtility.UrlEncode(messageText)}
                };
            var url = string.Format("{0}?{1}", ConfigurationManager.AppSettings["ZENLARIX_ChargeUrl"], StringHelper.ToQueryString(parameters));

            var result = WebRequestHelper.SendRequestGetResponse(url);
            log.InfoFormat("ExecuteCharge msisdn [{0}] amount [{1}] action [{2}] result [{3}]", msisdn, amount, chargingAction, result);

            if (result == ChargingResponse.ID_SUCCESS)
            {
                return new ChargingResponse { ID = ChargingResponse.ID_SUCCESS, Description = "Charged", HttpStatusCode = System.Net.HttpStatusCode.OK };
            }
            if (string.IsNullOrEmpty(result))
            {
                return new ChargingResponse { ID = ChargingResponse.ID_UNDEFINED, Description = "No answer from ZENLARIX charging" };
            }
            return new ChargingResponse { ID = result, Description = "Not charged", HttpStatusCode = System.Net.HttpStatusCode.OK };
        }
    }
}
