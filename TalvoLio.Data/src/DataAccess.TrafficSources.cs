/*
 * Looks up where subscriber traffic came from, using the Remarks field of action-tracking rows in
 * the Ping database as the source label. Per-subscriber lookups take the row with the highest Id
 * as the newest. Period queries pass endDate plus one day to GetActionTrackings, so rows created
 * during the end date count. Methods that receive a context leave its lifetime to the caller,
 * while the others open and dispose their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TalvoLio.Data.Models;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using TalvoLio.Data.Enums;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        public static List<Ping.ActionTracking> GetLatestActionTrackingsByRemark(int portalId, string msisdn, ActionTrackingType type, string[] remarks)
        {
            using (var db = new Ping.PingEntities())
            {
                // Remarks must match one of the given values, and the results are ordered with the
                // newest Id first.
                return db.ActionTrackings.Where(t => t.PortalId == portalId && t.Msisdn == msisdn && t.ActionTrackingTypeId == (int)type && remarks.Contains(t.Remarks)).OrderByDescending(t => t.Id).ToList();
            }
        }

        public static string GetLatestActionTrackingTrafficSource(Ping.PingEntities dc, PingArchive.PingArchiveEntities dcArchive, int portalId, string msisdn, DateTime testedDate)
        {
            // Only rows created strictly before testedDate count, and the live database is
            // searched first.
            var actionTracking = dc.ActionTrackings.Where(t => t.PortalId == portalId && t.Msisdn == msisdn && t.CreateDate < testedDate).OrderByDescending(t => t.Id).FirstOrDefault();

            if (actionTracking != null)
            {
                return actionTracking.Remarks;
            }
            else
            {
                // The archive is queried only when the live database has no matching row, so a
                // live match always wins even if the archive holds a higher Id.
                var actionTrackingArchive = dcArchive.ActionTrackings.Where(t => t.PortalId == portalId && t.Msisdn == msisdn && t.CreateDate < testedDate).OrderByDescending(t => t.Id).FirstOrDefault();
                if (actionTrackingArchive != null)
                {
                    return actionTrackingArchive.Remarks;
                }
            }

            return null;
        }

        public static Ping.ActionTracking GetLatestActionTrackingWithInfo(int portalId, string msisdn, ActionTrackingType type)
        {
            using (var db = new Ping.PingEntities())
            {
                var ats = db.ActionTrackings.Where(t => t.PortalId == portalId && t.Msisdn == msisdn && t.ActionTrackingTypeId == (int)type).OrderByDescending(t => t.Id);

                // Tries three rules in order: the newest row with non-empty Remarks, then the
                // newest with a non-empty BackLink, then the newest row of any kind. It returns
                // null when the subscriber has no rows of this type. Each Count check and each
                // fetch sends its own query.
                if (ats.Where(t => t.Remarks != null && t.Remarks != "").Count() > 0)
                {
                    return ats.Where(t => t.Remarks != null && t.Remarks != "").FirstOrDefault();
                }
                else if (ats.Where(t => t.BackLink != null && t.BackLink != "").Count() > 0)
                {
                    return ats.Where(t => t.BackLink != null && t.BackLink != "").FirstOrDefault();
                }
                else
                {
                    return ats.FirstOrDefault();
                }
            }
        }

        public static string GetTrafficSource(int portalId, string msisdn)
        {
            var at = GetLatestActionTrackingWithInfo(portalId, msisdn, ActionTrackingType.Landing);
            // Because Remarks is preferred above, the result is the newest non-empty Landing
            // remark when one exists. Otherwise it is the null or empty Remarks of a fallback row.
            return at == null ? null : at.Remarks;
        }

        #region 全部

        /// <summary>
        /// 取出某期間的所有來源
        /// </summary>
        /// <param name="startDate">起始日（含）</param>
        /// <param name="endDate">截止日（含）</param>
        public static List<string> GetTrafficSources(int portalId, DateTime startDate, DateTime endDate)
        {
            List<string> ts;

            using (Ping.PingEntities db = new Ping.PingEntities())
            {
                var actionTrackings = GetActionTrackings(db, portalId, startDate, endDate.AddDays(1));
                var actionTrackingsHavingMsisdn = actionTrackings.Where(t => t.Msisdn != null && t.Msisdn != "");
                // Only rows with an msisdn are used. The list can contain null and "" as sources.
                ts = actionTrackingsHavingMsisdn.Select(t => t.Remarks).Distinct().ToList();
            }

            return ts;
        }

        /// <summary>
        /// 取出某期間的所有來源（不包含空值/沒有導流資訊）
        /// </summary>
        /// <param name="startDate">起始日（含）</param>
        /// <param name="endDate">截止日（含）</param>
        public static List<string> GetTrafficSourcesWithoutNullOrEmpty(int portalId, DateTime startDate, DateTime endDate)
        {
            List<string> ts = GetTrafficSources(portalId, startDate, endDate);
            // List.Remove drops just one occurrence, which is enough here because Distinct leaves
            // at most one null and one "".
            ts.Remove(null);
            ts.Remove("");
            return ts;
        }

        #endregion

        #region actionTrackings

        public static IQueryable<Ping.ActionTracking> GetActionTrackings(Ping.PingEntities db, int portalId, DateTime startDate, DateTime endDate)
        {
            // Both bounds are inclusive. The query is returned unexecuted and must be enumerated
            // before db is disposed.
            return db.ActionTrackings.Where(a => a.PortalId == portalId && a.CreateDate >= startDate && a.CreateDate <= endDate);
        }

        #endregion

        #region 算出某partnerInfo某期間的所有的資料

        public static List<PartnerInfo> GetTrackingPartnerInfos(int portalId, DateTime startDate, DateTime endDate)
        {
            List<PartnerInfo> pis = new List<PartnerInfo>();

            using (Ping.PingEntities db = new Ping.PingEntities())
            {
                var actionTrackings = GetActionTrackings(db, portalId, startDate, endDate.AddDays(1));

                var actionTrackingsHavingMsisdn = actionTrackings.Where(t => t.Msisdn != null && t.Msisdn != "");

                List<string> partners = actionTrackingsHavingMsisdn.Select(t => t.Remarks).Distinct().ToList();

                // The first entry covers every row with an msisdn under the label "All", and the
                // entries that follow cover one source each.
                pis.Add(GetPartnerInfo(actionTrackingsHavingMsisdn, "All"));

                foreach (var item in partners)
                {
                    // Copies the loop variable so each Where lambda captures its own value instead
                    // of the shared foreach variable.
                    var item2 = item;
                    pis.Add(GetPartnerInfo(actionTrackingsHavingMsisdn.Where(t => t.Remarks == item2), item));
                }
            }

            return pis;
        }

        #endregion
    }
}
