namespace TalvoLio.Service.Sms.ZENLARIX
{
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Web;
    using TalvoLio.Data.Models;
    using TalvoLio.Helpers;
    using log4net;

    /// <summary>
    /// Written for the build (no part held it; ZENLARIXSendMT calls it): sends an MT through the
    /// ZENLARIX HTTP gateway at the ZENLARIX_SendMTUrl setting with the portal's charging API
    /// account, in the query style of the ZENLARIX MO (user, password, src, dest, msgbody). An
    /// answer of "0" marks the sms delivered; ZENLARIXSendMT set it undelivered before.
    /// </summary>
    public static class VNMSMS
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(VNMSMS));

        public static void SendMT(IWorkflowSetting portal, string msisdn, string messageText, ISms sms)
        {
            var parameters = new NameValueCollection
                {
                    {"user", portal.ChargingApiConfiguration.Username},
                    {"password", portal.ChargingApiConfiguration.Password},
                    {"src", portal.ShortCode},
                    {"dest", msisdn},
                    {"msgbody", HttpUtility.UrlEncode(messageText)}
                };
            var url = string.Format("{0}?{1}", ConfigurationManager.AppSettings["ZENLARIX_SendMTUrl"], StringHelper.ToQueryString(parameters));

            var result = WebRequestHelper.SendRequestGetResponse(url);
            log.InfoFormat("SendMT msisdn [{0}] result [{1}]", msisdn, result);

            if (result == ChargingResponse.ID_SUCCESS)
            {
                sms.IsDelivered = true;
            }
        }
    }
}
