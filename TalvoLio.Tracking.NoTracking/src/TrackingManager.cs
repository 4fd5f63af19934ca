/*
 * Subclasses the default tracking manager to turn off postbacks: only the partner name is set, and
 * every postback check answers false.
 */
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;

namespace TalvoLio.Tracking.NoTracking
{
    public class TrackingManager : Default.TrackingManager
    {
        public TrackingManager()
        {
            partnerName = "No Tracking";
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // The arguments are never read, so a null tracking or any status gives the same
            // answer.
            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // Never reached: no postback is fired for this partner.
            return PostbackTrackingStatus.Undefined;
        }
    }
}
