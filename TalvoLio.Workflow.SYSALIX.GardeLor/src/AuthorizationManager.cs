/*
 * Authorization for this portal by redirection, with no carrier detection. The user is sent with a
 * GET to a fixed portal address, with the current page as returnUrl. The completed request is
 * recognized by its tid query value, which is looked up as an action tracking record. That
 * record's msisdn is stored in the touch-portal session, and the session's success redirect URL is
 * returned.
 */
using System;
using System.Net.Http;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;

namespace TalvoLio.Workflow.SYSALIX.GardeLor
{
    internal class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        public AuthorizationManager(Data.Models.IWorkflowSetting portal, bool isRedirectToErrorPage)
            : base(portal, isRedirectToErrorPage)
        {
        }

        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            return "";
        }

        public string GetCarrier(HttpContext context)
        {
            return "";
        }

        public void VerifySubscription(string msisdn)
        {
        }

        public bool CanUseRedirectionToAuthenticate()
        {
            return true;
        }

        public AuthorizationData GetAuthorizationData()
        {
            const string gamerheavenUrl = "http://portal.example/";
            var currentUrlUri = System.Web.HttpContext.Current.Request.Url;
            // GetLeftPart(UriPartial.Path) keeps scheme, host, port and path and drops the query
            // and fragment, so returnUrl never carries the original query string.
            string currentUrl = currentUrlUri.GetLeftPart(UriPartial.Path);
            var data = new AuthorizationData();
            data.Url = string.Format("{0}?returnUrl={1}", gamerheavenUrl, currentUrl);
            data.Method = HttpMethod.Get;
            return data;
        }

        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            // Returns null when tid is missing or empty, is not an Int32 (for example "12a"), or
            // names no action tracking record. The session is touched only after all three checks
            // pass.
            var trackingsIdString = context.Request.QueryString["tid"];
            if (String.IsNullOrEmpty(trackingsIdString))
                return null;

            int trackingsId;
            if (!Int32.TryParse(trackingsIdString, out trackingsId))
                return null;
            var actionTracking = DataAccess.GetActionTracking(trackingsId);
            if (actionTracking == null)
                return null;

            // The msisdn from the tracking record is written into the session before the stored
            // success URL is read and returned.
            var session = TouchPortalSessionHelper.GetSession(WorkflowSetting);
            session.Msisdn = actionTracking.Msisdn;
            var returnUrl = session.Authentication.SuccessAuthenticationRedirectUserUrl;

            return returnUrl;
        }
    }
}
