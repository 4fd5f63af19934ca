using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Base of the REST (Web API) controllers under rest/: the portal the site runs for and the
    /// visitor's portal session, the same ones ControllerBase gives the MVC controllers. The session
    /// is the ASP.NET session that the MVC pages fill in; the application turns it on for rest/.
    /// </summary>
    public abstract class RestControllerBase : ApiController
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RestControllerBase));

        private PortalExtended _portal;

        /// <summary>
        /// Read from config on every access; int.Parse throws if the "PortalId" setting is missing.
        /// </summary>
        public int PortalId { get { return int.Parse(ConfigurationManager.AppSettings["PortalId"]); } }

        protected PortalExtended CurrentPortal
        {
            get
            {
                if (_portal == null)
                {
                    _portal = DataAccess.GetPortal(PortalId);
                }
                return _portal;
            }
        }

        protected TouchPortalSession PSession
        {
            get { return TouchPortalSessionHelper.GetSession(CurrentPortal); }
        }

        /// <summary>
        /// Subscription state of the visitor, as last refreshed for the session's MSISDN.
        /// </summary>
        protected UserSession USession
        {
            get { return PSession.User; }
        }

        public string Msisdn
        {
            get { return PSession.Msisdn; }
        }

        /// <summary>
        /// The portal's default language; the texts of the REST answers are in it.
        /// </summary>
        protected string GetDefaultLanguageCode()
        {
            return DataAccess.GetDefaultLanguageCode(PortalId);
        }

        /// <summary>
        /// Answers a resubscription the way SubscriptionController answers a subscription: an error
        /// named after the result, or 201 with the portal id.
        /// </summary>
        protected HttpResponseMessage ConvertSubscribeResult(ResubscribeResult resubscribeResult, string msisdn)
        {
            switch (resubscribeResult)
            {
                case ResubscribeResult.NoSubscriptionOrActiveSubscription:
                    Log.DebugFormat("NoSubscriptionOrActiveSubscription - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "NoSubscriptionOrActiveSubscription");

                case ResubscribeResult.ChargingError:
                    Log.DebugFormat("Resubscribe ChargingError - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "ChargingError");

                default:
                    return Request.CreateResponse(HttpStatusCode.Created, new { PortalId });
            }
        }
    }
}
