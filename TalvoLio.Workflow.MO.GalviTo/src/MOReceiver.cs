// The MO receiver of the GalviTo portals (not in the first commit): written from IMOReceiver, the
// receivers beside it and 041's DataSync. The SMS (msisdn, sms) is recorded; the subscribe command
// subscribes the sender by SMS, which 055's SubscribePortal takes as charged by the operator, and the
// stop commands unsubscribe him.
namespace TalvoLio.Workflow.MO.GalviTo
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using TalvoLio.Workflow.Default;
    using log4net;
    using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;

    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        /// <summary>
        /// Settings of the portal this receiver serves: they supply the ID and short code recorded
        /// with each SMS and the command words matched below.
        /// </summary>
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

            // NoContent stands unless a command succeeds, so a text that matches no command is
            // only recorded and answered NoContent.
            var code = ResponseCode.NoContent;
            // Commands must match the whole text, ignoring only case: "sub" matches a command
            // "SUB", but "SUB " with a trailing space does not.
            if (string.Compare(message, _portal.SubscribeCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                var result = SubscribePortal.SubscribeUser(_portal.ID, msisdn, DateTime.Now, SubscriptionMethod.ShortCodeSms);
                // Only a newly created subscription counts as Ok; every other SubscribeResult
                // gives NoContent.
                code = result.Item1 == SubscribeResult.SubscriptionCreated ? ResponseCode.Ok : ResponseCode.NoContent;
            }
            else if (string.Compare(message, _portal.StopCommand, StringComparison.OrdinalIgnoreCase) == 0 ||
                     string.Compare(message, _portal.ForceStopCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                var result = SubscribePortal.UnSubscribe(_portal.ID, msisdn, DateTime.Now, SubscriptionDeletedMethod.MOMessage);
                // The stop and force-stop commands both unsubscribe at once here. An unsubscribe
                // whose SMS was not received still answers Ok.
                code = result == UnsubscribeResult.UnsubscribedSuccessfully || result == UnsubscribeResult.UnsubscribedSuccessfullyButSmsNotReceived ? ResponseCode.Ok : ResponseCode.NoContent;
            }
            Log.DebugFormat("MO [{0}] status: {1}", message, code);

            // The operator gets only the ID of the charging response derived from the code, as
            // plain text.
            return new ContentResult { Content = code.ConvertToChargingResponse().ID, ContentType = "text/plain" };
        }

        public void Debug(HttpRequestBase request)
        {
            Log.DebugFormat("MO request received. [{0}]", request.QueryString);
        }

        public void Error(HttpRequestBase request, Exception e)
        {
            Log.ErrorFormat("An exception was thrown when processing MO message. [{0}]\r\n            Exception string: {1}", request.QueryString, e);
        }
    }
}
