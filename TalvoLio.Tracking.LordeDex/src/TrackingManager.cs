/*
 * Sets up the default tracking manager for the LordeDex partner with the partner's own request
 * parser, and decides which actions need a postback and how a postback response is read. Only
 * registration and transaction actions ask for a postback. A response counts as success only when
 * it is "ok", ignoring case and surrounding whitespace; anything else is a failure.
 */
namespace TalvoLio.Tracking.LordeDex
{
    using TalvoLio.Data.Enums;
    using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
    using TalvoLio.Data.Ping;
    using TalvoLio.Tracking.Default;
    using log4net;

    /// <summary>
    /// Class LordeDex Manager
    /// </summary>
    public class TrackingManager : Default.TrackingManager
    {
        /// <summary>
        /// The _log
        /// </summary>
        private readonly ILog _log = LogManager.GetLogger(typeof(TrackingManager));

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingManager"/> class.
        /// </summary>
        public TrackingManager()
            : base()
        {
            // These fields give the base class its partner name, its order id setting and the
            // parser used for incoming links.
            this.partnerName = "LordeDex";
            this.needOrderId = false;
            this.requestParam = new PartnerRequestParams();
        }

        #region implemented abstract members


        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // The log line reads tracking.Remarks, so a null tracking throws here even though the
            // result depends only on trackingStatus.
            _log.DebugFormat("IsPostbackTrackingRequired: tracking.Remarks[{0}] trackingStatus[{1}]", tracking.Remarks, trackingStatus);
            var isrequired = (trackingStatus == ActionTrackingType.Registration || trackingStatus == ActionTrackingType.Transaction);
            _log.DebugFormat("IsPostbackTrackingRequired: isrequired[{0}]", isrequired);
            return isrequired;
        }
        #endregion

        #region base members overrides

        protected override TalvoLio.Data.Enums.PostbackTrackingStatus GetTrackingStatus(string response)
        {
            _log.DebugFormat("GetTrackingStatus[{0}]", response);
            /*
             * 1. Success Status: "ok"
             * 2. Fail/Error Status: Others
             */

            if (!string.IsNullOrWhiteSpace(response) && response.ToLower().Trim() == "ok")
            {
                return TalvoLio.Data.Enums.PostbackTrackingStatus.Ok;
            }

            return TalvoLio.Data.Enums.PostbackTrackingStatus.Ko;
        }

        #endregion

    }
}
