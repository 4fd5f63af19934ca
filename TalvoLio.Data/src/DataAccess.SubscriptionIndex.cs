/*
 * Reads and writes per-portal subscriber data through the PingEntities context: campaign history
 * queries and an on-hold ratio, a per-subscriber index row keyed by msisdn and portal,
 * advertisement-source logs and action tracking records. Most public methods open and dispose
 * their own context. GetSubscriptionCampaignHistoryData instead uses the caller's context and
 * returns an unexecuted query, so the caller must enumerate it before disposing that context. The
 * index methods share AddSubscriptionIndex, which saves a default row when none exists and returns
 * the tracked entity for further edits.
 */
using System;
using System.Linq;
using System.Web;
using TalvoLio.Core;
using TalvoLio.Data.Ping;
using System.Data.Objects;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

namespace TalvoLio.Data {
    public static partial class DataAccess {

        #region ActionTracking
        /// <summary>
        /// The end date counts whole days: the upper bound is midnight after endDate's date, so
        /// endDate 10 March 14:00 keeps rows before 11 March 00:00, while startDate keeps its time.
        /// A subscriptionType of 0 means no SubsType filter. NoTracking is set on the caller's
        /// context, so rows read through it are not change-tracked.
        /// </summary>
        public static IQueryable<SubscriptionCampaignHistory> GetSubscriptionCampaignHistoryData(PingEntities dc, int portalId, string trafficSource, DateTime startDate, DateTime endDate, byte subscriptionType = 0) {
            dc.SubscriptionCampaignHistories.MergeOption = MergeOption.NoTracking;
            if (subscriptionType == 0) {
                return dc.SubscriptionCampaignHistories.Where(sh => sh.PortalID == portalId && sh.TrafficSource == trafficSource && sh.DateLogged >= startDate && sh.DateLogged < EntityFunctions.AddDays(endDate.Date, 1));
            } else {
                return dc.SubscriptionCampaignHistories.Where(sh => sh.PortalID == portalId && sh.TrafficSource == trafficSource && sh.DateLogged >= startDate && sh.SubsType == (int)subscriptionType && sh.DateLogged < EntityFunctions.AddDays(endDate.Date, 1));
            }
        }
        public static decimal GetOnHoldCampaign(int portalId, string trafficSource, DateTime startDate, DateTime endDate) {
            using (PingEntities dc = new PingEntities()) {
                // Rows where Active plus Suspended is zero are dropped here so the division below
                // never divides by zero.
                var subHistory = GetSubscriptionCampaignHistoryData(dc, portalId, trafficSource, startDate, endDate).Where(sh => (sh.Active + sh.Suspended) > 0).ToList();
                // ToList returns an empty list rather than null, so an empty period yields 0.
                if (subHistory == null || subHistory.Count == 0) { return 0; }
                // This is an unweighted mean of per-row ratios: rows (Active 3, Suspended 1) and
                // (Active 0, Suspended 2) give (0.25 + 1) / 2 = 0.625, not 3 / 6. The decimal cast
                // keeps the division from being integer division.
                return subHistory.Select(sh => (decimal)sh.Suspended / (sh.Active + sh.Suspended)).Average();
            }
        }
        #endregion
        #region Subscripton Index
        public static void InsertOrUpdateSubscriptionIndex(int portalId, string msisdn, bool? HasBeenFirstWeekFree, bool? HasBeenSubscribed) {
            using (PingEntities dc = new PingEntities()) {
                // SingleOrDefault throws if more than one row matches the msisdn and portal pair.
                var e = dc.SubscriptionIndexes.SingleOrDefault(si => si.Msisdn == msisdn && si.PortalID == portalId);
                if (e == null) {
                    // A new row is saved once inside AddSubscriptionIndex and again below once the
                    // flags are applied.
                    e = AddSubscriptionIndex(dc, portalId, msisdn);
                }
                // A null argument leaves that flag as it is, so callers can set one flag without
                // touching the other.
                if (HasBeenFirstWeekFree != null) { e.HasBeenFirstWeekFree = HasBeenFirstWeekFree.Value; }
                if (HasBeenSubscribed != null) { e.HasBeenSubscribed = HasBeenSubscribed.Value; }
                dc.SaveChanges();
            }
        }

