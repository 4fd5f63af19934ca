/*
 * Completes several sign-in flows for one portal, whose id is read from the PortalId app setting
 * on every request. Each action loads that portal's settings and builds an authorization manager
 * through the factory. It then either follows the manager's result or updates the portal session
 * before redirecting. Session state links the steps: a redirect target stored there earlier is
 * read once and then cleared, and the Account Kit flow compares a state value saved in the
 * session. A flow that cannot go on sends the user to Home.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Authentication;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow;
using log4net;
using Newtonsoft.Json;

namespace TalvoLio.Web.Rest.Controllers
{
    public class AuthorizationController : Controller
    {
        /// <summary>
        /// Used only by Index when completing authorization throws; it is sent as a relative,
        /// non-permanent redirect.
        /// </summary>
        private static readonly String AUTHENTICATION_ERROR_URL = "/Error?code=4010";
        private static readonly ILog log = LogManager.GetLogger(typeof(AuthorizationController));

        [ActionFilters.EnsureCookies]
        public ActionResult Index()
        {
            // Any exception here, including a missing or non-numeric PortalId setting, is logged
            // at Info level and turned into a redirect to the error page.
            try 
            {
                int portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
                PortalExtended portalSetting = DataAccess.GetPortal(portalId);
                IAuthorizationManager authorizationManager =
                    AuthorizationManagerFactory.Create(portalSetting, true);
                String urlToRedirect =  authorizationManager.ProcessAuthorizationCompletedRequest(System.Web.HttpContext.Current);

                log.DebugFormat("AuthorizationController urlToRedirect: [{0}]", urlToRedirect);

                // A null result means the manager gave no target, so Home is used. An empty string
                // makes the RedirectResult constructor throw, and the catch below then sends the
                // user to the error page.
                if (urlToRedirect == null) {
                    return RedirectToAction("Index", "Home");
                }
                return new RedirectResult(urlToRedirect, false);
            } catch (Exception ex) {
                log.Info("Exception was thrown in AuthorizationController.", ex);
                return new RedirectResult(AUTHENTICATION_ERROR_URL, false);
            }
        }

        public ActionResult CarrierDetection()
        {
            int portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portalSetting = DataAccess.GetPortal(portalId);
            IAuthorizationManager authorizationManager =
                AuthorizationManagerFactory.Create(portalSetting, true);
            log.DebugFormat("Session object: {0}", System.Web.HttpContext.Current.Session);
            TouchPortalSession session = TouchPortalSessionHelper.GetSession(portalSetting);
            // Without a session there is nowhere to store the carrier or to read the saved target
            // from, so the user goes Home.
            if (session == null)
            {
                log.Error("Session object is null");
                return RedirectToAction("Index", "Home");
            }

            // The carrier is found from the current request and kept on the session's
            // authentication data before the user is redirected.
            session.Authentication.Carrier = authorizationManager.GetCarrier(System.Web.HttpContext.Current);

            string redirectUrl = session.Authentication.SuccessAuthenticationRedirectUserUrl;
            if (String.IsNullOrEmpty(redirectUrl))
            {
                log.Error("SuccessAuthenticationRedirectUserUrl is empty");
                return RedirectToAction("Index", "Home");
            }

            log.DebugFormat("Redirect to {0}", redirectUrl);
            // Clearing the stored URL makes it single-use, so a second visit finds it empty and
            // goes Home.
            session.Authentication.SuccessAuthenticationRedirectUserUrl = null;
            return Redirect(redirectUrl);
        }

        public ActionResult WifiAuthentication()
        {
            int portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portalSetting = DataAccess.GetPortal(portalId);
            IAuthorizationManager authorizationManager =
                AuthorizationManagerFactory.Create(portalSetting, true);
            // When redirection cannot be used, no authorization data is requested and the user
            // goes Home.
            if (!authorizationManager.CanUseRedirectionToAuthenticate())
            {
                return RedirectToAction("Index", "Home");
            }
            AuthorizationData result = authorizationManager.GetAuthorizationData();
            return Redirect(result.Url);
        }

        public ActionResult AccountKit(string status, string code, string state)
        {
            log.DebugFormat("Account Kit login [status:{0}", status);
            int portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
            PortalExtended portalSetting = DataAccess.GetPortal(portalId);

            // Only the exact status PARTIALLY_AUTHENTICATED continues. Any other status, including
            // null, goes Home before any token exchange.
            if (!"PARTIALLY_AUTHENTICATED".Equals(status))
            {
                return RedirectToAction("Index", "Home");
            }

            //=====TOKEN EXCHANGE=====
            string app_id = WebConfigurationManager.AppSettings["AccountKit_AppID"];
            string app_secret = WebConfigurationManager.AppSettings["AccountKit_AppSecret"];

            // The code from the query string is exchanged for a user token using the app id and
            // secret from configuration. That token is then used to fetch the phone number.
            String user_token = FacebookAccountKit.GetToken(code, app_id, app_secret);
            log.DebugFormat("Account Kit [User token received: {0}]", !String.IsNullOrEmpty(user_token));

            //=====MSISDN RETRIEVING=====
            string msisdn = FacebookAccountKit.GetMsisdn(user_token);
            log.DebugFormat("Account Kit result [Msisdn:{0}]", msisdn);

            TouchPortalSession session = TouchPortalSessionHelper.GetSession(portalSetting);
            if (session == null)
            {
                log.Error("Session object is null");
                return RedirectToAction("Index", "Home");
            }
            // The state sent back with the callback must equal the value kept in the session. A
            // null or different value stops the login before the session is marked as logged in or
            // a token is created.
            if (state == null || state != session.Authentication.AccountKitState)
            {
                return RedirectToAction("Index", "Home");
            }

            session.Msisdn = FormatMsisdn(msisdn, portalId);
            session.Authentication.IsLoggedIn = true;

            DataAccess.UpdateActionTracking(session.Tracking.ActionTracking.Id, session.Msisdn);

            // The token is created for the formatted number with a 90-day expiry. The cookie that
            // carries it also expires after 90 days, so the login outlasts the session.
            DateTime expiryDate = DateTime.Now.AddDays(90);
            String token = DataAccess.CreateToken(session.Msisdn, portalId, expiryDate);
            HttpCookie persistentCookie = new HttpCookie("session-token");
            persistentCookie.Value = token;
            persistentCookie.Expires = DateTime.Now.AddDays(90);
            Response.SetCookie(persistentCookie);

            string redirectUrl = session.Authentication.AccountKitRedirectUrl;
            log.DebugFormat("Redirect URL: {0}", redirectUrl);
            // The stored target is cleared before use, so it is followed only once; without one
            // the user goes Home.
            if (redirectUrl != null)
            {
                session.Authentication.AccountKitRedirectUrl = null;
                return Redirect(redirectUrl);
            }
            return RedirectToAction("Index", "Home");
        }

        private static String FormatMsisdn(String msisdn, int portalId)
        {
            // For portal 3, "+95123" becomes "123". Replace removes every occurrence, not only a
            // leading one. For other portals the number is returned unchanged.
            if (portalId == 3)
            {
                return msisdn.Replace("+95", "");
            }
            return msisdn;
        }
    }
}
