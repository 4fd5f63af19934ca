/*
 * Decides how many points a user earns for subscriptions, renewals, paid and free downloads, daily
 * visits and referrals. Most methods switch on the portal id: one listed portal has its own
 * amounts and all other portals get the default. Paid downloads on that portal are scored by
 * looking up the download order's price.
 */
using System;
using TalvoLio.Data.Ping;

namespace TalvoLio.Data
{
    public class PointReward
    {
        public const int ForIntroducer = 50;
        public const int ForIntroducee = 50;

        public static int GetPointForNewSubscription(int portalId)
        {
            switch (portalId)
            {
                case 387:
                    return 10;
                default:
                    return 20;
            }
        }
        public static int GetPointForSubscriptionRenew(int portalId, int? transactionId)
        {
            switch (portalId)
            {
                case 387:
                    return 2;
                default:
                    return 20;
            }
        }
        public static int GetPointForMonthlySubscription(int portalId)
        {
            switch (portalId)
            {
                case 387:
                    return 0;
                default:
                    return 200;
            }
        }

        public static int GetPointForPaidDownload(int portalId, int? transactionId)
        {
            switch (portalId)
            {
                case 387:
                    return GetPointByDownloadTransaction(transactionId);
                default:
                    return 20;
            }
        }
        public static int GetPointByDownloadTransaction(int? transactionId)
        {
            // With no transaction id, or no order found for it, the award falls back to 5 points.
            if (!transactionId.HasValue) return 5;
            PreDownloadOrder transaction = DataAccess.GetDownloadTransaction(transactionId.Value);
            if (transaction == null) return 5;
            // The price is converted to int so it can be matched against the whole-number cases
            // below. For example, an order priced 16500 yields 20 points.
            int iPrice = Convert.ToInt32(transaction.Price);
            return GetPointByTransactionPrice(iPrice);
        }
        /// <summary>
        /// Only 15000 and 16500 earn 20 points; 5000, 5500 and any other price earn 5.
        /// </summary>
        public static int GetPointByTransactionPrice(int price)
        {
            switch (price)
            {
                case 5000:
                case 5500:
                    return 5;
                case 15000:
                case 16500:
					return 20;
                default:
                    return 5;
            }
        }

        public static int GetPointForDailyVisit(int portalId)
        {
            switch (portalId)
            {
                case 387:
                    return 0;
                default:
                    return 1;
            }
        }
        public static int GetPointForFreeDownload(int portalId)
        {
            switch (portalId)
            {
                case 387:
                    return 0;
                default:
                    return 10;
            }
        }
    }
}
