/*
 * Awards points for a paid download. Execute records a PaidDownload point transaction, tied to the
 * given transaction id, only when CheckCondition returns Success.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP
{
    public class PaidDownloadReward : SpAction
    {
        private int? transactionId;

        public PaidDownloadReward(int portalId, string msisdn, int? transactionId)
            : base(SPActionType.PaidDownload, portalId, msisdn)
        {
            this.transactionId = transactionId;
        }


        public enum Result
        {
            Success = 0,
            UserNotSubscribed = 1,
            PaymentPending = 2,
            InvalidTransaction = 3,
            SpDisabled = 4
        };

        public void Execute()
        {
            Result step = CheckCondition();
            if (step == Result.Success)
                SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.PaidDownload, transactionId, ActionDate);
        }


        /// <summary>
        /// Checks the download transaction first. A missing id or an unknown transaction gives
        /// InvalidTransaction, and an unpaid transaction gives PaymentPending. Only after that are
        /// the points flag and the subscription considered.
        /// </summary>
        private Result CheckCondition()
        {
            //Check if current download has transaction id (Paid Download)
            if (!transactionId.HasValue)
                return Result.InvalidTransaction;

            PreDownloadOrder download = DataAccess.GetDownloadTransaction(transactionId.Value);
            if (download == null)
                return Result.InvalidTransaction;

            if (!download.IsPaid)
                return Result.PaymentPending;

            //Check if user subscribed
            Subscription subscription = DataAccess.GetSubscription(PortalId, Msisdn);
            // The subscription is loaded before the points flag is tested, so that data call
            // happens even when the portal has points disabled.
            if (!SpEnabled)
                return Result.SpDisabled;

            if (subscription == null)
               return Result.UserNotSubscribed;

            // Portal 387 accepts any existing subscription whatever its status. Every other portal
            // requires Active, Suspended or PendingCancellation.
            if (PortalId == 387)
            {
                return Result.Success;
            }

            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Active
                && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Suspended
                && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.PendingCancellation)
                return Result.UserNotSubscribed;
            
            return Result.Success;
        }
    }
}
