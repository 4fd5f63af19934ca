/*
 * Awards free-download points. The constructor uses the subscription passed in, or loads one by
 * portal and MSISDN when null is passed. Execute records a FreeDownload point transaction, tied to
 * the optional transaction id, only when CheckCondition returns Success.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP
{
    public class FreeDownloadReward : SpAction
    {

        private Subscription subscription;
        private int? transactionId;

        public FreeDownloadReward(int portalId, string msisdn, Subscription subscription, int? transactionId)
            : base(SPActionType.FreeDownload, portalId, msisdn)
        {
            this.subscription = subscription != null ? subscription : DataAccess.GetSubscription(portalId, msisdn);
            this.transactionId = transactionId;
        }

        public void Execute()
        {
            Result step = CheckCondition();
            if (step == Result.Success)
                SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.FreeDownload, transactionId, ActionDate);
        }

        /// <summary>
        /// Runs its checks in order and returns at the first failure. The checks are: points
        /// disabled for the portal, no subscription, a status other than Active, Suspended or
        /// PendingCancellation, and a subscription younger than three calendar months. For example,
        /// a subscription created 80 days before the current time still returns Timeout.
        /// </summary>
        private Result CheckCondition()
        {
            if (!SpEnabled)
                return Result.SpDisabled;

            //Check if user subscribed
            if (subscription == null)
                return Result.UserNotSubscribed;

            //Check if subscription is OK
            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Active
                && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Suspended
                && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.PendingCancellation)
                return Result.UserNotSubscribed;

            //Check if 3 months passed after subscription date
            if (subscription.CreateDate.AddMonths(3) > System.DateTime.Now)
                return Result.Timeout;
            return Result.Success;
        }

    }
}
