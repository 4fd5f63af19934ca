/*
 * Chooses the credit increment for one subscription: subscription type 3 always gets 1, a
 * suspended subscription gets the job's "CreditIncrementValue" parameter, and any other status
 * gets 1.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Quartz;
using Subscription = TalvoLio.Data.Ping.Subscription;

namespace TalvoLio.Service.SubscriptionRenewal.Custom
{
    public class SimpleCreditIncrement : CreditIncrementBase
    {
        public override int Get(Subscription subscription, IJobExecutionContext context, int portalId)
        {
            // Type 3 returns before the status lookup, so no data access happens for it.
            if (subscription.SubspType == 3)
                return 1;
            // When the parameter is absent, the value falls back to 1, and a suspended
            // subscription then also gets 1.
            var customValue = context.GetIntegerParameter("CreditIncrementValue") ?? 1;
            var subscriptionStatus = DataAccess.GetSubscriptionStatus(subscription);
            return subscriptionStatus == SubscriptionStatus.Suspended ? customValue : 1;
        }
    }
}
