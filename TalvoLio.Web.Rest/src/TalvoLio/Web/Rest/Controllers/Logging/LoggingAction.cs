/*
 * Runs before each MVC action to send a user once per session to a server URL chosen from their
 * IP, and to record a tracking row for the attribute's tracking type. Telco detection is skipped
 * for a fixed set of portal IDs. The tracking record sits in a thread-static field that the helper
 * methods share. It is either built fresh from the request URL, the referrer and a partner remark,
 * or taken over from the session. After it is saved through the data layer, the session marks the
 * type as tracked and keeps the record only for landing, then a postback is sent.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Helpers.TelcoDetection;
using TalvoLio.Workflow.Tracking;
using log4net;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

namespace TalvoLio.Web.Rest.Controllers.Logging
{
    public class LoggingAction : ActionFilterAttribute, IActionFilter
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ControllerBase));

        /// <summary>
        /// Per-thread slot that holds the record between LogTracking and the Create, Update and
        /// Save helpers during one request. It is overwritten at the start of each LogTracking
        /// call.
        /// </summary>
        [ThreadStatic]
        private static ActionTracking _tracking;

        /// <summary>
        /// Static cache shared by all filter instances. A configured value of 0 is read and parsed
        /// again on every access, and a missing or non-numeric setting makes int.Parse throw.
        /// </summary>
        private static int _portalId = 0;
        public int PortalId
        {
            get
            {
                if (_portalId == 0)
                    _portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
                return _portalId;
            }
        }
        /// <summary>
        /// Set on each attribute use, this names which tracking step the action records. It is also
        /// the key for the session's "already tracked" flags.
        /// </summary>
        public ActionTrackingType ActionTrackingStatus { get; set; }

        public TouchPortalSession session
        {
            get { return TouchPortalSessionHelper.GetSession(); }
        }

        void IActionFilter.OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Telco detection runs outside the try below, so an exception from it reaches MVC and
            // tracking is not logged for that request.
            if (PortalId != 19 && PortalId != 395 &&
                PortalId != 399 && PortalId != 3 && PortalId != 429 && PortalId != 384)
            {
                TelcoDetection(filterContext);
            }

            try
            {
                LogTracking(filterContext);
            }
            catch (Exception ex)
            {
                Log.Warn("Exception caught during LogTracking", ex);
            }
        }

        private void TelcoDetection(ActionExecutingContext filterContext)
        {
            // The flag is set before any redirect, so detection runs at most once per session even
            // when no URL comes back.
            if (session.User.IsTelcoDetected)
            {
                return;
            }

            var loadBalancer = LoadBalancer.GetLoadBalancer();
            string userIp = HttpContext.Current.Request.UserHostAddress;
            // IPAddress.Parse throws FormatException when UserHostAddress is not a valid IPv4 or
            // IPv6 string.
            var userIpAddress = IPAddress.Parse(userIp);
            var url = loadBalancer.LoadServer(userIpAddress, PortalId).Url;
            Log.DebugFormat("TelcoDetection: PortalId[{2}], UserIP[{0}], Url[{1}]", userIp, url, PortalId);
            session.User.IsTelcoDetected = true;
            // A blank URL leaves the request on this server. Otherwise a 301 is issued and the
            // action still runs its filter chain.
            if (!string.IsNullOrWhiteSpace(url))
            {
                filterContext.HttpContext.Response.RedirectPermanent(url);
            }
        }

        private void LogTracking(ActionExecutingContext filterContext)
        {
            // Each tracking type is logged once per session. A repeat of the same step returns
            // here without touching the database.
            if (session.Tracking.IsTracked(ActionTrackingStatus))
            {
                return;
            }
            _tracking = session.Tracking.ActionTracking;
            if (_tracking == null)
            {
                CreateTracking(filterContext);
            }
            else
            {
                UpdateTracking(filterContext);
            }
            // Guards the path where neither creation nor update left a record in the thread-static
            // field.
            if (_tracking == null)
            {
                Log.Error("LogTracking: tracking is null");
                return;
            }
            SaveTrackingInDbAndUpdateSession(_tracking, session);
            Log.DebugFormat("LogTracking End [{0}] [{1}]", _tracking.Msisdn, ActionTrackingStatus);

            //Add to verify msisdn tracking
            TalvoLio.Workflow.Tracking.PostBackTrackingHelper.PostbackTracking(_tracking.Remarks ?? string.Empty, _tracking, ActionTrackingStatus);
        }

        private void CreateTracking(ActionExecutingContext filterContext)
        {
            Log.DebugFormat("CreateTracking");
            var controller = filterContext.Controller as ControllerBase;
            // Falls back to "Guest" when the controller is not this project's ControllerBase or no
            // MSISDN is known yet.
            string msisdn = (controller != null && controller.Msisdn != null) ? controller.Msisdn : "Guest";
            _tracking = new ActionTracking();
            if (_tracking == null)
            {
                Log.ErrorFormat("CreateTracking: _tracking == null [{0}]", msisdn);
                return;
            }
            _tracking.Msisdn = msisdn;
            _tracking.BackLink = GetBackLink(filterContext);
            _tracking.RequestLink = GetRequestLink(filterContext);
            _tracking.PortalId = PortalId;
            // GetRemark logs _tracking.Msisdn, so it must run after the new record is assigned and
            // its Msisdn is set.
            _tracking.Remarks = ClearRemark(GetRemark(filterContext));
            Log.DebugFormat("CreateTracking [{0}] [{1}] [{2}] [{3}]", _tracking.Msisdn, _tracking.RequestLink, _tracking.BackLink, _tracking.Remarks);
        }

        private string GetRequestLink(ActionExecutingContext filterContext)
        {
            if (filterContext != null
                && filterContext.HttpContext != null
                && filterContext.HttpContext.Request != null
                && filterContext.HttpContext.Request.Url != null
                && filterContext.HttpContext.Request.Url.OriginalString != null)
            {
                return filterContext.HttpContext.Request.Url.OriginalString;
            }
            Log.Warn("GetRequestLink: Cannot read 'filterContext.HttpContext.Request.Url.OriginalString'");
            // The request link is never null, so a placeholder text is stored when the URL cannot
            // be read.
            return "Wap: OriginalString not found";
        }

        private string GetBackLink(ActionExecutingContext filterContext)
        {
            if (filterContext != null
                && filterContext.HttpContext != null
                && filterContext.HttpContext.Request != null
                && filterContext.HttpContext.Request.UrlReferrer != null
                && filterContext.HttpContext.Request.UrlReferrer.OriginalString != null)
            {
                return filterContext.HttpContext.Request.UrlReferrer.OriginalString;
            }
            return String.Empty;
        }

        private static string ClearRemark(string remark)
        {
            // Clear trailing '?'s that we saw in the DB
            while (!string.IsNullOrEmpty(remark) && remark.Last() == '?')
            {
                remark = remark.Substring(0, remark.Length - 1);
            }
            return remark ?? string.Empty;
        }

        private string GetRemark(ActionExecutingContext filterContext)
        {
            Log.DebugFormat("CreateTracking GetRemark [{0}] [{1}]", _tracking.Msisdn, ActionTrackingStatus);
            // The query string takes precedence over route data. A PartnerReferer given in both
            // places yields the query-string value.
            if (filterContext != null
                && filterContext.HttpContext != null
                && filterContext.HttpContext.Request != null
                && filterContext.HttpContext.Request.QueryString["PartnerReferer"] != null)
            {
                var remark = filterContext.HttpContext.Request.QueryString["PartnerReferer"];
                // This single referrer value is stored under another name, and every other value
                // passes through unchanged.
                if (remark == "bidsmind") remark = "teltazo";
                Log.DebugFormat("CreateTracking GetRemark [{0}] [{1}] PartnerReferer/remark [{2}]", _tracking.Msisdn, ActionTrackingStatus, remark);

                return remark;
            }
            if (filterContext != null
                && filterContext.RouteData != null
                && filterContext.RouteData.Values["PartnerReferer"] != null)
            {
                var remark = filterContext.RouteData.Values["PartnerReferer"].ToString();
                Log.DebugFormat("CreateTracking GetRemark [{0}] [{1}] RouteData PartnerReferer/remark [{2}]", _tracking.Msisdn, ActionTrackingStatus, remark);

                return remark ?? string.Empty;
            }
            return string.Empty;
        }

        private void UpdateTracking(ActionExecutingContext filterContext)
        {
            Log.DebugFormat("UpdateTracking [{0}] [{1}] [{2}]", _tracking.Msisdn, ActionTrackingStatus, _tracking.RequestLink);
            // A session record from an earlier landing may lack an MSISDN. It is filled once the
            // controller knows it, and an existing value is kept.
            if (string.IsNullOrEmpty(_tracking.Msisdn))
            {
                _tracking.Msisdn = (filterContext.Controller as ControllerBase).Msisdn;
            }
            Log.DebugFormat("UpdateTracking [{0}] [{1}] [{2}]", _tracking.Msisdn, ActionTrackingStatus, _tracking.RequestLink);
        }

        private void SaveTrackingInDbAndUpdateSession(ActionTracking tracking, TouchPortalSession touchPortalSession)
        {
            if (tracking == null)
            {
                Log.Error("SaveTrackingInDbAndUpdateSession: tracking is null");
                return;
            }
            Log.DebugFormat("Save Tracking In DB And Update Session [{0}] [{1}]", tracking.Msisdn, ActionTrackingStatus);
            tracking.Id = DataAccess.LogTracking(tracking, ActionTrackingStatus);
            touchPortalSession.Tracking.SetTracked(ActionTrackingStatus, true);
            // Only a landing record stays in the session for later steps to reuse and update. Any
            // other step clears it, so the next untracked step builds a new record from its own
            // request.
            touchPortalSession.Tracking.ActionTracking = ActionTrackingStatus == ActionTrackingType.Landing ? tracking : null;
        }
    }
}
