using System;
using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.Helpers.SP
{
    /// <summary>
    /// Written for the build (no part held it; 025 Default.SubscribePortal.Subscribe uses it): points
    /// for a newly created subscription, in the way of SubscriptionRenewalReward. The caller grants it
    /// whenever a subscription was created (active, pending or redirecting), so only the portal's
    /// point switch is checked.
    /// </summary>
    public class NewSubscriptionReward : SpAction
    {
        private int? transactionId;

        public NewSubscriptionReward(int portalId, string msisdn, byte subscriptionStatus, DateTime actionDate, int? transactionId)
            : base(SPActionType.NewSubscription, portalId, msisdn, actionDate)
        {
            this.transactionId = transactionId;
        }

        public Result Execute()
        {
            Result result = this.CheckCondition();
            if (result == Result.Success)
            {
                SPDataAccess.CreatePointTransaction(this.PortalId, this.Msisdn, PointTransactionType.NewSubscription, transactionId, this.ActionDate);
            }
            return result;
        }

        private Result CheckCondition()
        {
            if (!this.SpEnabled)
            {
                return Result.SpDisabled;
            }
            return Result.Success;
        }

        public enum Result
        {
            Success = 0,
            SpDisabled
        }
    }
}
