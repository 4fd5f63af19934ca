/*
 * Reads download orders from the Ping entity model's PreDownloadOrders set, filtered by portal,
 * msisdn, content, handset, transaction ID and time windows, and writes them back through a
 * database update function. Every read disables change tracking and disposes its context before
 * returning, so callers receive detached rows that are not saved automatically. Several queries
 * compute a cutoff as the current time minus the portal's DownloadWindowPeriodInMinutes from
 * GetPortal, so that value must be set. HasGameBought builds on the windowed paid-order lookup,
 * and the handset listing passes its results through RemoveTransactionIdNotInDownloadWindow before
 * returning them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TalvoLio.Helpers;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Returns true when at least one paid order priced at zero exists for the portal and
        /// msisdn with a creation time at or after the subscription's creation time; otherwise
        /// returns false.
        /// </summary>
        public static bool HasPaidFreeDownloadTransactions(int portalId, string msisdn, DateTime subscriptionCreateDate)
        {
            using (var db = new Ping.PingEntities())
            {
                // NoTracking keeps the read entities detached, which is all a read that ends with
                // the disposed context needs.
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var transactions = from t in db.PreDownloadOrders
                                   where (t.PortalID == portalId &&
                                    t.Msisdn == msisdn &&
                                    t.CreateDate >= subscriptionCreateDate &&
                                    t.Price == 0 &&
                                    t.IsPaid)
                                   select t;
                return transactions.Any();
            }
        }

        /// <summary>
        /// Returns every order, paid or not, for the portal and msisdn created at or after the
        /// cutoff, newest first; with no match the list is empty.
        /// </summary>
        public static List<Ping.PreDownloadOrder> GetDownloadTransactionsByMsisdn(int portalId, string msisdn, DateTime cutOffDate)
        {
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.PortalID == portalId &&
                                   o.Msisdn.Equals(msisdn) &&
                                   o.CreateDate >= cutOffDate
                                   orderby o.CreateDate descending
                                   select o;
                return transactions.ToList();
            }
        }

        /// <summary>
        /// Same as GetDownloadTransactionsByMsisdn, but only paid orders are returned.
        /// </summary>
        public static List<Ping.PreDownloadOrder> GetPaidDownloadTransactionsByMsisdn(int portalId, string msisdn, DateTime cutOffDate)
        {
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.PortalID == portalId &&
                                   o.Msisdn.Equals(msisdn) &&
                                   o.IsPaid &&
                                   o.CreateDate >= cutOffDate
                                   orderby o.CreateDate descending
                                   select o;
                return transactions.ToList();
            }
        }
        /// <summary>
        /// Returns the order whose portal and transaction ID both match, or null; the query has no
        /// ordering, so with duplicate rows which one comes back is not fixed.
        /// </summary>
        public static Ping.PreDownloadOrder GetDownloadTransaction(int portalId, int transactionId)
        {
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.PortalID == portalId &&
                                   o.TransactionID == transactionId
                                   select o;
                return transactions.FirstOrDefault();
            }

        }
        public static Ping.PreDownloadOrder GetDownloadRennobex(string transactionId)
        {
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // The Remarks match runs in the database, and the newest matching orders by ID
                // for portal 399 are loaded.
                var transactions1 = db.PreDownloadOrders
                        .Where(p => p.PortalID == 399 && p.Remarks == transactionId)
                        .OrderByDescending(s => s.ID)
                        .Take(400)
                        .ToList();
                // This in-memory filter applies C# string equality, which is ordinal, so a row the
                // database matched only under its collation rules, such as a different letter
                // case, is dropped here.
                var transactions2 = transactions1.Where(p => p.Remarks == transactionId);
                // SingleOrDefault throws if two of the loaded rows share this Remarks value; if
                // no order of portal 399 matches, null comes back.
                return transactions2.SingleOrDefault();
            }

        }
        /// <summary>
        /// Returns the newest paid order for this msisdn, portal, content and handset created
        /// inside the portal's download window, or null if there is none.
        /// </summary>
        public static Ping.PreDownloadOrder GetPaidDownloadTransactionsByMsisdnContentId(int portalId, string msisdn, int contentId, int handsetId)
        {
            var portal = GetPortal(portalId);

            // The window start is now minus the portal's window minutes: with 30 minutes at 12:00
            // the cutoff is 11:30; DownloadWindowPeriodInMinutes must have a value.
            var dateAllowed = DateTime.Now.Subtract(new TimeSpan(0, portal.DownloadWindowPeriodInMinutes.Value, 0));
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.Msisdn.Equals(msisdn) &&
                                   o.PortalID == portalId &&
                                   o.ContentID == contentId &&
                                   o.HandsetID == handsetId &&
                                   o.CreateDate >= dateAllowed
                                   && o.IsPaid
                                   orderby o.CreateDate descending
                                   select o;
                return transactions.FirstOrDefault();
            }
        }
        /// <summary>
        /// True only when the newest paid order in the download window was also created within the
        /// last 24 hours and its download count is still below the portal's maximum.
        /// </summary>
        public static bool HasGameBought(PortalExtended portal, string msisdn, int contentId, int handsetId)
        {
            var trans = GetPaidDownloadTransactionsByMsisdnContentId(portal.ID, msisdn, contentId, handsetId);
            if (trans != null)
            {
                if (trans.CreateDate > DateTime.Now.AddDays(-1))
                {
                    // With MaxDnldCount 3, a count of 2 passes and 3 fails; a null count never
                    // passes.
                    if (trans.DnldCount < portal.MaxDnldCount && trans.DnldCount != null)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Like GetPaidDownloadTransactionsByMsisdnContentId, but also requires the transaction ID
        /// and does not filter on IsPaid.
        /// </summary>
        public static Ping.PreDownloadOrder GetFirstDownloadTransactionsByMsisdnContentId(int portalId, string msisdn, int contentId, int handsetId, int transactionId)
        {
            var portal = GetPortal(portalId);

            var dateAllowed = DateTime.Now.Subtract(new TimeSpan(0, portal.DownloadWindowPeriodInMinutes.Value, 0));
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.Msisdn.Equals(msisdn) &&
                                   o.PortalID == portalId &&
                                   o.ContentID == contentId &&
                                   o.HandsetID == handsetId &&
                                   o.TransactionID == transactionId &&
                                   o.CreateDate >= dateAllowed
                                   orderby o.CreateDate descending
                                   select o;
                return transactions.FirstOrDefault();
            }
        }

        /// <summary>
        /// Lists the latest paid order per content item for the msisdn, portal and handset; a blank
        /// msisdn returns null rather than an empty list.
        /// </summary>
        public static List<DownloadTransaction> GetDownloadTransactionsByMsisdnAndHandset(int portalId, string msisdn, int handsetId)
        {
            if (!string.IsNullOrWhiteSpace(msisdn))
            {
                using (var db = new Ping.PingEntities())
                {
                    // The portal row must exist, since MaxDnldCount is read from the first
                    // matching row; the value is copied onto every returned item.
                    var maxDnldCount = db.Portals.Where(o => o.ID == portalId).FirstOrDefault().MaxDnldCount;
                    db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                    var trans = from o in db.PreDownloadOrders
                                where o.IsPaid &&
                                    o.Msisdn.Equals(msisdn) &&
                                    o.CreateDate <= DateTime.Now &&
                                    o.PortalID == portalId &&
                                    o.HandsetID == handsetId
                                select o;

                    // Finds, for each content ID, the latest creation time among the filtered paid
                    // orders; the query is composed on the database side and not run yet.
                    var maxCreateDateByContentId =
                        trans
                        .GroupBy(c => c.ContentID)
                        .Select(g => new { ContentID = g.Key, CreateDate = g.Max(a => a.CreateDate) });

                    // Joining back on content ID and that latest time keeps one row per content:
                    // orders for content 7 at 10:00 and 11:00 leave only the 11:00 row; two orders
                    // at the same latest time both stay.
                    var query2 =
                        from c in trans
                        join s in maxCreateDateByContentId on c.ContentID equals s.ContentID
                        where c.CreateDate == s.CreateDate
                        select c;

                    var transactions = from o in query2
                                       select new DownloadTransaction
                                       {
                                           ContentId = o.ContentID,
                                           TransactionId = o.TransactionID,
                                           CreatedDate = o.CreateDate,
                                           DnldCount = o.DnldCount,
                                           MaxDnldCount = (short?)(Int16)maxDnldCount
                                       };
                    // ToList runs the composed query while the context is still open.
                    var list = transactions.ToList();
                    // Entries outside the download window stay in the list but lose their
                    // transaction ID.
                    RemoveTransactionIdNotInDownloadWindow(portalId, ref list);
                    return list;
                }
            }
            return null;
        }

        /// <summary>
        /// Changes the list's items in place: each entry created before now minus the window
        /// minutes gets a null TransactionId. With a 60-minute window at 12:00, an entry from 10:30
        /// is cleared and one from 11:15 keeps its ID.
        /// </summary>
        private static void RemoveTransactionIdNotInDownloadWindow(int portalId, ref List<DownloadTransaction> list)
        {
            var portal = GetPortal(portalId);
            var downloadWindowAllowedDate = DateTime.Now.Subtract(new TimeSpan(0, portal.DownloadWindowPeriodInMinutes.Value, 0));
            foreach (var tran in list)
            {
                if (tran.CreatedDate < downloadWindowAllowedDate)
                    tran.TransactionId = null;
            }
        }
        /// <summary>
        /// Looks up by transaction ID across all portals and returns the first match or null.
        /// </summary>
        public static Ping.PreDownloadOrder GetDownloadTransaction(int transactionId)
        {
            using (var db = new Ping.PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                var transactions = from o in db.PreDownloadOrders
                                   where
                                   o.TransactionID == transactionId
                                   select o;

                var transaction = transactions.FirstOrDefault();
                if (transaction != null)
                {
                    // A missing download count becomes 0 on the returned detached object only;
                    // nothing is written to the database.
                    if (!transaction.DnldCount.HasValue)
                        transaction.DnldCount = 0;
                }
                return transaction;
            }

        }

        /// <summary>
        /// Extension method that sends every field of the order to the database's
        /// UpdateDownloadTransaction function, keyed by TransactionID, after logging the
        /// transaction ID, download link and remarks.
        /// </summary>
        public static bool Update(this Ping.PreDownloadOrder downloadTransaction)
        {
            log.DebugFormat("Update PreDownloadOrder downloadTransaction.DnldLink [{0}] [{1}] [{2}]", downloadTransaction.TransactionID, downloadTransaction.DnldLink, downloadTransaction.Remarks);
            using (var db = new Ping.PingEntities())
            {
                var rows =
                    db.UpdateDownloadTransaction(
                        downloadTransaction.TransactionID,
                        downloadTransaction.IsPaid,
                        downloadTransaction.ContentID,
                        downloadTransaction.HandsetID,
                        downloadTransaction.HgcmID,
                        downloadTransaction.PayGateway,
                        downloadTransaction.Price,
                        downloadTransaction.Currency,
                        downloadTransaction.DnldLink,
                        downloadTransaction.DnldCount,
                        downloadTransaction.UserIP,
                        downloadTransaction.Msisdn, downloadTransaction.FileSize,
                        downloadTransaction.Remarks);
                // Success means exactly one row was reported changed; zero or several rows both
                // give false.
                return rows == 1;
            }
        }
    }
}
