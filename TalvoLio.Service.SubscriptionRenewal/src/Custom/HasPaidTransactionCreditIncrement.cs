/*
 * Decides how many credits a renewal grants: 1 by default, or the job's CreditIncrementValue
 * parameter for a subscription in grace status. The checks run in order: introductory subscription
 * type, a missing parameter, a parameter of 1, then a non-grace status, and each returns 1. Portal
 * ID 19 then takes the parameter outright.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Custom
{
    public class HasPaidTransactionCreditIncrement : CreditIncrementBase
    {
        private const int IntroductoryPeriodSubscriptionType = 3;

        public override int Get(Subscription subscription, IJobExecutionContext context, int portalId)
        {
            if (subscription.SubspType == IntroductoryPeriodSubscriptionType)
                return 1;

            var creditIncrementValue = context.GetIntegerParameter("CreditIncrementValue");
            if (!creditIncrementValue.HasValue)
                return 1;

            if (creditIncrementValue == 1)
                return 1;

            var status = DataAccess.GetSubscriptionStatus(subscription);
            if (status != SubscriptionStatus.Grace)
                return 1;

            if (portalId == 19)
                return creditIncrementValue.Value;

            // has paid introductory
            return DataAccess.GetSubscriptionIndexHasBeenSubscribed(portalId, subscription.Msisdn)
                       ? 1
                       : creditIncrementValue.Value;
        }
    }
}
