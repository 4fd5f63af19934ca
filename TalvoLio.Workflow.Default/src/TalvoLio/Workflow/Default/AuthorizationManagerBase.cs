/*
 * Resolves a caller's msisdn for an MVC authorization filter and registers numbers against an
 * external user-base API. It tries four sources in turn: the session, a detection manager, a
 * session-token cookie, and finally a redirect-based authentication flow. Shared state lives on
 * TouchPortalSession: Msisdn, Authentication.LastRedirection, and
 * SuccessAuthenticationRedirectUserUrl, which is saved before a redirect and replayed once a
 * number is known. Redirects are signalled by setting filterContext.Result, not through return
 * values. Registration first fetches an OAuth client-credentials token, then sends JSON and
 * records success through DataAccess.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using log4net;
using System.Net;
using System.Web.UI;
using Newtonsoft.Json.Linq;
using System.Text;
using System.IO;
using DotNetOpenAuth.OAuth2;
using System.Web.Configuration;

namespace TalvoLio.Workflow.Default
{
    /// <summary>
    /// Combines the msisdn resolution flow with a default IAuthorizationManager implementation
    /// whose members mostly return fixed values.
    /// </summary>
    public class AuthorizationManagerBase : TalvoLio.Workflow.AuthorizationManagerBase, IAuthorizationManager
    {
        #region Constants

        /// <summary>
        /// Every authentication-failure redirect in this class targets this path, whatever the
        /// current page.
        /// </summary>
        private static readonly string AUTHENTICATION_ERROR_URL = "/Error?code=2023";
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManagerBase));

        #endregion

        #region Constructeurs

        /// <summary>
        /// isRedirectToErrorPage is read later by HandleLogsAndRedirectionToErrorPage to decide
        /// whether a failed redirect check sends the user to the error page or only logs.
        /// </summary>
        public AuthorizationManagerBase(IWorkflowSetting portal, bool isRedirectToErrorPage)
            : base(portal, isRedirectToErrorPage)
        {
        }


        /// <summary>
        /// To be used by GenericManagerFactory
        /// </summary>
        protected AuthorizationManagerBase()
            : base()
        {
        }

        #endregion

        #region Méthodes Publiques

        /// <summary>
        /// Détermine le msisdn à l'aide fournisseur défini. Si la détermination échou, 
        /// tente la détermination via authentification par redirection.
        /// </summary>
        /// <returns></returns>
        public string GetMsisdnAndUpdateFilterToRedirect(AuthorizationContext filterContext, TouchPortalSession session)
        {
            Log.DebugFormat("{0} - GetMsisdn {1}", session.ID, LogInfo(session));
            // GetMsisdn may already have set filterContext.Result to a detection or authentication
            // redirect, in which case it returns null.
            var msisdn = GetMsisdn(filterContext, session);
            // An empty result comes only from GetMsisdn returning null after
            // TryAuthenticationWithRedirection returned true, so any redirect it set is left in
            // place.
            if (string.IsNullOrEmpty(msisdn))
            {
                return null;
            }
            else
            {
                Log.DebugFormat("ControllerBase GetMsisdnAndUpdateFilterToRedirect session [{0}]", LogInfo(session));
                // "Guest" is non-empty too, so guest users also get any saved URL replayed here.
                UpdateFilterToRedirectAuthenticatedUser(filterContext, session);
                return msisdn;
            }
        }


        /// <summary>
        /// Détermine le Msisdn. Tente également la détermination via authentification avec redirection.
        /// </summary>
        /// <returns></returns>
        public string GetMsisdn(AuthorizationContext filterContext, TouchPortalSession session)
        {

            //Test if Msisdn is in Session
            var msisdn = session.Msisdn;
            if (!string.IsNullOrEmpty(msisdn))
            {
                // For the workflow with ID 399 a stored "Guest" is not accepted, and detection
                // runs again. Any other workflow returns the stored "Guest" at once.
                if (!(_iWorkflowSetting.ID == 399 && msisdn == "Guest"))
                {
                    Log.DebugFormat("{0} - GetMsisdn: Msisdn found in session [{1}] {2}", session.ID, msisdn, LogInfo(session));
                    return msisdn;
                }
            }

            Log.DebugFormat("{0} - GetMsisdn: Try detection without redirection {1}", session.ID, LogInfo(session));

            //Try Authentification without Redirection
            IMsisdnManager msisdnManager = MsisdnManagerFactory.Create(WorkflowSetting);
            // Detection without redirection; the manager is chosen by MsisdnManagerFactory from
            // WorkflowSetting.
            msisdn = msisdnManager.GetMsisdn(HttpContext.Current);
            if (!string.IsNullOrWhiteSpace(msisdn))
            {
                Log.DebugFormat("{0} - GetMsisdn: Msisdn found in parameters [{1}] {2}", session.ID, msisdn, LogInfo(session));
                session.Msisdn = msisdn;

                // ReturnUrl lives in the ASP.NET session, not in TouchPortalSession. It is moved
                // into SuccessAuthenticationRedirectUserUrl and cleared, so it is consumed only
                // once.
                var ReturnUrl = HttpContext.Current.Session["ReturnUrl"];
                if (ReturnUrl != null && !string.IsNullOrEmpty(ReturnUrl.ToString()))
                {
                    session.Authentication.SuccessAuthenticationRedirectUserUrl = ReturnUrl.ToString();
                    HttpContext.Current.Session["ReturnUrl"] = null;
                }

                return msisdn;
            }

            // Of the sources tried here, only the cookie path marks the session as logged in.
            msisdn = GetMsisdnFromCookie(filterContext);
            if (!string.IsNullOrEmpty(msisdn))
            {
                Log.DebugFormat("Msisdn retrieved from session-token [{0}]", msisdn);
                session.Msisdn = msisdn;
                session.Authentication.IsLoggedIn = true;
                return msisdn;
            }

            // The match is a case-sensitive substring test on the path, so any path containing
            // "Error" counts. If a redirect was stamped in the last ten minutes, "Guest" is
            // returned without storing it, which stops a loop back into authentication. Example:
            // LastRedirection at 12:00 and a request at 12:05 returns "Guest"; at 12:11 the flow
            // falls through.
            if (HttpContext.Current.Request.Url.AbsolutePath.Contains("Error"))
            {
                //Check the last redirection log.
                if (session.Authentication.LastRedirection > DateTime.Now.AddMinutes(-10))
                {
                    Log.DebugFormat("{0} - AbsolutePath Contains Error. Returns Unauthorized. LastRedirection [{1}] AbsolutePath [{2}] {3}",
                                        session.ID,
                                        session.Authentication.LastRedirection,
                                        HttpContext.Current.Request.Url.AbsolutePath,
                                        LogInfo(session));
                    return "Guest";
                }
            }

            // When redirection is refused, "Guest" is stored so later requests stop at the session
            // check. A true result leaves the pending redirect and returns null.
            if (!TryAuthenticationWithRedirection(filterContext, session))
            {
                Log.DebugFormat("{0} - GetMsisdn set Msisdn as Guest {1}", session.ID, LogInfo(session));
                session.Msisdn = "Guest";
                return session.Msisdn;
            }

            return null;
        }

        /// <summary>
        /// Returns null when the request has no "session-token" cookie; otherwise returns whatever
        /// DataAccess maps the token value to.
        /// </summary>
        private string GetMsisdnFromCookie(AuthorizationContext filterContext)
        {
            var tokenCookie = filterContext.HttpContext.Request.Cookies["session-token"];
            if (tokenCookie == null)
            {
                return null;
            }
            else
            {
                return DataAccess.GetMsisdnFromToken(tokenCookie.Value);
            }
        }

        /// <summary>
        /// Tente une authentification avec redirection
        /// À la fin de la redirection, le callback modifie la variable de session msisdn
        /// </summary>
        /// <returns>TRUE : Cela a fonctionné le msisdn sera ajouté à l'authentification</returns>
        private bool TryAuthenticationWithRedirection(AuthorizationContext filterContext, TouchPortalSession session)
        {
            Log.DebugFormat("{0} - TryAuthenticationWithRedirection {1}", session.ID, LogInfo(session));

            //Try Authentification with Redirection
            IAuthorizationManager authorizationManager = AuthorizationManagerFactory.Create(WorkflowSetting, _isRedirectToErrorPage);

            //If to many redirection, use this path
            if (!CanRedirectOtherwizeRedirectToErrorPage(filterContext, session, authorizationManager))
            {
                return false;
            }

            if (authorizationManager.CarrierDetectionRequired())
            {
                // A null carrier means detection has not run yet: the current URL is saved, the
                // user is sent to detection, and true makes GetMsisdn return null. An empty string
                // means detection ran without a result, so the user goes to the error page and
                // false leads to "Guest".
                if (session.Authentication.Carrier == null)
                {
                    // Save the return url to redirect after detection.
                    session.Authentication.SuccessAuthenticationRedirectUserUrl = HttpContext.Current.Request.Url.AbsoluteUri;
                    var detectionUrl = authorizationManager.GetCarrierDetectionUrl();

                    // Redirect to Detection.
                    filterContext.Result = new RedirectResult(detectionUrl, false);
                    // Returning here skips the LastRedirection stamp below, so a detection
                    // redirect does not trigger the ten-minute throttle.
                    return true;
                }
                else if (session.Authentication.Carrier == "")
                {
                    filterContext.Result = new RedirectResult(AUTHENTICATION_ERROR_URL);
                    return false;
                }
            }

            //Redirection Date
            session.Authentication.LastRedirection = DateTime.Now;

            //Get the url
            AuthorizationData authorizationData = authorizationManager.GetAuthorizationData();

            // If the current URL contains "Error", the RootUrl app setting is used instead, so a
            // successful authentication never lands the user back on the error page.
            var currentUrl = HttpContext.Current.Request.Url.AbsoluteUri;
            //Cannot redirect to the error page.
            var redirectUrl = currentUrl.Contains("Error") ? ConfigurationManager.AppSettings["RootUrl"] : currentUrl;
            // The returnUrl query value is only recorded for tracking; it does not change where
            // the user is sent.
            var returnUrl = filterContext.HttpContext.Request.QueryString["returnUrl"];
            if (!string.IsNullOrEmpty(returnUrl))
            {
                //TRACKING
                DataAccess.AddActionTracking("", _iWorkflowSetting.ID, session.ID.ToString(), ActionTrackingType.Undefined, "", returnUrl);
            }

            // This replaces any URL saved earlier, including one taken from the ASP.NET ReturnUrl
            // session value.
            session.Authentication.SuccessAuthenticationRedirectUserUrl = redirectUrl;
            Log.DebugFormat("{0} - TryAuthenticationWithRedirection: CurrentUrl [{1}] Save url in session: [{2}] Redirect user to authorizationData.Url [{3}] {4}",
                                session.ID,
                                currentUrl,
                                redirectUrl,
                                authorizationData.Url,
                                LogInfo(session));

            //Redirect
            if (!string.IsNullOrWhiteSpace(authorizationData.Url))
            {
                // With a blank Url no result is set, yet the method still returns true after
                // stamping LastRedirection. GetMsisdn then returns null and the filter proceeds
                // without a redirect.
                filterContext.Result = new RedirectResult(authorizationData.Url, false);
            }

            return true;
        }



        /// <summary>
        /// Verifies if we should redirect user to error page to prevent too many redirections. Returns 
        /// TRUE when user can be redirected. When user can't be redirected, 
        /// the user is redirected to error page and FALSE is returned.
        /// </summary>
        /// <returns></returns>
        private bool CanRedirectOtherwizeRedirectToErrorPage(AuthorizationContext filterContext, TouchPortalSession session, IAuthorizationManager authorizationManager)
        {
            //Check if redirection is possible.
            if (!authorizationManager.CanUseRedirectionToAuthenticate())
            {
                // When the manager disallows redirection, whether an error redirect is set depends
                // on _isRedirectToErrorPage and on the current path.
                HandleLogsAndRedirectionToErrorPage(filterContext, session);
                return false;
            }

            //Check the last redirection log.
            if (session.Authentication.LastRedirection > DateTime.Now.AddMinutes(-10))
            {
                // A redirect within the last ten minutes always sends the user to the error page,
                // whatever _isRedirectToErrorPage says. GetMsisdn then stores "Guest".
                Log.DebugFormat("{0} - Authentication failed. Authentication by redirection already tried too recently [{1}]. User will be redirected to error page. {2}",
                                    session.ID, session.Authentication.LastRedirection, LogInfo(session));
                filterContext.Result = new RedirectResult(AUTHENTICATION_ERROR_URL);

                return false;
            }

            Log.DebugFormat("{0} - CanRedirectOtherwizeRedirectToErrorPage: Yes can redirect. {1}", session.ID, LogInfo(session));
            return true;
        }



        /// <summary>
        /// Sets the error redirect only if the flag is on and the current path does not already
        /// contain "Error", so the error page never redirects to itself. Otherwise it only logs,
        /// and filterContext.Result is left unchanged.
        /// </summary>
        private void HandleLogsAndRedirectionToErrorPage(AuthorizationContext filterContext, TouchPortalSession session)
        {
            Log.DebugFormat("{0} - Authentication failed. AbsolutePath [{1}] {2}",
                                session.ID,
                                HttpContext.Current.Request.Url.AbsolutePath,
                                LogInfo(session));

            if (_isRedirectToErrorPage && !HttpContext.Current.Request.Url.AbsolutePath.Contains("Error"))
            {
                Log.DebugFormat("{0} - Authentication failed. Redirect to authentication Error page. LastRedirection [{1}]. {2}",
                                    session.ID, session.Authentication.LastRedirection, LogInfo(session));

                filterContext.Result = new RedirectResult(AUTHENTICATION_ERROR_URL);
            }
            else
            {
                Log.DebugFormat("{0} - AbsolutePath [{1}] _isRedirectToErrorPage [{2}] LastRedirection [{3}] {4}",
                    session.ID,
                    HttpContext.Current.Request.Url.AbsolutePath,
                    _isRedirectToErrorPage,
                    session.Authentication.LastRedirection,
                    LogInfo(session));
            }
        }




        /// <summary>
        /// log info.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        private string LogInfo(TouchPortalSession session)
        {
            // Dereferences session.Phone, Tracking and Authentication, so each must be non-null
            // whenever any logging call above runs.
            return string.Format("[{0}] [{1}] [{2}] [{3}] [{4}]", session.Phone.IsSmartPhone, session.Phone.HandsetId, RequestHelper.GetUAandIP(), session.Tracking.FirstRequestLink, session.Authentication.SuccessAuthenticationRedirectUserUrl);
        }


        /// <summary>
        /// Verifies if the ControllerBase must redirect after authentification.
        /// </summary>
        private void UpdateFilterToRedirectAuthenticatedUser(AuthorizationContext filterContext, TouchPortalSession session)
        {

            Log.DebugFormat("UpdateFilterToRedirectAuthenticatedUser session [{0}]", LogInfo(session));

            //Search if url is saved into session.
            var url = session.Authentication.SuccessAuthenticationRedirectUserUrl;

            // With no saved URL, filterContext.Result is left as is.
            if (string.IsNullOrEmpty(url))
            {
                //Do not do anything
                return;
            }

            //Clean url
            session.Authentication.SuccessAuthenticationRedirectUserUrl = null;

            // The URL was cleared just before this, so the redirect happens only once, and the
            // next request with a known msisdn proceeds normally.
            Log.DebugFormat("ControllerBase Redirect to [{0}] [{1}] [{2}]", url, session.Phone.IsSmartPhone, session.Phone.HandsetId);

            //Redirect 
            filterContext.Result = new RedirectResult(url, false);
        }

        #endregion


        #region IAuthorizationManager
        /// <summary>
        /// When AuthorizationManagerFactory returns this class, TryAuthenticationWithRedirection
        /// skips its carrier-detection branch.
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        /// <summary>
        /// Returns the url that will provide the carrier 
        /// via a ValidUrl or a force header field.
        /// </summary>
        /// <returns> url with force header filed or valid callback url</returns>
        public string GetCarrierDetectionUrl()
        {
            // Returns an empty string, so this implementation provides no detection URL.
            return "";
        }

        /// <summary>
        /// Gets carrier from a carrier detection implementation.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public string GetCarrier(HttpContext context)
        {
            // Always reports an empty carrier.
            return "";
        }

        /// <summary>
        /// Verify if the user subscribed to the service.
        /// </summary>
        /// <param name="msisdn"></param>
        /// <returns></returns>
        public void VerifySubscription(string msisdn)
        {

        }

        /// <summary>
        /// When this class is the factory's product, CanRedirectOtherwizeRedirectToErrorPage fails
        /// at its first check. GetAuthorizationData below is then not reached through that flow.
        /// </summary>
        public bool CanUseRedirectionToAuthenticate()
        {
            return false;
        }


        public AuthorizationData GetAuthorizationData()
        {
            // Throws NotSupportedException on every call.
            throw new NotSupportedException();
        }


        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            // Sends the user to the site root once authorization completes.
            return "/";
        }

        public bool IsCarrierSupported()
        {
            return true;
        }
        #endregion

        #region UserBase connection

        public bool PrepareRegistrationInfo(PortalExtended portal, string msisdn)
        {
            // Returns DataAccess's result for storing registration info for the msisdn and the
            // portal ID.
            return DataAccess.SaveRegistrationInfo(msisdn, portal.ID);
        }

        /// <summary>
        /// Sends a POST to api/register under UserBase_ApiUrl and returns the created user id, or
        /// null on failure. The email is built from the msisdn and the portal URL host: a host h
        /// gives msisdn@h.
        /// </summary>
        public string RegisterOnUserBase(PortalExtended portal, string msisdn)
        {
            //test user base : 
            string baseUrl = WebConfigurationManager.AppSettings["UserBase_ApiUrl"];

            string Get_Url = String.Format("{0}/{1}", baseUrl, "api/register");

            // The Uri constructor throws if portal.Url is null or not an absolute URI.
            var portalHost = new Uri(portal.Url).Host;

            HttpWebRequest Post_Request = (HttpWebRequest)HttpWebRequest.Create(Get_Url);

            // Set type to POST
            Post_Request.Method = "POST";
            Post_Request.ContentType = "application/json";

            // A new access token is requested on every call; none is cached.
            Post_Request.Headers["Authorization"] = "Bearer " + GetAccessToken();

            // Username, names and phone are all the msisdn, and the password is a fixed value from
            // this code.
            JObject Post_Data = new JObject(new JProperty("Username", msisdn),
                                new JProperty("Password", "<default-user-password>"),
                                new JProperty("FirstName", msisdn),
                                new JProperty("LastName", msisdn),
                                new JProperty("Email", String.Format("{0}@{1}", msisdn, portalHost)),
                                new JProperty("Phone", msisdn),
                                new JProperty("DateOfBirth", ""));


            // Create the data we want to send
            byte[] Post_Buffer = Encoding.UTF8.GetBytes(Post_Data.ToString());

            // Get length of content
            Post_Request.ContentLength = Post_Buffer.Length;

            // Get request stream
            using (Stream Post_Stream = Post_Request.GetRequestStream())
            {
                // Write the data to the request stream
                Post_Stream.Write(Post_Buffer, 0, Post_Buffer.Length);
                Post_Stream.Close();
            }

            //Get response
            using (WebResponse Get_Response = Post_Request.GetResponse())
            {
                // GetResponse throws WebException for error HTTP statuses. That exception sits
                // outside the try below and reaches the caller, unlike JSON parse failures.
                using (Stream respStream = Get_Response.GetResponseStream())
                {
                    using (StreamReader respStreamReader = new StreamReader(respStream))
                    {
                        string text = respStreamReader.ReadToEnd();
                        try
                        {
                            JObject result = JObject.Parse(text);
                            string userId = (string)result["userid"];
                            string status = (string)result["success"];
                            string message = (string)result["message"];

                            // The "success" field equal to "0" means the user was created; the
                            // returned user id is stored via SetUserRegistered.
                            if (status == "0")
                            {
                                DataAccess.SetUserRegistered(msisdn, portal.ID, userId);
                                return userId;
                            }
                            else
                            {
                                Log.ErrorFormat("Failed to register user to userbase [status: {0}]", status);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.DebugFormat("Failed to register user to userbase [{0}]", ex);
                        }
                    }
                }
            }
            // Reached on a non-"0" status or a parse failure.
            return null;
        }

        /// <summary>
        /// Sends a PUT of the full profile to api/user/{registrationId}, registering the msisdn
        /// first if no id is stored. That path can make two API calls and two token requests. The
        /// birthday uses the current culture's short date pattern, for example 1/31/1990 under
        /// en-US.
        /// </summary>
        public bool CompleteRegistration(int portalId, string msisdn, string username, string password, string email, string firstname, string lastname,
            DateTime birthday, string gender)
        {
            //test user base : 
            string baseUrl = WebConfigurationManager.AppSettings["UserBase_ApiUrl"];

            string registerId = GetUserRegistrationId(portalId, msisdn);

            string Get_Url = string.Format("{0}/{1}/{2}", baseUrl, "api/user", registerId);

            HttpWebRequest Post_Request = (HttpWebRequest)HttpWebRequest.Create(Get_Url);

            // Set type to PUT
            Post_Request.Method = "PUT";
            Post_Request.ContentType = "application/json";

            Post_Request.Headers["Authorization"] = "Bearer " + GetAccessToken();

            JObject Post_Data = new JObject(
                                new JProperty("Username", username),
                                new JProperty("Password", password),
                                new JProperty("FirstName", firstname),
                                new JProperty("LastName", lastname),
                                new JProperty("Email", email),
                                new JProperty("Phone", msisdn),
                                new JProperty("DateOfBirth", birthday.ToString("d")),
                                new JProperty("Gender", gender));

            // Create the data we want to send
            byte[] Post_Buffer = Encoding.UTF8.GetBytes(Post_Data.ToString());

            // Get length of content
            Post_Request.ContentLength = Post_Buffer.Length;

            // Get request stream
            using (Stream Post_Stream = Post_Request.GetRequestStream())
            {
                // Write the data to the request stream
                Post_Stream.Write(Post_Buffer, 0, Post_Buffer.Length);
                Post_Stream.Close();
            }

            //Get response
            using (WebResponse Get_Response = Post_Request.GetResponse())
            {
                using (Stream respStream = Get_Response.GetResponseStream())
                {
                    using (StreamReader respStreamReader = new StreamReader(respStream))
                    {
                        string text = respStreamReader.ReadToEnd();
                        try
                        {
                            JObject result = JObject.Parse(text);
                            // Unlike RegisterOnUserBase, success here is read from the "status"
                            // field, with "0" meaning success.
                            string status = (string)result["status"];
                            string message = (string)result["message"];
                            if (status == "0")
                            {
                                // Records the registration under the id that was updated.
                                DataAccess.SetUserRegistered(msisdn, portalId, registerId);
                                return true;
                            }
                            else
                            {
                                Log.ErrorFormat("Failed to register user to userbase [status: {0}]", status);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.DebugFormat("Failed to register user to userbase [{0}]", ex);
                        }
                    }
                }
            }
            return false;
        }


        private string GetUserRegistrationId(int portalId, string msisdn)
        {
            // The stored id is looked up by msisdn alone; portalId is used only when a new
            // registration is needed.
            var registrationId = DataAccess.GetUserRegistrationId(msisdn);

            if (string.IsNullOrEmpty(registrationId))//Not registered
            {
                var portal = DataAccess.GetPortal(portalId);
                registrationId = RegisterOnUserBase(portal, msisdn);
            }

            return registrationId;
        }

        /// <summary>
        /// Uses the OAuth client-credentials grant through DotNetOpenAuth's WebServerClient. The
        /// client id and password come from app settings and act as the client identifier and
        /// secret.
        /// </summary>
        private string GetAccessToken()
        {

            string UserBase_ClientID = WebConfigurationManager.AppSettings["UserBase_ClientID"];
            string UserBase_Password = WebConfigurationManager.AppSettings["UserBase_Password"];

            ////Get Auth Token
            Uri UserBase_Auth_URL = new Uri(WebConfigurationManager.AppSettings["UserBase_AuthUrl"]);
            // The endpoint paths start with "/", so they replace any path in UserBase_AuthUrl.
            // Example: an auth URL ending in /auth/ still yields a token endpoint of /oauth/token
            // at that host's root.
            AuthorizationServerDescription ConnectUserBase = new AuthorizationServerDescription()
            {
                AuthorizationEndpoint = new Uri(UserBase_Auth_URL, "/oauth/authorize"),
                TokenEndpoint = new Uri(UserBase_Auth_URL, "/oauth/token"),
            };

            var client = new WebServerClient(ConnectUserBase, UserBase_ClientID, UserBase_Password);
            var token = client.GetClientAccessToken();
            string tokenValue = token.AccessToken;
            return tokenValue;
        }
        #endregion

    }
}
