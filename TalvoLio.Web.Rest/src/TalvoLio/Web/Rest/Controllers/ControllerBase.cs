/*
 * Runs around every action to resolve the portal and its per-request session, find the
 * subscriber's number and carrier, and fill ViewData and ViewBag with the subscription, handset
 * and portal values that views read. The portal id comes from the PortalId app setting.
 * CurrentPortal loads the portal record once per controller instance, and PSession asks
 * TouchPortalSessionHelper for that portal's session on every access. MVC calls OnAuthorization
 * first, then OnActionExecuting, the action, and OnActionExecuted. OnActionExecuted refreshes the
 * user, so views see subscription state as it stands after the action, and it swaps the view for a
 * "_FP" variant on non-smartphones.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.SP;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Controllers.ActionFiliters;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// PortalId is read from app settings again on each access, and int.Parse throws if the
    /// PortalId setting is missing or not numeric.
    /// </summary>
    public abstract class ControllerPortalSettings : Controller
    {
        protected ControllerPortalSettings()
        {
        }
        // this is Added in order not to create separate sites
        public int PortalId { get { return int.Parse(ConfigurationManager.AppSettings["PortalId"]); } }
    }

    [NoCache]
    public abstract class ControllerBase : ControllerPortalSettings
    {
        /// <summary>
        /// This field and TokenExpiry are static, so a single value is shared by every request and
        /// controller instance in the app domain.
        /// </summary>
        public static string Token;
        public static DateTime TokenExpiry;
        private static readonly ILog log = LogManager.GetLogger(typeof(ControllerBase));
        /// <summary>
        /// Members take the default values None=0, Active=1, Suspended=2, Pending=3 and
        /// FirstWeekFree=4; OnActionExecuted casts the user's numeric status to this enum to choose
        /// a banner key.
        /// </summary>
        private enum SubscriptionStatus { None, Active, Suspended, Pending, FirstWeekFree }

        /// <summary>
        /// Null until CurrentPortal is first read; it caches the portal for the lifetime of this
        /// controller instance only.
        /// </summary>
        private PortalExtended _portal;

        /// <summary>
        /// Runs before any action filter; it exposes the number token to views, logs the visit, and
        /// grants the daily visit reward once for subscribed users on portals with points enabled.
        /// </summary>
        protected override void OnAuthorization(AuthorizationContext filterContext)
        {
            base.OnAuthorization(filterContext);
            ViewBag.PortalID = PortalId;

            var authorization = new TalvoLio.Workflow.Default.AuthorizationManagerBase(CurrentPortal, false);
            // The returned token feeds only ViewData and logging; Msisdn, used in the checks
            // below, is read from the session instead.
            var msisdnToken = authorization.GetMsisdnAndUpdateFilterToRedirect(filterContext, PSession);
            // Computed from the session number before the token gets its default; it is true for
            // an empty number or "Guest", except on portal 387, where it is always false.
            var isMsisdnNotDetected = (string.IsNullOrWhiteSpace(Msisdn) || Msisdn == "Guest") && !(PortalId == 387);
            if (string.IsNullOrWhiteSpace(msisdnToken)) // to make sure MSISDN is ALWAYS passed in server side
                msisdnToken = "Guest";
            var carrierChecker = AuthorizationManagerFactory.Create(CurrentPortal, false);
            // When the portal's checker needs a carrier and the session has none, the token is set
            // to null, which overrides the "Guest" default, so views get no uid.
            if (carrierChecker.CarrierDetectionRequired() && PSession.Authentication.Carrier == "")
            {
                log.DebugFormat("Carrier not detected");
                msisdnToken = null;
            }

            ViewData["uid"] = msisdnToken;
            ViewData["handsetId"] = PSession.Phone.HandsetId;
            ViewData["handsetIdChosen"] = PSession.Phone.HandsetIdChosen;
            ViewData["isMsisdnNotDetected"] = isMsisdnNotDetected;

            // prepare handset selection in user page
            ViewBag.HandsetSelectionEnabled = (bool.Parse(ConfigurationManager.AppSettings["HandsetSelection"] ?? "false")) 
                && !isMsisdnNotDetected;

            var fullRawUrl = filterContext.RequestContext.HttpContext.Request.RawUrl;
            log.DebugFormat("{0} - OnAuthorization url: {1} [{2}] [{3}] [{4} {5}]", PSession.ID, msisdnToken, fullRawUrl, PSession.Phone.IsSmartPhone, PSession.Phone.HandsetId, Request.ServerVariables["LOCAL_ADDR"]);

            // Called on every authorization, whether or not a number was found.
            RequestHelper.LogVisit(PSession);

            // The flag is set only after Execute returns, so if Execute throws, the reward is
            // tried again on the next request.
            if (IsPointEnabled && PSession.User.IsSubscribed && !PSession.User.ReceivedDailyPoint)
            {
                var point = new DailyVisitReward(PortalId, Msisdn);
                point.Execute();
                PSession.User.ReceivedDailyPoint = true;
            }
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);
            log.DebugFormat("{0} - OnActionExecuting {1}", PSession.ID, PSession.Msisdn);
            // Stored in HttpContext.Items, so the theme name lasts for this request only.
            filterContext.RequestContext.HttpContext.Items["themeName"] = PSession.Portal.ThemeName;
            ViewBag.Title = PSession.Portal.Title;
            ViewBag.GoogleAnalyticsAccount = WebConfigurationManager.AppSettings["GoogleAnalytics_TrackingID"];
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // The refresh happens after the action, so a subscription or credit change made by the
            // action shows up in the values below.
            PSession.User.Refresh(Msisdn);

            ViewData["IsSubscribed"] = PSession.User.IsSubscribed;
            // NonSub is true only when the numeric status is 0, which matches
            // SubscriptionStatus.None.
            ViewData["NonSub"] = PSession.User.SubscriptionStatus == 0;
            ViewData["credits"] = PSession.User.NbCredits;
            ViewData["status"] = PSession.User.SubscriptionStatus;
            ViewData["deactivateOneClickSubscribe"] = PSession.Portal.DeactivateOneClickSubscribe;
            ViewData["displayTopMessage"] = false;
            // bool.Parse accepts only "true" or "false" in any letter case; any other value
            // throws, and a missing setting counts as false.
            var disableMainBanner = bool.Parse(WebConfigurationManager.AppSettings["DisableMainBanner"] ?? "false");
            if (!disableMainBanner)
            {
                // The cast unboxes the stored status; for example, status 4 becomes FirstWeekFree,
                // which maps to "bannerActive".
                ViewData["banner"] = GetBannerKey((SubscriptionStatus)ViewData["status"]);
            }

            ViewData["PortalId"] = PortalId;
            ViewData["Carrier"] = PSession.Authentication.Carrier;
            ViewData["iOS"] = PSession.Phone.IsIOS;
            ViewData["IsLoggedIn"] = PSession.Authentication.IsLoggedIn;
            ViewData["PortalTitle"] = PSession.Portal.Title;

            log.DebugFormat("PSession.User.Refresh({0}) : NonSub[{1}] : Credits[{2}] : status[{3}]", Msisdn, ViewData["NonSub"], ViewData["credits"], ViewData["status"]);

            // PpdDisabled is set on portal 410 always, and on portal 335 only when
            // UseSmartNewCharging returns false; in every other case it stays unset, which views
            // see as null.
            if ((PortalId == 335 && !DataAccess.UseSmartNewCharging(Msisdn)) || PortalId == 410)
                ViewBag.PpdDisabled = true;

            // Smartphones keep the view chosen by the action, and everything below applies only to
            // other phones.
            if (PSession.Phone.IsSmartPhone) return;

            var result = filterContext.Result as ViewResultBase;
            if (result != null)
            {
                // Only view results are renamed, while redirects and content results pass through
                // unchanged; the name replaces any name the action set, so action "Index" renders
                // "Index_FP".
                result.ViewName = string.Format("{0}_FP", filterContext.RouteData.Values["action"]);

                // ShowBack and ShowHome get the same value, and both are false only on the Home
                // controller.
                ViewData["ShowBack"] = !filterContext.ActionDescriptor.ControllerDescriptor.ControllerName.Equals("Home");

                ViewData["ShowHome"] = !filterContext.ActionDescriptor.ControllerDescriptor.ControllerName.Equals("Home");
            }
        }

        /// <summary>
        /// ExceptionHandled is not set, so the exception continues through normal MVC error
        /// handling after both log entries are written.
        /// </summary>
        protected override void OnException(ExceptionContext filterContext)
        {
            base.OnException(filterContext);
            string message = string.Format("Exception was thrown in controller [{0}] with action [{1}] (Url:{2}).", filterContext.RouteData.Values["controller"], filterContext.RouteData.Values["action"], filterContext.RequestContext.HttpContext.Request.RawUrl);

            log.Error(message, filterContext.Exception);
            log.ErrorFormat("Exception details: Msisdn [{0}], HandsetId[{1}], IsSmartPhone [{2}] [{3}]", PSession.Msisdn, PSession.Phone.HandsetId, PSession.Phone.IsSmartPhone, message);
        }
        protected override void HandleUnknownAction(string actionName)
        {
            base.HandleUnknownAction(actionName);
            log.InfoFormat("Unknown URL: {0}", Request.Url);
        }

        #region Protected properties

        /// <summary>
        /// The session is not kept on the controller; each access goes through
        /// TouchPortalSessionHelper with the current portal.
        /// </summary>
        protected TouchPortalSession PSession
        {
            get
            {
                return TouchPortalSessionHelper.GetSession(CurrentPortal);
            }
        }

        /// <summary>
        /// When DataAccess returns null, _portal stays null and the lookup runs again on the next
        /// access.
        /// </summary>
        protected PortalExtended CurrentPortal
        {
            get
            {
                // additional caching can be provided if needed
                if (_portal == null)
                {
                    _portal = DataAccess.GetPortal(PortalId);
                }
                return _portal;
            }
        }

        #endregion

        #region Public properties

        public bool IsSmartPhone
        {
            get { return PSession.Phone.IsSmartPhone; }
        }
        public string Msisdn
        {
            get { return PSession.Msisdn; }
        }        
        /// <summary>
        /// Returns null when RootUrl is not configured.
        /// </summary>
        protected string RootUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["RootUrl"];
            }
        }
        /// <summary>
        /// Point support comes from the portal record, while IsPointSystemVisible comes from app
        /// settings; the two can differ.
        /// </summary>
        public bool IsPointEnabled
        {
            get { return CurrentPortal.PointEnabled;}
        }

        public bool IsPointSystemVisible
        {
            get
            {
                return bool.Parse(ConfigurationManager.AppSettings["PointSystemVisible"] ?? "false");
            }
        }

        public bool IsRegistrationEnabled
        {
            get { return bool.Parse(WebConfigurationManager.AppSettings["UserRegistration"] ?? "false"); }
        }
        #endregion

        #region Private
        /// <summary>
        /// None and any status value outside the enum fall through to "bannerNotRegistered".
        /// </summary>
        private string GetBannerKey(SubscriptionStatus status)
        {
            switch (status)
            {
                case SubscriptionStatus.Active:
                case SubscriptionStatus.FirstWeekFree:
                    return "bannerActive";
                case SubscriptionStatus.Suspended:
                case SubscriptionStatus.Pending:
                    return "bannerSuspended";
                default:
                    return "bannerNotRegistered";
            }
        }

        /// <summary>
        /// Only positive handset ids from the selection lookup replace the session handset.
        /// </summary>
        private void TryUseSelectedHandset(bool msisdnIsNotDetected)
        {
            if (msisdnIsNotDetected) return;
            // lookup in handset selection table, and overwrite HC cookie
            int handsetId = DataAccess.GetSelectedHandsetId(Msisdn);
            if (handsetId > 0)
            {
                PSession.Phone.SetHandset(handsetId);
            }
        }

        /// <summary>
        /// Collection and registration each set their session flag only on success, so a failed
        /// step is tried again on a later call; RegistrationRequired ends up equal to
        /// IsProfileCompleted.
        /// </summary>
        private void RegisterUser()
        {
            if (!IsRegistrationEnabled)
            {
                ViewBag.RegistrationRequired = false;
                return;
            }

            var authorization = new TalvoLio.Workflow.Default.AuthorizationManagerBase(CurrentPortal, false);

            // Collect user info from operator BIB 
            if (!PSession.User.IsMsisdnCollected)
            {
                bool isCollected = authorization.PrepareRegistrationInfo(CurrentPortal, Msisdn);
                if (isCollected)
                {
                    PSession.User.IsMsisdnCollected = true;
                }
            }

            // Registration user
            if (!PSession.User.IsMsisdnRegistered)
            {
                var success = authorization.RegisterOnUserBase(CurrentPortal, Msisdn);
                // Any non-null result from RegisterOnUserBase counts as a successful registration.
                if (success != null)
                {
                    PSession.User.IsMsisdnRegistered = true;
                }
            }
            ViewBag.RegistrationRequired = PSession.User.IsProfileCompleted;
        }

        private void InitAccountKit()
        {
            // The same parsing rule as the other boolean settings applies here: a missing setting
            // is false and an unparsable one throws.
            ViewBag.FakEnabled = bool.Parse(WebConfigurationManager.AppSettings["AccountKit_Enabled"] ?? "false");
        }
        #endregion
    }
}
