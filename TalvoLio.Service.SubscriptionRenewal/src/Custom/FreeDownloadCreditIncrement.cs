/*
 * Always returns 1, whatever subscription, job context or portal it is given, so every call yields
 * a credit increment of one.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Quartz;
using Subscription = TalvoLio.Data.Ping.Subscription;

namespace TalvoLio.Service.SubscriptionRenewal.Custom
{
    public class FreeDownloadCreditIncrement : CreditIncrementBase
    {
        public override int Get(Subscription subscription, IJobExecutionContext context, int portalId)
        {
            return 1;
        }
    }
}
