/*
 * Resubscribes the calling user to the current portal over POST. Three guards run in order before
 * any workflow is built: the uid must equal the visitor's Msisdn, the session must not already be
 * subscribed, and the portal must not block subscribe actions. The loaded portal then drives
 * creation of the SMS manager and the workflow, whose portal state machine performs the
 * resubscription.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Workflow;
using log4net;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class ResubscribeController : RestControllerBase
    {
        //log4net
        private static readonly ILog log = LogManager.GetLogger(typeof(ResubscribeController));

        /// <summary>
        /// Resubscribe a player to portal.
        /// </summary>
        /// <param name="uid">User identity</param>
        /// <returns>Forbidden, Internal Server Error or the converted resubscribe result</returns>
        public HttpResponseMessage Post(string uid)
        {
            log.DebugFormat("SubscriptionController - uid[{0}]", uid);

            // Lets a caller resubscribe only their own uid.
            if (uid != Msisdn)
            {
                return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "UidIsNotTheVisitor");
            }

            if (USession.IsSubscribed)
            {
                log.DebugFormat("SubscriptionAlreadyExists - uid[{0}]", uid);
                return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "SubscriptionAlreadyExists.");
            }

            PortalExtended portal = DataAccess.GetPortal(this.PortalId);

            // Comparing with true treats a null flag as not blocked.
            if (portal.BlockBuyAndSubscribeActions == true)
            {
                log.DebugFormat("SubscribeTemporarilyBlocked - uid[{0}]", uid);
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, string.Format("SubscribeTemporarilyBlocked"));
            }

            ISmsMessageManager sms = SmsMessageManagerFactory.Create(portal);

            IWorkflow workflow = WorkflowFactory.Create(portal);

            // Subscription type is resolved per portal and uid before the state machine is called.
            SubscriptionType subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(PortalId, uid, "", default(SubscriptionType));

            var status = workflow.SubscribePortalMachine.Resubscribe(
                uid, 
                sms, 
                portal.DesactivateForbidUnsubscribeResubscribeWithinAWeek.Value,
                subscriptionType,
                default(SubscriptionMethod),
                null,
                DateTime.Now); 

            // Only the first item of the returned tuple decides the response.
            return ConvertSubscribeResult(status.Item1, uid);
        }
    }
}
