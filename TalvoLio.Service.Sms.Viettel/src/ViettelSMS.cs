using TalvoLio.Data.Models;
using TalvoLio.Service.Sms.Viettel.smsws;
using log4net;

namespace TalvoLio.Service.Sms.Viettel
{
    /// <summary>
    /// Written for the build (no part held it; 010 calls the same method as NorrodorSMS.SendMT):
    /// sends an MT through the smsws SOAP service of this part. The address is the client endpoint
    /// "smsws.smswsPortType" of the config; the account is the portal's charging API account.
    /// The texts are written without accents, so callers pass isUnicode false. serviceId goes as
    /// the alias, and the MT priority (mtSegRef) and the unicode flag go in params as
    /// "mtsegref={0}&amp;unicode={1}". Exceptions from the call reach the caller.
    /// </summary>
    public static class ViettelSMS
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ViettelSMS));

        public static ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, bool isUnicode, int serviceId, int mtSegRef)
        {
            var parameters = string.Format("mtsegref={0}&unicode={1}", mtSegRef, isUnicode ? 1 : 0);
            Log.InfoFormat("SendMT msisdn [{0}] shortcode [{1}] serviceId [{2}] params [{3}]", sms.Msisdn, portal.ShortCode, serviceId, parameters);

            string result;
            using (var client = new smswsPortTypeClient())
            {
                result = client.smsRequest(portal.ChargingApiConfiguration.Username, portal.ChargingApiConfiguration.Password,
                                           sms.Msisdn, sms.MessageText, portal.ShortCode, serviceId.ToString(), parameters);
            }

            Log.InfoFormat("SendMT msisdn [{0}] result [{1}]", sms.Msisdn, result);

            // "0" is success; any other code is passed on as the ID.
            return result == ChargingResponse.ID_SUCCESS
                       ? new ChargingResponse { ID = ChargingResponse.ID_SUCCESS, Description = "MT sent" }
                       : new ChargingResponse { ID = result, Description = string.Format("MT not sent, smsws result [{0}]", result) };
        }
    }
}
