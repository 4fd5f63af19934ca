/*
 * Sets up the default tracking manager for Teltazo by giving it the partner name and Teltazo's
 * request parser. It asks for a postback only when a transaction is approved or
 * approved-confirmed.
 */
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.Teltazo
{
    public class TrackingManager : Default.TrackingManager
    {
        public TrackingManager()
        {
            partnerName = "Teltazo";
            requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            if (trackingStatus == ActionTrackingType.TransactionApproved
                || trackingStatus == ActionTrackingType.TransactionApprovedConfirmed)
            {
                return true;
            }
            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // The response text is ignored, so every postback counts as Ok.
            return PostbackTrackingStatus.Ok;
        }
    }
}
