/*
 * Decides and records the monthly visit reward. The caller supplies the subscription, the action
 * date and the loyalty system start date. Execute runs CheckCondition and records a MonthlyVisit
 * point transaction only on Success. It returns the outcome so the caller can see why a reward was
 * withheld.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP
{
    public class MonthlyReward : SpAction
    {

        private Subscription subscription;
        private DateTime testedDate;
        private DateTime loyaltySystemStartDate;

        public MonthlyReward(int portalId, string msisdn, Subscription subscription, DateTime actionDate, DateTime loyaltySystemStartDate)
            : base(SPActionType.MonthlyVisit, portalId, msisdn, actionDate)
        {
            this.subscription = subscription;
            this.loyaltySystemStartDate = loyaltySystemStartDate;
        }

        public enum Result
        {
            Success = 0,
            AlreadyReceivedPoint = 1,
            UserTooRecent = 2,
            UserNotSubscribed = 3,
            UserNotEligible = 4,
            SpDisabled = 5
        };

        public Result Execute()
        {
            Result step = CheckCondition();
            if (step == Result.Success)
                SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.MonthlyVisit, null, ActionDate);
            return step;
        }

        /// <summary>
        /// Runs its checks in order and returns at the first failure. The checks are: points
        /// disabled, fewer than 56 days since the loyalty system started, a subscription created
        /// after the freeze date, a status other than Active, a monthly point already received for
        /// this date, and fewer than 9 charges counted from 57 days before the action date. A null
        /// subscription throws here, because the constructor does not load one.
        /// </summary>
        private Result CheckCondition()
        {
            if (!SpEnabled) 
                return Result.SpDisabled;

            // No reward is given before 56 days have passed since the loyalty system started
            if (ActionDate.Date < loyaltySystemStartDate.Date.AddDays(56))
                return Result.SpDisabled;

            // The freeze date is 56 days before the action date, truncated to midnight. For an
            // action on day 100, the freeze date is day 44. A subscription created on day 45
            // returns UserTooRecent, and one created on day 44 passes.
            DateTime freezeDate = ActionDate.AddDays(-56).Date;

            //Check if user subscribed
            if (subscription.CreateDate.Date > freezeDate)
                return Result.UserTooRecent;

            //Check if subscription is OK
            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Active)
                return Result.UserNotSubscribed;

            if (SPDataAccess.IsMonthlyPointReceived(PortalId, Msisdn, this.ActionDate))
                return Result.AlreadyReceivedPoint;

            // The billing window starts one day before the freeze date.
            var testStart = ActionDate.Date.AddDays(-57); //57 Days before
            var nbBilling = DataAccess.SubscriberHasBeenChargedNbTimesInTimeFrame(PortalId, Msisdn, testStart, false);

            //Check if user eligible
            if (nbBilling < 9)
                return Result.UserNotEligible;

            return Result.Success;
        }
    }
}
