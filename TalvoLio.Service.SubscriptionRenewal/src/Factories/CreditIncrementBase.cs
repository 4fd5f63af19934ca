/*
 * Abstract base for credit increments such as SimpleCreditIncrement, leaving Get for subclasses to
 * implement.
 */
using TalvoLio.Data.Ping;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public abstract class CreditIncrementBase : ICreditIncrement
    {
        public abstract int Get(Subscription subscription, IJobExecutionContext context, int portalId);
    }
}
