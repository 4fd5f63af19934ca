/*
 * Resolves a handset record from a user agent and writes a one-time visit log entry for the
 * session. GetHandset maps desktop OSes to a fixed ID and otherwise asks the handset detection
 * library. When detection returns -1, it falls back to a caller-supplied ID or the handset the
 * session already chose. LogVisit uses the session's tracking flags to write at most one entry
 * without an MSISDN and one with it.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using System.Web;
    using System.Web.Routing;
    using log4net;
    using PingHandsetDetection;

    using TalvoLio.Data;
    using TalvoLio.Data.Ping;

    public static partial class RequestHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RequestHelper));

        public static Handset GetHandset(string userAgent)
        {
            // Owns its data context and disposes it after the lookup.
            using (var dc = new PingEntities())
            {
                return GetHandset(dc, userAgent, 0);
            }
        }

        public static Handset GetHandset(PingEntities dc, string userAgent, int handsetIdAlt = 0)
        {
            if (string.IsNullOrWhiteSpace(userAgent))
            {
                return null;
            }

            int? handsetId = null;
            var userOS = PingOSDetection.GetOperatingSystemSupport(userAgent);
            // Windows and macOS skip detection and get the same fixed ID that PhoneSession assigns
            // to desktops.
            if (userOS == OperatingSystemSupport.Windows || userOS == OperatingSystemSupport.macOS)
            {
                handsetId = 36993;
            }
            else
            {
                try
                {
                    handsetId = HandsetUserAgentDetection.GetHandsetID(userAgent, true);
                }
                catch (Exception e)
                {
                    // A detection failure is rethrown with the user agent in the message. It is
                    // not treated as an unknown handset.
                    throw new ApplicationException(string.Format("Exception was thrown when trying to identify handset from user agent [{0}].", userAgent), e);
                }
            }

            // -1 from detection means no match. A positive handsetIdAlt takes precedence, and
            // otherwise the session's chosen handset is used. Without either, the result is null.
            if (handsetId == -1 && handsetId.HasValue)
            {
                if (handsetIdAlt <= 0)
                {
                    // This reads the session object already stored, and it returns null when none
                    // has been stored yet.
                    var portalSession = TouchPortalSessionHelper.GetSession();
                    if (portalSession != null && portalSession.Phone.HandsetIdChosen > 0)
                        handsetId = portalSession.Phone.HandsetIdChosen;
                    else
                        handsetId = null;
                }
                else
                {
                    handsetId = handsetIdAlt;
                }
            }

            if (!handsetId.HasValue)
            {
                return null;
            }
            return DataAccess.GetHandset(handsetId.Value, dc);
        }

        public static void LogVisit(TouchPortalSession session)
        {
            // Once a visit with an MSISDN is logged, nothing more is logged for the session.
            if (session.Tracking.HasLoggedVisitWithMsisdn)
                return;

            // An MSISDN-less visit is logged only once. A later call that has an MSISDN still logs
            // a second entry.
            if (session.Tracking.HasLoggedVisitWithoutMsisdn && string.IsNullOrEmpty(session.Msisdn))
                return;

            log.DebugFormat("{0} - {1} Log Visit", session.ID, session.Msisdn);

            // The remark combines the referrer and request URL that were captured when the session
            // was created.
            var backlinks = string.Format("BL {0} - RL {1}", session.Tracking.FirstBackLink, session.Tracking.FirstRequestLink);
            log.DebugFormat("{0} - RemarkBackLinks: {1}", session.ID, backlinks);
            DataAccess.LogVisit(HttpContext.Current.Request, session.Portal.PortalId, session.Msisdn, session.Phone.HandsetId, backlinks);

            // The flag is set only after DataAccess.LogVisit returns, so a throwing call leaves it
            // unset and the next request retries.
            if (string.IsNullOrEmpty(session.Msisdn))
            {
                session.Tracking.HasLoggedVisitWithoutMsisdn = true;
            }
            else
            {
                session.Tracking.HasLoggedVisitWithMsisdn = true;
            }
        }

        public static string GetUAandIP()
        {
            return string.Format("UA [{0}] IP [{1}]", HttpContext.Current.Request.UserAgent, HttpContext.Current.Request.UserHostAddress);
        }
    }
}
