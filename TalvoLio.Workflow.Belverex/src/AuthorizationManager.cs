/*
 * Supplies the Belverex authorization steps. Carrier detection, redirect authentication and
 * subscription checks are either switched off or throw NotSupportedException, so authorization
 * starts from a URL that is fetched with GET. On the callback, the code from the query string is
 * exchanged for a token. The token is kept in the portal session with a five-minute expiry, and
 * the stored success redirect URL is returned and then cleared.
 */
using System.Web;
using log4net;
using TalvoLio.Core;
using TalvoLio.Core.TelcoHelper;
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow.Default;
using System;
using System.Web.Configuration;
using System.Net.Http;

namespace TalvoLio.Workflow.Belverex
{
    class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManager));

        public AuthorizationManager(IWorkflowSetting portal, bool IsRedirectToErrorPage) : base(portal, IsRedirectToErrorPage)
        {

        }

        /// <summary>
        /// Returns false here, so callers are not expected to reach the carrier methods below,
        /// which throw.
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            throw new NotSupportedException();
        }

        public string GetCarrier(HttpContext context)
        {
            throw new NotSupportedException();
        }

        public void VerifySubscription(string msisdn)
        {
            throw new NotSupportedException();
        }

        public bool CanUseRedirectionToAuthenticate()
        {
            return false;
        }

        public AuthorizationData GetAuthorizationData()
        {
            var url = BelverexUtils.GetAuthorizationUrl();
            var data = new AuthorizationData()
            {
                Url = url,
                Method = HttpMethod.Get
            };

            return data;
        }

        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            var product = context.Request.QueryString["product"];
            var code = context.Request.QueryString["code"];

            Log.DebugFormat("Getting token for product {0}", product);
            // Without a code in the query string, no token is fetched, the session is left
            // unchanged and the caller gets null.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            
            var token = BelverexUtils.GetToken(code);
            Log.DebugFormat("Token acquired [code:{0}]", code);

            var session = TouchPortalSessionHelper.GetSession(WorkflowSetting);
            session.Authentication.AccessToken = token;
            // The expiry uses local time and is set five minutes after the token is stored.
            session.Authentication.TokenExpiry = DateTime.Now.AddMinutes(5);
            
            var redirectUrl = session.Authentication.SuccessAuthenticationRedirectUserUrl;
            // Clearing the stored URL means a later callback in the same session returns null,
            // unless something sets the URL again.
            session.Authentication.SuccessAuthenticationRedirectUserUrl = null;

            Log.DebugFormat("Redirecting user to {0}", redirectUrl);
            return redirectUrl;
        }

    }
}