        private static SubscriptionIndex AddSubscriptionIndex(PingEntities dc, int portalId, string msisdn) {
            // The lookup is repeated so callers that skip their own check, such as the charge
            // counter, get the existing row or a new one.
            var e = dc.SubscriptionIndexes.SingleOrDefault(si => si.Msisdn == msisdn && si.PortalID == portalId);
            if (e == null) {
                // New rows start with both flags false; NbTryChargeSubToday keeps its default.
                e = new SubscriptionIndex { CreateDate = DateTime.Now, PortalID = portalId, Msisdn = msisdn, HasBeenFirstWeekFree = false, HasBeenSubscribed = false };
                dc.AddToSubscriptionIndexes(e);
                dc.SaveChanges();
            }
            return e;
        }

        public static bool GetSubscriptionIndexHasBeenFirstWeekFree(int portalId, string msisdn) {
            using (PingEntities dc = new PingEntities()) {
                var e = dc.SubscriptionIndexes.SingleOrDefault(si => si.Msisdn == msisdn && si.PortalID == portalId);
                // A missing row reads as false, the same value a newly created row would have.
                if (e == null) { return false; }
                return e.HasBeenFirstWeekFree;
            }
        }

        public static bool GetSubscriptionIndexHasBeenSubscribed(int portalId, string msisdn) {
            using (PingEntities dc = new PingEntities()) {
                var e = dc.SubscriptionIndexes.SingleOrDefault(si => si.Msisdn == msisdn && si.PortalID == portalId);
                if (e == null) { return false; }
                return e.HasBeenSubscribed;
            }
        }

        public static void SubscriptionIndex_TryChargeIncrement(int portalId, string msisdn) {
            using (PingEntities dc = new PingEntities()) {
                // This creates the row if absent, so the first attempt counts on a fresh row.
                // Nothing in this code resets the daily count.
                var e = AddSubscriptionIndex(dc, portalId, msisdn);
                e.NbTryChargeSubToday = e.NbTryChargeSubToday + 1;
                dc.SaveChanges();
            }
        }

        public static int GetSubscriptionIndexNbTryChargeSubToday(int portalId, string msisdn) {
            using (PingEntities dc = new PingEntities()) {
                var e = dc.SubscriptionIndexes.SingleOrDefault(si => si.Msisdn == msisdn && si.PortalID == portalId);
                if (e == null) { return 0; }
                return e.NbTryChargeSubToday;
            }
        }
        #endregion
        #region SubscriptionFromAdv
        /// <summary>
        /// Each call inserts a new row; repeated calls for the same msisdn are not merged.
        /// </summary>
        public static void LogAdvertiseSource(int portalId, string msisdn, string source, bool isSuccess) {
            using (PingEntities dc = new PingEntities()) {
                SubscriptionFromAdv e = new SubscriptionFromAdv();
                e.AdvertiseSource = source;
                e.CreateDate = DateTime.Now;
                e.PortalID = portalId;
                e.SubscribedSuccess = isSuccess;
                e.Msisdn = msisdn;
                dc.AddToSubscriptionFromAdvs(e);
                dc.SaveChanges();
            }
        }
        #endregion

        /// <summary>
        /// The passed instance is not added; its fields are copied into a new entity, with null
        /// links and msisdn stored as empty strings, while Remarks is copied as is. Id is read
        /// after SaveChanges so it holds the key the store assigned.
        /// </summary>
        public static int LogTracking(this ActionTracking actionTracking, ActionTrackingType type) {
            using (PingEntities dc = new PingEntities()) {
                var e = new ActionTracking();
                e.BackLink = actionTracking.BackLink ?? string.Empty;
                e.Msisdn = actionTracking.Msisdn ?? string.Empty;
                e.PortalId = actionTracking.PortalId;
                e.Remarks = actionTracking.Remarks;
                e.RequestLink = actionTracking.RequestLink ?? string.Empty;
                e.ActionTrackingTypeId = (int)type;
                e.CreateDate = DateTime.Now;
                dc.AddToActionTrackings(e);
                dc.SaveChanges();
                return e.Id;
            }
        }

        public static ActionTracking GetLatestActionTracking(int portalId, string msisdn, ActionTrackingType type) {
            using (PingEntities dc = new PingEntities()) {
                // The highest Id is taken as the latest record; null is returned when none match.
                return dc.ActionTrackings.Where(t => t.PortalId == portalId && t.Msisdn == msisdn && t.ActionTrackingTypeId == (int)type).OrderByDescending(t => t.Id).FirstOrDefault();
            }
        }

    }
}
