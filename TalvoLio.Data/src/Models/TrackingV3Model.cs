/*
 * Holds a portal's tracking report for a date range, with per-partner counts added to PartnerInfos
 * after construction.
 */
using System;
using System.Collections.Generic;

namespace TalvoLio.Data.Models
{
    public class TrackingV3Model
    {
        public TrackingV3Model(int portalId, DateTime sDate, DateTime eDate)
        {
            PortalId = portalId;
            // Channel is copied from the portal Title once here, so later PortalId changes do not
            // update it.
            Channel = DataAccess.GetPortal(portalId).Title;
            StartDate = sDate;
            EndDate = eDate;

            // Starts empty so callers can Add without a null check.
            PartnerInfos = new List<PartnerInfo>();
        }

        public int PortalId { get; set; }
        public string Channel { get; set; }
        public int PartnerId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<PartnerInfo> PartnerInfos { get; set; }
    }
}
