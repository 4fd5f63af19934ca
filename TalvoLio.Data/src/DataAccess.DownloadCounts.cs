/*
 * Counts a portal's download orders over time windows, and looks up the subscription type and
 * price for a subscriber. Each method opens its own PingEntities context, runs its queries and
 * disposes the context before returning, so calls share no state. The counting methods differ only
 * in the price and paid filters, the time window and the source set they query.
 * GetSubscriptionType goes from an order to its subscription, and GetSubscriptionPrice combines a
 * price row with an optional top-to-bottom amount.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Always returns DateToLog + 1 Date
        /// </summary>
        public static int GetFreeDownloads(int portalId, DateTime dateToLog)
        {
            using (var db = new PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // Both bounds are inclusive and start from the date part only. For a dateToLog of
                // 10:30 on a given day, the window runs from 00:00 that day up to and including
                // 00:00 the next day. Only paid, zero-price orders are counted.
                return (from dlTrx in db.PreDownloadOrders
                        where dlTrx.PortalID == portalId 
                            && dlTrx.CreateDate >= dateToLog.Date
                            && dlTrx.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1)
                            && dlTrx.Price == 0
                            && dlTrx.IsPaid == true
                        select dlTrx).Count();
            }
        }
        
        /// <summary>
        /// Always returns DateToLog + 1 Date
        /// </summary>
        public static int GetFreeDownloads(int portalId, string trafficSource, DateTime dateToLog)
        {
            using (var db = new PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // Queries the traffic-source view rather than PreDownloadOrders so the count can
                // also be filtered by trafficSource. The date window and the price and paid
                // filters match the overload above.
                return (from dlTrx in db.ViewPreDownloadTrafficSources
                        where dlTrx.PortalID == portalId
                            && dlTrx.TrafficSource == trafficSource
                            && dlTrx.CreateDate >= dateToLog.Date
                            && dlTrx.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1)
                            && dlTrx.Price == 0
                            && dlTrx.IsPaid == true
                        select dlTrx).Count();
            }
        }

        public static int GetSuccessfulPPDNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var db = new PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // The window ends at checkedTime and reaches back durationInHours, both ends
                // inclusive. For example, checkedTime 14:00 and duration 6 gives 08:00 to 14:00.
                // Only paid orders with a price above zero are counted.
                return (from dlTrx in db.PreDownloadOrders
                        where dlTrx.PortalID == portalId
                            && dlTrx.CreateDate >= EntityFunctions.AddHours(checkedTime, -durationInHours)
                            && dlTrx.CreateDate <= checkedTime
                            && dlTrx.Price > 0
                            && dlTrx.IsPaid == true
                        select dlTrx).Count();
            }
        }

        public static int GetDLbyCreditNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var db = new PingEntities())
            {
                db.PreDownloadOrders.MergeOption = System.Data.Objects.MergeOption.NoTracking;
                // Uses the same hour window as GetSuccessfulPPDNumber but counts paid zero-price
                // orders, leaving out those whose Remarks equal "Free Game".
                return (from dlTrx in db.PreDownloadOrders
                        where dlTrx.PortalID == portalId
                            && dlTrx.CreateDate >= EntityFunctions.AddHours(checkedTime, -durationInHours)
                            && dlTrx.CreateDate <= checkedTime
                            && dlTrx.Price == 0
                            && dlTrx.IsPaid == true
                            && dlTrx.Remarks != "Free Game"
                        select dlTrx).Count();
            }
        }

        public static Enums.SubscriptionType GetSubscriptionType(int transactionId)
        {
            using (var db = new PingEntities())
            {
                // SingleOrDefault throws if more than one order has this transaction id. If none
                // does, it returns null, which the next check turns into an ApplicationException.
                var subscription = db.PreDownloadOrders.Where(p => p.TransactionID == transactionId).SingleOrDefault();
                if (subscription == null)
                    throw new ApplicationException(String.Format("GetSubscriptionType: Cannot find predownloadOrder with Id = [{0}]", transactionId));

                // The subscription is found through the order's portal and Msisdn, not through the
                // transaction id.
                var sub = DataAccess.GetSubscription(subscription.PortalID, subscription.Msisdn);
                if (sub == null)
                    throw new ApplicationException(String.Format("GetSubscriptionType: Cannot find subscription with portalid = [{0}] msisdn = [{1}]", subscription.PortalID, subscription.Msisdn));

                return DataAccess.GetSubscriptionType(sub);
            }
        }

        public static Price GetSubscriptionPrice(int portalId, int subscriptionTypeId, string msisdn, bool renewal = false, bool useTopToBottom = false)
        {
            // Because of short-circuit evaluation, the portal is only loaded when useTopToBottom
            // is true.
            bool useTop = useTopToBottom && DataAccess.GetPortal(portalId).IsTopToBottomActivated;

            using (var db = new PingEntities())
            {
                var prices = db.GetSubscriptionPrice(portalId, subscriptionTypeId);
                // Only the first returned price row is used. If there are no rows, the method
                // returns null without looking at the top-to-bottom amount.
                var res = prices.FirstOrDefault();
                if (res == null)
                    return null;

                decimal topPrice = 0;
                if (useTop)
                    topPrice = TopToBottom.GetTopToBottomAmount(portalId, msisdn, renewal);

                // Logs topPrice, which is still 0 when top-to-bottom is not in use.
                log.DebugFormat("Subscription amount [{0}]", topPrice);

                // The currency always comes from the price row, even when the amount comes from
                // the top-to-bottom lookup.
                return new Price
                {
                    Amount = useTop ? topPrice : res.Amount,
                    Currency = res.Currency.Trim(),
                };
            }
        }
    }
}
