/*
 * Sends a postback for a tracked action. A blank source is logged and ignored. Otherwise
 * TrackingFactory supplies the ITracking for that source, which decides whether this action type
 * needs a postback before firing it.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using log4net;

namespace TalvoLio.Workflow.Tracking
{
    public static class PostBackTrackingHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PostBackTrackingHelper));
        public static void PostbackTracking(string source, ActionTracking tracking, ActionTrackingType actionTrackingType)
        {
            Log.DebugFormat("PostbackTracking [{0}] [{1}]", source, actionTrackingType);

            if (string.IsNullOrWhiteSpace(source))
                return;

            ITracking iTracking = TrackingFactory.Create(source);
            if (iTracking.IsPostbackTrackingRequired(tracking, actionTrackingType))
                iTracking.FirePostBackRequest(tracking, actionTrackingType);
        }
    }
}
