/*
 * Stores and reads the rows behind partner statistics, action tracking, postback tracking, recall
 * checks, the notify list and user charge confirmations, through PingEntities. Nearly every public
 * method opens its own context, does one lookup or change, saves and disposes it, so calls share
 * no state and returned entities outlive the context that loaded them. NeedToRecall and
 * GetLatestConfirm query UserConfirmCharging with raw SQL. RecallActionLog writes the ReCallLog
 * rows that NeedToRecall checks for, and such a row suppresses a recall for about a minute. The
 * UserConfirmCharging writes run inside a TransactionScope and are matched on CpRequestId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using System.Transactions;


namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Builds counters from whatever query the caller passes in, and partnerId is only copied
        /// into the result. TotalVisits counts RequestPartnerChargingDuration rows, and
        /// UniqueVisits counts distinct Msisdn values among them: three such rows for two numbers
        /// give 3 and 2. NewSubs, FirstWeekFree, Pending and PendingToActive also count distinct
        /// numbers. The three FirstWeekFreeTo counters count rows, so a number logged twice counts
        /// twice. Each Count runs its filter on the source separately.
        /// </summary>
        private static PartnerInfo GetPartnerInfo(IQueryable<ActionTracking> actionTrackings, string partnerId)
        {
            var tracking =
                actionTrackings.Where(
                    t => t.ActionTrackingTypeId == (int)ActionTrackingType.RequestPartnerChargingDuration);

            return new PartnerInfo()
            {
                PartnerId = partnerId,
                TotalVisits = tracking.Count(),
                UniqueVisits = tracking.Select(t => t.Msisdn).Distinct().Count(),
                NewSubs = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.ShowBilling6)
                    .Select(t => t.Msisdn).Distinct().Count(),
                FirstWeekFree = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.FirstWeekFree)
                    .Select(t => t.Msisdn).Distinct().Count(),
                Pending = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.Pending)
                    .Select(t => t.Msisdn).Distinct().Count(),
                PendingToActive = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.PendingToActive)
                    .Select(t => t.Msisdn).Distinct().Count(),
                FirstWeekFreeToActive = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.FirstWeekFreeToActive)
                    .Count(),
                FirstWeekFreeToPending = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.FirstWeekFreeToPending)
                    .Count(),
                FirstWeekFreeToSuspended = actionTrackings.Where(t => t.ActionTrackingTypeId == (int) ActionTrackingType.FirstWeekFreeToSuspended)
                    .Count()
            };
        }

        /// <summary>
        /// Inserts one tracking row and returns its Id. The Id is read after SaveChanges, so it
        /// holds the key the database gave the new row. Leaving out returnUrl stores an empty
        /// BackLink rather than null, and CreateDate takes the application's local clock.
        /// </summary>
        public static int AddActionTracking(string msisdn, int portalId, string remark, ActionTrackingType type, string
            requestUrl, string returnUrl = "")
        {
            using (var entities = new PingEntities())
            {
                var tracking = new ActionTracking()
                {
                    Msisdn = msisdn,
                    PortalId = portalId,
                    Remarks = remark,
                    ActionTrackingTypeId = (int)type,
                    BackLink = returnUrl,
                    RequestLink = requestUrl,
                    CreateDate = DateTime.Now
                };

                entities.AddToActionTrackings(tracking);
                entities.SaveChanges();

                return tracking.Id;
            }            
        }
        /// <summary>
        /// Returns null when no row has this Id. SingleOrDefault throws if more than one row
        /// matches.
        /// </summary>
        public static ActionTracking GetActionTracking(int trackingId)
        {
            using (PingEntities entities = new PingEntities())
            {
                var tracking = entities.ActionTrackings.SingleOrDefault(t => t.Id == trackingId);
                return tracking;
            }
        }
        /// <summary>
        /// Looks for the tracking row in one portal with exactly this remark. It returns null when
        /// there is none and throws InvalidOperationException when two rows in the portal share the
        /// remark.
        /// </summary>
        public static ActionTracking GetActionTrackingByRemark(int portalId, string remark)
        {
            using (PingEntities entities = new PingEntities())
            {
                var tracking = entities.ActionTrackings.SingleOrDefault(t => (t.PortalId == portalId) && t.Remarks.Equals(remark));
                

                return tracking;
            }
        }
        
        /// <summary>
        /// Sets the Msisdn of an existing row, such as one whose Id came back from
        /// AddActionTracking. An unknown Id returns without saving anything.
        /// </summary>
        public static void UpdateActionTracking(int id, string msisdn)
        {
            using (PingEntities entities = new PingEntities())
            {
                var tracking = entities.ActionTrackings.SingleOrDefault(t => t.Id == id);
                if (tracking == null) return;

                tracking.Msisdn = msisdn;
                entities.SaveChanges();
            }
            
        }

        /// <summary>
        /// Inserts the caller's object as it is and returns the Id filled in after SaveChanges. The
        /// instance stays tied to a context that is disposed on return.
        /// </summary>
        public static int LogPostbackTracking(PostbackTracking postbackTracking)
        {
            using (PingEntities entities = new PingEntities())
            {
                entities.AddToPostbackTrackings(postbackTracking);                
                entities.SaveChanges();
                
                return postbackTracking.Id;
            }
        }

        /// <summary>
        /// Copies only Partner, StatusId and StatusDescription onto the stored row with the same
        /// Id, and every other field in the argument is ignored. An unknown Id is a no-op. The
        /// try/finally disposes the context the same way a using block would.
        /// </summary>
        public static void UpdatePostbackTracking(PostbackTracking postbackTracking)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                var tracking = pingTemp.PostbackTrackings.FirstOrDefault(p => p.Id == postbackTracking.Id);
                if (tracking != null)
                {
                    tracking.Partner = postbackTracking.Partner;
                    tracking.StatusId = postbackTracking.StatusId;
                    tracking.StatusDescription = postbackTracking.StatusDescription;
                    pingTemp.SaveChanges();
                }
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }
        }

        /// <summary>
        /// Returns true only when this number has a REGISTER request in this portal from the last
        /// minute, the newest such request has no ConfirmTime yet, and no recall was logged for the
        /// pair in the same minute. For example, an unconfirmed request 30 seconds old gives true
        /// until RecallActionLog writes a row, and then calls return false for about a minute.
        /// </summary>
        public static bool NeedToRecall(int portalId, string msisdn)
        {
            bool result = false ;

            using (PingEntities entities = new PingEntities())
            {
                // The placeholders are filled by position from the ExecuteStoreQuery arguments:
                // {0} is "REGISTER", {1} the msisdn and {2} the portalId. The time window uses the
                // database clock from GETDATE, and guest numbers never match.
                string query = @"SELECT TOP 1 [ConfirmTime]
                        FROM [8ePing].[dbo].[UserConfirmCharging]
                        where portalid = {2} and msisdn = {1} and cmd = {0}
                        and msisdn not in ('84Guest', 'Guest')
                        and requesttime > DATEADD(MINUTE,-1,GETDATE())
                        order by id desc";

                var confirm = entities.ExecuteStoreQuery<DateTime?>(query, "REGISTER", msisdn, portalId).ToList();
                DateTime? confirmDate = confirm.FirstOrDefault();
                // Any is checked as well because FirstOrDefault on an empty list also gives null.
                // Without it, a number with no request at all would read as unconfirmed.
                if (confirm.Any() && !confirmDate.HasValue)
                {
                    result = true;
                }

                if (result)
                {
                    // The arguments are in a different order here: {0} is the msisdn and {1} the
                    // portalId. ReCallTime comes from the application clock in RecallActionLog,
                    // while it is compared against the database clock.
                    query = @"SELECT TOP 1 portalid 
                        FROM [8ePing].[dbo].[ReCallLog]
                        where portalid = {1} and msisdn = {0}
                        and msisdn not in ('84Guest', 'Guest')
                        and [ReCallTime] > DATEADD(MINUTE,-1,GETDATE())
                        order by id desc";

                    var recall = entities.ExecuteStoreQuery<int?>(query, msisdn, portalId).ToList();
                    if (recall.Any())
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Records that a recall happened for this portal and number, so NeedToRecall returns false
        /// during the next minute. The action text is stored as given.
        /// </summary>
        public static void RecallActionLog(int portalId, string msisdn, string action)
        {
            using (PingEntities entities = new PingEntities())
            {
                var log = new ReCallLog();
                log.PortalId = portalId;
                log.Msisdn = msisdn;
                log.ReCallTime = DateTime.Now;
                log.Action = action;
                entities.AddToReCallLogs(log);
                entities.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the first list entry for this portal and number, or null when there is none.
        /// </summary>
        public static UserToNotify GetUserToNotify(int portalId, string msisdn)
        {
            using (PingEntities entities = new PingEntities())
            {
                var notify = entities.UserToNotifies.Where(u =>
                    u.PortalID == portalId
                    && u.Msisdn == msisdn).FirstOrDefault();
                return notify;
            }
        }

        /// <summary>
        /// Covers a half-open window of one day from the given value: CreateDate must be at least
        /// date and less than date plus 24 hours. A date carrying 10:00 covers 10:00 to 10:00 the
        /// next day, not midnight to midnight.
        /// </summary>
        public static List<UserToNotify> GetUsersToNotify(int portalId, DateTime date)
        {
            var endDate = date.AddDays(1);
            using (PingEntities entities = new PingEntities())
            {
                var notifies = entities.UserToNotifies.Where(u =>
                    u.PortalID == portalId 
                    && u.CreateDate >= date 
                    && u.CreateDate < endDate).ToList();

                return notifies;
            }
        }

        /// <summary>
        /// True when GetUserToNotify finds an entry. That call opens and disposes its own context.
        /// </summary>
        public static bool IsUserInListOfUsersToNotify(int portalId, string msisdn)
        {
            using (PingEntities entities = new PingEntities())
            {
                if (GetUserToNotify(portalId, msisdn) == null)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// A pair already on the list is left untouched, so repeated calls keep the first
        /// CreateDate. The check and the insert run in separate contexts.
        /// </summary>
        public static void AddUserToUserToNotify(int portalId, string msisdn)
        {
            if (IsUserInListOfUsersToNotify(portalId, msisdn))
                return;

            using (PingEntities entities = new PingEntities())
            {
                var notify = new UserToNotify { PortalID = portalId, Msisdn = msisdn, CreateDate = DateTime.Now };
                entities.AddToUserToNotifies(notify);
                entities.SaveChanges();
            }
        }

        public static void RemoveUserFromUserToNotify(int portalId, string msisdn)
        {
            using (PingEntities entities = new PingEntities())
            {
                
                // The query matches every row for the pair, so duplicate entries are all removed.
                // Any and the loop each run it against the store.
                var notify = entities.UserToNotifies.Where(u =>
                    u.PortalID == portalId
                    && u.Msisdn == msisdn);
                // With no match the method returns before SaveChanges, and nothing is written.
                if (!notify.Any())
                    return;
                foreach (var n in notify)
                {
                    entities.UserToNotifies.DeleteObject(n);
                }
                entities.SaveChanges();
            }
        }

        public static void ClearUsersToNotify(int portalId)
        {
            using (PingEntities entities = new PingEntities())
            {
                // Deletes every entry for the portal straight away through the store, with no
                // SaveChanges needed. The portalId is passed as parameter {0}.
                entities.ExecuteStoreCommand("DELETE UserToNotify WHERE PortalId = {0}", portalId);
            }
        }
    
        /// <summary>
        /// Inserts the row inside a transaction scope and returns its new Id. Any exception returns
        /// -1 instead, and the scope is disposed without Complete, so the insert rolls back.
        /// Callers have to check for -1.
        /// </summary>
        public static int AddToUserConfirmChargings(UserConfirmCharging userConfirm)
        {
            using (PingEntities entities = new PingEntities())
            {
                using (TransactionScope tran = new TransactionScope())
                {
                    try
                    {
                        entities.AddToUserConfirmChargings(userConfirm);
                        entities.SaveChanges();
                        tran.Complete();
                        return userConfirm.Id;
                    }
                    catch (Exception ex)
                    {
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Msisdn, ConfirmTime, ResponseCode and ChargeType are always overwritten, even with null.
        /// Price, TransactionID and UrlReturn change only when the argument's value is not null, so
        /// a null Price keeps the stored price.
        /// </summary>
        public static void UpdateUserConfirmChargings(UserConfirmCharging userConfirm)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                TransactionScope tran = new TransactionScope();
                try
                {
                    // The CpRequestId must match exactly, and FirstOrDefault takes whichever
                    // matching row comes first.
                    var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.CpRequestId == userConfirm.CpRequestId);
                    if (confirm != null)
                    {
                        confirm.Msisdn = userConfirm.Msisdn;
                        confirm.ConfirmTime = userConfirm.ConfirmTime;
                        confirm.ResponseCode = userConfirm.ResponseCode;
                        confirm.ChargeType = userConfirm.ChargeType;

                        if (userConfirm.Price != null)
                            confirm.Price = userConfirm.Price;
                        if (userConfirm.TransactionID != null)
                            confirm.TransactionID = userConfirm.TransactionID;
                        if (userConfirm.UrlReturn != null)
                            confirm.UrlReturn = userConfirm.UrlReturn;

                        pingTemp.SaveChanges();
                    }
                    // Complete runs even when no row matched, so an unknown CpRequestId is a
                    // silent no-op. Any exception is rethrown, the scope is disposed without
                    // Complete, and the change rolls back.
                    tran.Complete();
                }
                catch (Exception ex)
                { throw; }
                finally
                {
                    if (tran != null)
                        ((IDisposable)tran).Dispose();
                }
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }
        }

        /// <summary>
        /// Works like the overload without portalId, with the same field rules and the same rethrow
        /// and rollback. The match also needs the portal, so a CpRequestId that is used in another
        /// portal is left alone.
        /// </summary>
        public static void UpdateUserConfirmChargings(int portalId, UserConfirmCharging userConfirm)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                TransactionScope tran = new TransactionScope();
                try
                {
                    var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.PortalId == portalId && p.CpRequestId == userConfirm.CpRequestId);
                    if (confirm != null)
                    {
                        confirm.Msisdn = userConfirm.Msisdn;
                        confirm.ConfirmTime = userConfirm.ConfirmTime;
                        confirm.ResponseCode = userConfirm.ResponseCode;
                        confirm.ChargeType = userConfirm.ChargeType;

                        if (userConfirm.Price != null)
                            confirm.Price = userConfirm.Price;
                        if (userConfirm.TransactionID != null)
                            confirm.TransactionID = userConfirm.TransactionID;
                        if (userConfirm.UrlReturn != null)
                            confirm.UrlReturn = userConfirm.UrlReturn;

                        pingTemp.SaveChanges();
                    }
                    tran.Complete();
                }
                catch (Exception ex) { throw; }
                finally
                {
                    if (tran != null)
                        ((IDisposable)tran).Dispose();
                }
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }
        }

        /// <summary>
        /// Unlike the other overloads, a null urlReturn is written as it is and clears the stored
        /// value.
        /// </summary>
        public static void UpdateUserConfirmChargings(string cpRequestId, string urlReturn)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                TransactionScope tran = new TransactionScope();
                try
                {
                    // This uses the same exact match as the other updates, and only UrlReturn
                    // changes. Errors are swallowed and leave the row unchanged.
                    var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.CpRequestId == cpRequestId);
                    if (confirm != null)
                    {
                        //update url_return 
                        confirm.UrlReturn = urlReturn;                       
                        pingTemp.SaveChanges();
                    }

                    tran.Complete();
                }
                catch (Exception ex) { }
                finally
                {
                    if (tran != null)
                        ((IDisposable)tran).Dispose();
                }
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }
        }

        /// <summary>
        /// Returns the first row with exactly this CpRequestId, or null when there is none.
        /// </summary>
        public static UserConfirmCharging GetUserConfirmByCpRequestId(string cpRequestId)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                // Like the update methods, the lookup here uses exact equality.
                var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.CpRequestId == cpRequestId);
                return confirm;
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }

        }

        /// <summary>
        /// Adds the portal to the match, so rows with the same CpRequestId in other portals are not
        /// returned.
        /// </summary>
        public static UserConfirmCharging GetUserConfirmByCpRequestId(int portalId, string cpRequestId)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.PortalId == portalId && p.CpRequestId == cpRequestId);
                return confirm;
            }
            finally
            {
                if (pingTemp != null)
                    ((IDisposable)pingTemp).Dispose();
            }
            
        }

        /// <summary>
        /// Returns the first row whose TransactionID equals the value, or null when no row matches.
        /// </summary>
        public static UserConfirmCharging GetUserConfirmByTransactionId(int transactionId)
        {
            PingEntities pingTemp = new PingEntities();
            try
            {
                var confirm = pingTemp.UserConfirmChargings.FirstOrDefault(p => p.TransactionID == transactionId);
                return confirm;
            }
             finally
             {
                 if (pingTemp != null)
                     ((IDisposable)pingTemp).Dispose();
             }

        }

        /// <summary>
        /// Returns the TransactionID of the newest row by id for this command, number and portal.
        /// When there is no row, or the newest row has a null TransactionID, confirmId is null and
        /// the starting value 440 is returned. A newest row holding 57 returns 57.
        /// </summary>
        public static int GetLatestConfirm(string cmd, string msisdn, int portalId)
        {
            int result = 440;
            using (PingEntities entities = new PingEntities())
            {
                string query = @"SELECT TOP 1 [TransactionID] 
                        FROM [8ePing].[dbo].[UserConfirmCharging]
                        where portalid = {2} and msisdn = {1} and cmd = {0} order by id desc";

                // Placeholders map by position: {0} is cmd, {1} the msisdn and {2} the portalId.
                var confirm = entities.ExecuteStoreQuery<int?>(query, cmd, msisdn, portalId).ToList();
                int? confirmId = confirm.FirstOrDefault();
                if (confirmId != null)
                {
                    result = confirm.Any() ? confirmId.Value : -1;
                }
                return result;
            }
        }
    }
}
