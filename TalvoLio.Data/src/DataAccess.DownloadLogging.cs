/*
 * Extension and static helpers that record download transactions and query them through the Ping
 * entity context. Create stores a new pre-download order through a stored-procedure call and
 * writes the generated key back onto the object; LogDownload then needs that TransactionID to
 * record each download hit. IsInDownloadWindow checks whether a paid order for the same portal,
 * subscriber, content and handset is still fresh and under its download limit. The two
 * GetPaidDownload overloads total one day's paid orders into caller-supplied ref variables. Each
 * method opens and disposes its own context, so no entity state is shared between calls.
 */
using System;
using System.Configuration;
using System.Linq;
using log4net;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.EntityClient;

namespace TalvoLio.Data {
    public static partial class DataAccess {

        public static void Create(this Ping.PreDownloadOrder downloadTransaction) {

            using (Ping.PingEntities dbEntities = new Ping.PingEntities()) {

                // Output parameter that the procedure fills with the new row's key; it is read
                // only after the call returns.
                ObjectParameter outTransactionId = new ObjectParameter("ID", typeof(int));
                dbEntities.CreateDownloadTransaction(
                    downloadTransaction.CreateDate,
                    downloadTransaction.PortalID,
                    downloadTransaction.CallerSource,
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
                    downloadTransaction.Msisdn,
                    downloadTransaction.FileSize,
                    downloadTransaction.Remarks,
                    outTransactionId);

                // Copies the generated key onto the caller's object so that later LogDownload and
                // Update calls can reference this transaction.
                downloadTransaction.TransactionID = (int)outTransactionId.Value;
            }

            log.DebugFormat("Create PreDownloadOrder downloadTransaction.DnldLink transactionId [{0}] DnldLink [{1}] Remarks [{2}] ",
                downloadTransaction.TransactionID,
                downloadTransaction.DnldLink,
                downloadTransaction.Remarks);

        }

        /// <summary>
        /// When updateCount is true, increments the counter and persists it before writing the log
        /// row, so IsInDownloadWindow sees the new count; the log row is written either way.
        /// </summary>
        public static void LogDownload(this Ping.PreDownloadOrder downloadTransaction, string ipAddress, bool updateCount) {
            if (updateCount) {
                // Lifted nullable arithmetic: a count of 2 becomes 3, but a null count stays null.
                downloadTransaction.DnldCount = (short?)(downloadTransaction.DnldCount + 1);
                Update(downloadTransaction);
            }

            using (Ping.PingEntities dbEntities = new Ping.PingEntities()) {
                // Stamps the hit with local server time, not the order's CreateDate.
                dbEntities.LogDownload(downloadTransaction.TransactionID, DateTime.Now, ipAddress);
            }
        }


        /// <summary>
        /// To check if the download is still within the window, allow for 1 day by default.
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="msisdn"></param>
        /// <param name="handsetId"></param>
        /// <param name="contentId"></param>
        /// <returns></returns>
        public static Boolean IsInDownloadWindow(int portalId, string msisdn, int contentId, int handsetId) {

            using (Ping.PingEntities dbEntities = new Ping.PingEntities()) {
                // Lifetime is in minutes, so the default 1440 is 24 hours; a non-numeric setting
                // makes int.Parse throw.
                int defaultLifetime = int.Parse(ConfigurationManager.AppSettings["PortalDownloadLifetime"] ?? "1440");
                int defaultMaxDownloadCount = int.Parse(ConfigurationManager.AppSettings["PortalMaxDownloadCount"] ?? "5");
                // With the default, an order created at 09:00 yesterday is still inside the window
                // at 08:59 today but not at 09:01.
                DateTime latestAllowedCreateDate = DateTime.Now.Subtract(new TimeSpan(0, defaultLifetime,  0));
                // The query is read-only, so entities are not attached to the context.
                dbEntities.PreDownloadOrders.MergeOption = MergeOption.NoTracking;
                IQueryable<Ping.PreDownloadOrder> postDownloadOrders = dbEntities.PreDownloadOrders.Where(o =>
                    o.PortalID == portalId && o.Msisdn.Equals(msisdn) && o.ContentID == contentId && o.IsPaid &&
                    o.CreateDate >= latestAllowedCreateDate && o.HandsetID == handsetId && (o.DnldCount < defaultMaxDownloadCount));
                return postDownloadOrders.Any();
            }
        }

