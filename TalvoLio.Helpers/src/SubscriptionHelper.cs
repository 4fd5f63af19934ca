/*
 * Works out the date a subscription's charging failure counts from, and the expiry date that one
 * successful charge buys for each subscription type. GetChargingFailureThatStartedItAll reads the
 * status from DataAccess. For any status other than NotSubscribed, Active or Suspended, it finds
 * the latest paid renewal and passes that time to GetSuccessfulExpiryDate.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Enums;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Helpers
{
    public static class SubscriptionHelper{

        /// <summary>
        /// Get the date of the charging failure that started it all 
        /// </summary>
        /// <param name="subscription"></param>
        /// <returns></returns>
        public static DateTime GetChargingFailureThatStartedItAll(Subscription subscription, bool logDuration)
        {
            //User is unsubscribed
            if (DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.NotSubscribed)
                return subscription.CreateDate;

            //User is Active, washouted or grandfathered
            //In any of these 3 cases we don't care of past failures.
            if (DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.Active
                || DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.Suspended)
                return DateTime.Now;
 
            //User is Unsub with access
            SubscriberTransaction lastSuccessfulTransaction = DataAccess.GetLatestPaidSubscriberTransaction(subscription.PortalID, subscription.Msisdn, subscription.CreateDate, SubscriberTransactionType.RenewSubscription, logDuration);

            // When no paid renewal exists since the subscription was created, the creation date is
            // used as the last successful charge.
            DateTime lastSuccessfulTransactionTimeUtc = (lastSuccessfulTransaction == null ? subscription.CreateDate : lastSuccessfulTransaction.DateTime);
            return GetSuccessfulExpiryDate(DataAccess.GetSubscriptionType(subscription), lastSuccessfulTransactionTimeUtc);
        }

        /// <summary>
        /// Adds the period one charge covers and truncates the result to midnight. For example, a
        /// Weekly charge at 15:30 on day 10 expires at 00:00 on day 17. Monthly uses AddMonths, so
        /// a charge on the 31st followed by a 30-day month expires on the 30th.
        /// </summary>
        public static DateTime GetSuccessfulExpiryDate(SubscriptionType subType, DateTime time)
        {
            switch (subType)
            {
                case SubscriptionType.Weekly:
                    return time.AddDays(7).Date;

                case SubscriptionType.Monthly:
                    return time.AddMonths(1).Date;

                case SubscriptionType.DailyMicroCharge:
                    return time.AddDays(1).Date;

                // TwiceWeekly shares its 3-day period with AL_P_3, Indosat and Telkomsel.
                case SubscriptionType.TwiceWeekly:
                    return time.AddDays(3).Date; 

                case SubscriptionType.AL_P_2: 	// 2-day pack
                    return time.AddDays(2).Date; 

                case SubscriptionType.AL_P_3: 	// 3-day pack
                    return time.AddDays(3).Date;

                case SubscriptionType.AL_P_7: 	// 7-day pack
                    return time.AddDays(7).Date;

                case SubscriptionType.XL:
                    return time.AddDays(2).Date;

                case SubscriptionType.Indosat:
                case SubscriptionType.Telkomsel:
                    return time.AddDays(3).Date;

                default:
                    // Any other type throws NotImplementedException, so every subscription type in
                    // use needs a case here.
                    throw new NotImplementedException(string.Format("GetChargingFailureThatStartedItAll Undefined for SubscriptionType {0}", subType));
            }

        }
    }

}
