/*
 * Sets up Leadbolt's tracking, with its partner name and its own request parser. A postback is
 * required only for the two install-completed statuses. A postback response counts as successful
 * when it contains the expected marker string.
 */
using System;

using TalvoLio.Data;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.Leadbolt
{
    public class TrackingManager : Default.TrackingManager
    {
        public TrackingManager()
            : base()
        {
            this.partnerName = "Leadbolt";
            this.requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            if (trackingStatus == ActionTrackingType.InstallCompleted || trackingStatus == ActionTrackingType.PartnerClickInstallCompleted)
                return true;
            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // Both strings are lowercased, so the match ignores case, and any other response
            // counts as Ko.
            if (response.ToLower().Contains("GIF89a\u0001".ToLower()))
                return PostbackTrackingStatus.Ok;
            return PostbackTrackingStatus.Ko;
        }
    }
}
