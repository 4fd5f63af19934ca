using TalvoLio.Tracking.Default;
using log4net;
using TalvoLio.Data.Enums;

namespace TalvoLio.Tracking.LannoRen
{
    /// <summary>
    /// Represents the tracking manager to call additional requests for LannoRen.
    /// </summary>
    public class TrackingManager : TalvoLio.Tracking.Default.TrackingManager
    {
        /// <summary>
        /// The logger is keyed by this LannoRen manager type, which the parameter class also uses,
        /// so both log under one name.
        /// </summary>
        private readonly ILog Log = LogManager.GetLogger(typeof(TrackingManager));

        /// <summary>
        /// Default initialization and overriding of parameter methods.
        /// </summary>
        public TrackingManager()
        {
            partnerName = "LannoRen";
            // Replacing the default parameter object makes the base manager use LannoRen link
            // parsing and postback building.
            requestParam = new PartnerRequestParams();
        }

        /// <summary>
        /// <see cref="Default.TrackingManager.IsPostbackTrackingRequired"/>
        /// </summary>
        public override bool IsPostbackTrackingRequired(TalvoLio.Data.Ping.ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // send postbacks only for commissions and sales
            if (trackingStatus != ActionTrackingType.CommissionTracking && trackingStatus != ActionTrackingType.SalesTracking)
            {
                // Every other tracking status is dropped here, so no postback is sent for it.
                return false;
            }
            return true;
        }

        /// <summary>
        /// <see cref="Default.TrackingManager.GetTrackingStatus"/>
        /// </summary>
        protected override Data.Enums.PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // always report OK
            return Data.Enums.PostbackTrackingStatus.Ok;
		}
    }
}
