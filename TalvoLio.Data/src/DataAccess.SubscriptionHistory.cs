/*
 * Reporting queries over one portal's subscription data. Each method opens and disposes its own
 * PingEntities context, except GetSubscriptionHistoryData, which builds a deferred query on the
 * caller's context. That query must be enumerated before the context is disposed, as GetOnHold
 * does with ToList inside its using block. The two GetInfo methods write into ref counters and
 * leave them unchanged when nothing matches. Deleted subscriptions count days up to their
 * deletion, while live ones count days up to now.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using TalvoLio.Data.Ping;
using TalvoLio.Data;
using TalvoLio.Data.Enums;

#endregion

namespace TalvoLio.Data
{
	public static partial class DataAccess
	{
        /// <summary>
        /// Both creation-date bounds are inclusive, and a null trafficSource disables the traffic
        /// filter. The ref values are assigned only when at least one row matches, so callers
        /// should initialise them, usually to zero.
        /// </summary>
        public static void GetInfoFromSubDeleted(int portalId, DateTime startDate, DateTime endDate, string trafficSource, ref int nbDaysSubscribedOfUsersFromSubDeleted, ref int nbCreditsOfUsersFromSubDeleted, ref int nbUsersFromSubDeleted)
        {
            using (PingEntities dc = new PingEntities())
            {
                List<SubscriptionDeleted> lstSubDeleted = dc.SubscriptionDeleteds.Where(sd => sd.PortalID == portalId
                                                                              && (sd.Status == (int)SubscriptionStatus.Success
                                                                                  || sd.Status == (int)SubscriptionStatus.Trial
                                                                                  || sd.Status == (int)SubscriptionStatus.Bonus)
                                                                              && sd.SubscriptionCreateDate >= startDate
                                                                              && sd.SubscriptionCreateDate <= endDate
                                                                              && (trafficSource == null || sd.TrafficSource == trafficSource)).ToList();

                if (lstSubDeleted != null && lstSubDeleted.Count > 0)
                {
                    // TimeSpan.Days truncates to whole days. For example, created 1 Jan 10:00 and
                    // deleted 3 Jan 09:00 gives 1 day 23 hours, which adds 1.
                    nbDaysSubscribedOfUsersFromSubDeleted = lstSubDeleted.Select(sd => (sd.DeleteDate - sd.SubscriptionCreateDate).Days).Sum();
                    nbCreditsOfUsersFromSubDeleted = lstSubDeleted.Select(sd => sd.CreditsBeforeDelete).Sum();
                    nbUsersFromSubDeleted = lstSubDeleted.Count();
                }
            }
        }

        /// <summary>
        /// Applies the same filters as GetInfoFromSubDeleted, but to the live Subscriptions table,
        /// and keys on CreateDate.
        /// </summary>
        public static void GetInfoFromUserStillSubcribed(int portalId, DateTime startDate, DateTime endDate, string trafficSource, ref int nbDaysSubscribedOfUsersStillSubscribed, ref int nbCreditsOfUsersStillSubscribed, ref int nbUsersStillSubscribed)
        {
            using (PingEntities dc = new PingEntities())
            {
                List<Subscription> lstSubsciption = dc.Subscriptions.Where(s => s.PortalID == portalId
                                                                                && (s.Status == (int)SubscriptionStatus.Success 
                                                                                    || s.Status == (int)SubscriptionStatus.Trial
                                                                                    || s.Status == (int)SubscriptionStatus.Bonus)
                                                                                && s.CreateDate >= startDate
                                                                                && s.CreateDate <= endDate
                                                                                && (trafficSource == null || s.TrafficSource == trafficSource)).ToList();

                if (lstSubsciption != null && lstSubsciption.Count > 0)
                {
                    // This runs in memory after ToList, so each row is measured against the local
                    // clock at that moment and the result drifts between calls.
                    nbDaysSubscribedOfUsersStillSubscribed = lstSubsciption.Select(s => (DateTime.Now - s.CreateDate).Days).Sum();
                    nbCreditsOfUsersStillSubscribed = lstSubsciption.Select(s => s.Credits).Sum();
                    nbUsersStillSubscribed = lstSubsciption.Count();
                }
            }
        }

        /// <summary>
        /// The most recent row is the one with the highest ID, not the latest date. The method
        /// returns null when the number has no deleted subscription on this portal.
        /// </summary>
        public static SubscriptionDeleted GetLastDeletedSubscription(string msisdn, int portalId)
        {
            using (PingEntities dc = new PingEntities())
            {
                var subs = dc.SubscriptionDeleteds.Where(d => d.Msisdn.Equals(msisdn) && d.PortalID == portalId).OrderByDescending(d => d.ID);
                return subs.FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the Subscriptions History from database according to dates, type and portalId.
        /// The default subscriptionType is 0 ( all types (Sucess,Trial,Bonus) )
        /// </summary>
        public static IQueryable<SubscriptionHistory> GetSubscriptionHistoryData(PingEntities dc, int portalId, DateTime startDate, DateTime endDate, byte subscriptionType = 0)
        {
            // Returned rows are not attached to the context, so edits to them are never saved
            // through dc. The setting stays on this set for later queries on dc.
            dc.SubscriptionHistories.MergeOption = MergeOption.NoTracking;

            if (subscriptionType == 0)
            {
                IQueryable<SubscriptionHistory> lstDaySubscribed;
                // The upper bound is midnight after endDate's day and is exclusive, so the whole
                // end day is included whatever its time. For example, endDate 5 Mar 14:30 gives <
                // 6 Mar 00:00. The start bound keeps its time of day.
                lstDaySubscribed = dc.SubscriptionHistories.Where(sh => sh.PortalID == portalId && sh.DateLogged >= startDate && sh.DateLogged < EntityFunctions.AddDays(endDate.Date, 1));
                return lstDaySubscribed;
            }
            else
            {
                var lstDaySubscribed = dc.SubscriptionHistories.Where(sh => sh.PortalID == portalId && sh.DateLogged >= startDate && sh.SubsType == subscriptionType && sh.DateLogged < EntityFunctions.AddDays(endDate.Date, 1));
                return lstDaySubscribed;
            }
        }

        public static decimal GetOnHold(int portalId, DateTime startDate, DateTime endDate)
        {
            using (PingEntities dc = new PingEntities())
            {
                // Rows where Active + Suspended is zero are dropped, so the ratio below never
                // divides by zero.
                List<SubscriptionHistory> lstOnHold = GetSubscriptionHistoryData(dc, portalId, startDate, endDate).Where(sh => (sh.Active + sh.Suspended > 0)).ToList();
                if (lstOnHold == null || lstOnHold.Count == 0) return 0M;
                // This is an unweighted mean of per-row ratios, and the decimal cast avoids
                // integer division. For example, rows (Active 3, Suspended 1) = 0.25 and (Active
                // 0, Suspended 2) = 1 average to 0.625.
                return lstOnHold.Select(sh => ((decimal)sh.Suspended / (sh.Active + sh.Suspended))).Average();
            }
        }

        public static IList<string> GetCampaignKeywords(int portalId, DateTime startTime, DateTime endTime)
        {
            using (PingEntities dc = new PingEntities())
            {
                // Produces one entry per subscription of the portal, so repeated sources appear
                // repeatedly.
                return dc.Subscriptions.Where(s => s.PortalID == portalId).Select(s => s.TrafficSource).ToList();
            }
        }

	}
}