        /// <summary>
        /// Get the paid downloads and download revenue
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="dateToLog"></param>
        /// <param name="paidDownload"></param>
        /// <param name="paidDownloadRevenue"></param>
        public static void GetPaidDownload(int portalId, DateTime dateToLog, ref int paidDownload, ref decimal paidDownloadRevenue, ref decimal totalDownloadRevenue, int subType = 0) {
            using (Ping.PingEntities dbEntities = new Ping.PingEntities()) {
                dbEntities.PreDownloadOrders.MergeOption = MergeOption.NoTracking;
                IQueryable<Ping.PreDownloadOrder> postDownloadOrders = dbEntities.PreDownloadOrders.Where(
                    dlTrx=> dlTrx.PortalID == portalId 
                            && (dlTrx.CreateDate >= dateToLog.Date && dlTrx.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1))
                            && dlTrx.Price > 0
                            && dlTrx.Price != null
                            && dlTrx.IsPaid);

                // Returning here leaves all three ref values exactly as the caller passed them.
                if (!postDownloadOrders.Any()) {
                    return;
                }

                // The total is summed before any sub-type filter, so it covers every paid, priced
                // order of the day for the portal.
                totalDownloadRevenue = postDownloadOrders.Sum(q => q.Price);
                string subTypeString = subType.ToString();
                // Only this portal narrows the paid figures by the Remarks column; for every other
                // portal paid revenue equals the total.
                if (portalId == 387) {
                    if (subType.Equals(101) || subType.Equals(102)) {
                        postDownloadOrders = postDownloadOrders.Where(q => q.Remarks == subTypeString);
                    } else {
                        // Any other sub-type, such as the default 0, matches Remarks "0" or rows
                        // with no Remarks at all.
                        postDownloadOrders = postDownloadOrders.Where(q => q.Remarks == subTypeString || q.Remarks == null);
                    }

                    // An empty filtered set returns after totalDownloadRevenue is already set,
                    // leaving the paid count and paid revenue unchanged.
                    if (!postDownloadOrders.Any()) {
                        return;
                    }
                }

                paidDownloadRevenue = postDownloadOrders.Sum(q => q.Price);
                paidDownload = postDownloadOrders.Count();
            }
        }

        /// <summary>
        /// Same calculation as the overload above, but it reads the traffic-source view and also
        /// requires an exact TrafficSource match.
        /// </summary>
        public static void GetPaidDownload(int portalId, string trafficSource, DateTime dateToLog, ref int paidDownload, ref decimal paidDownloadRevenue, ref decimal totalDownloadRevenue, int subType = 0) {
            using (Ping.PingEntities dbEntities = new Ping.PingEntities()) {
                dbEntities.PreDownloadOrders.MergeOption = MergeOption.NoTracking;
                IQueryable<Ping.ViewPreDownloadTrafficSource> postDownloadOrders = dbEntities.ViewPreDownloadTrafficSources.Where(
                    dlTrx => dlTrx.PortalID == portalId
                            && dlTrx.TrafficSource == trafficSource 
                            && (dlTrx.CreateDate >= dateToLog.Date && dlTrx.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1))
                            && dlTrx.Price > 0
                            && dlTrx.Price != null
                            && dlTrx.IsPaid);

                if (!postDownloadOrders.Any()) {
                    return;
                }

                // As above, this total ignores the sub-type filter applied below.
                totalDownloadRevenue = postDownloadOrders.Sum(q => q.Price);
                string subTypeString = subType.ToString();
                if (portalId == 387) {
                    if (subType.Equals(101) || subType.Equals(102)) {
                        postDownloadOrders = postDownloadOrders.Where(q => q.Remarks == subTypeString);
                    } else {
                        postDownloadOrders = postDownloadOrders.Where(q => q.Remarks == subTypeString || q.Remarks == null);
                    }

                    if (!postDownloadOrders.Any()) {
                        return;
                    }
                }

                // These two figures reflect the sub-type filter when the portal branch applied
                // one.
                paidDownloadRevenue = postDownloadOrders.Sum(q => q.Price);
                paidDownload = postDownloadOrders.Count();
            }
        }


    }
}
