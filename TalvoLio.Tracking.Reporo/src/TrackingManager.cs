using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Tracking.Reporo
{
    /// <summary>
    /// The Reporo Tracking Manager class.
    /// </summary>
    public class TrackingManager : Default.TrackingManager
    {
        private readonly ILog Log = LogManager.GetLogger(typeof(TrackingManager));

        /// <summary>
        /// Creates a new Reporo Tracking Manager.
        /// </summary>
        public TrackingManager()
        {
            partnerName = "Reporo";

            requestParam = new PartnerRequestParams();
        }

        /// <summary>
        /// Returns if postback tracking is required.
        /// </summary>
        /// <param name="tracking">
        /// The Action Tracking.
        /// </param>
        /// <param name="trackingStatus">
        /// The tracking status.
        /// </param>
        /// <returns>
        /// True if postback tracking is required.
        /// </returns>
        public override bool IsPostbackTrackingRequired(
            ActionTracking tracking,
            ActionTrackingType trackingStatus)
        {
            // Other tracking types get no postback. The tracking argument plays no part in the
            // decision.
            return trackingStatus == ActionTrackingType.Sale || trackingStatus == ActionTrackingType.Lead;
        }

        /// <summary>
        /// Method that returns the Tracking Status
        /// </summary>
        /// <param name="response">The Response from the Partner.</param>
        /// <returns>The tracking status.</returns>
        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // The partner response is never inspected, so every postback, even one with an empty
            // response, is recorded as a success.
            return PostbackTrackingStatus.Ok;
        }        
    }
}
