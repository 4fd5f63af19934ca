// The MO receiver of the Cydevo and Velrania portals (not in the first commit): written from
// IMOReceiver and the receivers beside it. The SMS (msisdn, sms) is recorded and its command run
// through the portal's workflow as the ZENLARIX receiver (012) does; a subscription carries the charged
// status "Waiting", which the workflows 039 and 069 read back as not yet charged.
namespace TalvoLio.Workflow.MO.Cydevo
{
    using System;
    using System.Net;
    using System.Web;
    using System.Web.Mvc;
    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using log4net;

    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        protected IWorkflowSetting _portal;

        public MOReceiver(IWorkflowSetting setting)
        {
            _portal = setting;
        }

        public ActionResult MO(HttpRequestBase request)
        {
            string msisdn = request.QueryString["msisdn"];
            string message = request.QueryString["sms"];

            new Sm
            {
                Msisdn = msisdn,
                PortalID = _portal.ID,
                ShortCode = _portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "MO",
                IsDelivered = true
            }.Log();

            var response = ExecuteAction(msisdn, message, DateTime.Now);
            Log.DebugFormat("HandelMO status: {0} - {1}", response.ID, response.Description);

            return new ContentResult { Content = response.ID, ContentType = "text/plain" };
        }

        public void Debug(HttpRequestBase request)
        {
            Log.DebugFormat("MO request received. [{0}]", request.QueryString);
        }

        public void Error(HttpRequestBase request, Exception e)
        {
            Log.ErrorFormat("An exception was thrown when processing MO message. [{0}]\r\n            Exception string: {1}", request.QueryString, e);
        }

        private ChargingResponse ExecuteAction(string msisdn, string message, DateTime moDate)
        {
            if (string.Compare(message, _portal.StopCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return Service.Sms.MO.PreStop(_portal.ID, msisdn, 0, moDate);
            }
            if (string.Compare(message, _portal.ForceStopCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return Service.Sms.MO.Stop(_portal.ID, msisdn, 0, moDate);
            }
            if (string.Compare(message, _portal.SubscribeCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return Service.Sms.MO.On(_portal.ID, msisdn, 0, moDate, Service.Sms.MO.ChargedStatus.Waiting, DAPortal.GetNewSubscriberSubscriptionType(_portal.ID, msisdn));
            }

            return new ChargingResponse { ID = "204", Description = "No command corresponds", HttpStatusCode = HttpStatusCode.Accepted };
        }
    }
}
