/*
 * Plugs the Vserv partner into the shared tracking pipeline by setting its partner name and
 * supplying the Vserv parameter parser. It also decides which subscription events trigger a
 * postback and how a partner response maps to a status.
 */
namespace TalvoLio.Tracking.Vserv
{
    using TalvoLio.Data.Enums;
    using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
    using TalvoLio.Data.Ping;
    using TalvoLio.Tracking.Default;

    internal class TrackingManager : TalvoLio.Tracking.Default.TrackingManager
    {
        public TrackingManager()
        {
            base.partnerName = "Vserv";
            base.requestParam = new PartnerRequestParams();
        }

        /// <summary>
        /// Only active, pending and unsubscribed subscription states send a postback; every other
        /// status is skipped.
        /// </summary>
        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            return ((trackingStatus == ActionTrackingType.SubscriptionActive) || (trackingStatus == ActionTrackingType.SubscriptionPending) || (trackingStatus == ActionTrackingType.SubscriptionUnsubscribed));
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            if (!string.IsNullOrEmpty(response))
            {
                return PostbackTrackingStatus.Ko;
            }
            return PostbackTrackingStatus.Ok;
        }
    }
}
