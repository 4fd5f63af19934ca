/*
 * Contract returning how many credits a renewal grants a subscription on a portal.
 */
using TalvoLio.Data.Ping;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ICreditIncrement
    {
        int Get(Subscription subscription, IJobExecutionContext context, int portalId);
    }
}
