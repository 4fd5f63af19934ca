/*
 * Adapts the default tracking manager for Miradex: it names the partner, uses the Miradex link
 * parser, and limits postbacks to two action statuses.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using TalvoLio.Tracking.Default;
using log4net;

namespace TalvoLio.Tracking.Miradex
{
    public class TrackingManager : Tracking.Default.TrackingManager
    {
        readonly ILog Log = LogManager.GetLogger(typeof(TrackingManager));

        public TrackingManager()
        {
            partnerName = "Miradex";
            requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // The tracking record is not consulted; only Opened and Activated statuses trigger a
            // postback.
            if (trackingStatus == ActionTrackingType.Opened || trackingStatus == ActionTrackingType.Activated)
                return true;

            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // The postback response is ignored and every reply counts as success.
            return PostbackTrackingStatus.Ok;
        }

    }
}
