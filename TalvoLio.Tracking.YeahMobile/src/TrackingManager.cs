/*
 * Adapts the default tracking manager for YeahMobile by giving it the YeahMobile link parser. It
 * sends postbacks only for the paid-success, paid-failure and complete statuses, and judges each
 * response by a marker string.
 */
using TalvoLio.Tracking.Default;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;

namespace TalvoLio.Tracking.YeahMobile
{
    public class TrackingManager : TalvoLio.Tracking.Default.TrackingManager
    {
        public TrackingManager()
            : base()
        {
            partnerName = "YeahMobile";
            requestParam = new PartnerRequestParams();
        }


        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            if (trackingStatus == ActionTrackingType.PAIDSUCCESS || trackingStatus ==ActionTrackingType.PAIDFAILURE || trackingStatus ==ActionTrackingType.COMPLETE)
                return true;

            return false;
        }

        /// <summary>
        /// The match ignores case and needs the trailing semicolon. Any other body, including
        /// "success=true" without ';', counts as Ko.
        /// </summary>
        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            if (response.ToLower().Contains("success=true;"))
                return PostbackTrackingStatus.Ok;
            else
                return PostbackTrackingStatus.Ko;
        }
    }
}
