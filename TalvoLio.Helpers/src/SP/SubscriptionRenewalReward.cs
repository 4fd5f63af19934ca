/*
 * Records a renewal point transaction for a subscriber when the SP feature is enabled, and returns
 * whether it did.
 */
using TalvoLio.Data;
using System;
using TalvoLio.Data.Models;

namespace TalvoLio.Helpers.SP
{
    public class SubscriptionRenewalReward : SpAction
    {
        /// <summary>
        /// Can be null; it is passed unchanged to the point transaction as its reference.
        /// </summary>
        private int? transactionId;

        public SubscriptionRenewalReward(int portalId, string msisdn, DateTime actionDate, int? transactionId)
            : base(SPActionType.RenewSubscription, portalId, msisdn, actionDate)
        {
            this.transactionId = transactionId;
        }

        public Result Execute()
        {
            Result result = this.CheckCondition();
            // A transaction is written only on Success; SpDisabled returns without writing
            // anything.
            if (result == SubscriptionRenewalReward.Result.Success)
            {                
                SPDataAccess.CreatePointTransaction(this.PortalId, this.Msisdn, PointTransactionType.RenewSubscription, transactionId, this.ActionDate);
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
            /// <summary>
            /// Implicitly 1.
            /// </summary>
            SpDisabled
        }
    }
}
