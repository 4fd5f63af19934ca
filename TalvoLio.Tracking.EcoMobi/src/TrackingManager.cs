/*
 * Wires the EcoMobi parser into the default tracking manager, limits postbacks to Action and
 * InAppPurchase statuses, and treats every postback response as Ok without reading it.
 */
using System;

using log4net;

using TalvoLio.Data;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;

using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.EcoMobi
{
	public class TrackingManager : TalvoLio.Tracking.Default.TrackingManager
	{
        public TrackingManager()
		{
			this.partnerName = "EcoMobi";
			// The base manager then uses this instance for click-id parsing and postback link
			// building.
			this.requestParam = new PartnerRequestParams();
		}

        public override Boolean IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            if (trackingStatus == ActionTrackingType.Action || trackingStatus == ActionTrackingType.InAppPurchase)
            {
                return true;
            }

            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(String response)
        {
            return PostbackTrackingStatus.Ok;
        }
	}
}
