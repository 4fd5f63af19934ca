/*
 * Reuses the YeahMobile tracking manager with Appier's partner name and request params, treating a
 * null or empty partner response as success.
 */
using System;
using TalvoLio.Data.Enums;

namespace TalvoLio.Tracking.Appier
{
    public class TrackingManager : YeahMobile.TrackingManager
    {
        #region Constructor

        public TrackingManager()
        {
            partnerName = "Appier";
            requestParam = new Appier.PartnerRequestParams();
        }

        #endregion

        #region GetTrackingStatus

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // Any non-empty body, whatever its content, is Ko.
            if (String.IsNullOrEmpty(response)) return PostbackTrackingStatus.Ok;

            return PostbackTrackingStatus.Ko;
        }

        #endregion
    }
}
