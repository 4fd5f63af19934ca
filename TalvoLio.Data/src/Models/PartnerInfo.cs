/*
 * Holds one partner's visit and subscription-state counts; TrackingV3Model gathers these in its
 * PartnerInfos list.
 */
namespace TalvoLio.Data.Models
{
    public class PartnerInfo
    {
        /// <summary>
        /// A string here, while TrackingV3Model keeps PartnerId as an int.
        /// </summary>
        public string PartnerId { get; set; }
        public int TotalVisits { get; set; }
        public int UniqueVisits { get; set; }
        public int NewSubs { get; set; }
        public int FirstWeekFree { get; set; }
        public int Pending { get; set; }
        public int PendingToActive { get; set; }
        public int FirstWeekFreeToActive { get; set; }
        public int FirstWeekFreeToPending { get; set; }
        public int FirstWeekFreeToSuspended { get; set; }
    }
}
