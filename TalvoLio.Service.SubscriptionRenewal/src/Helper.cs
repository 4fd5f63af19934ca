/*
 * Returns a new ChargingResponse on each call, with a fixed ID and the description "Renewal
 * suspend expired user".
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Service.SubscriptionRenewal.Models;
using TalvoLio.Workflow;
using Quartz;
using Subscription = TalvoLio.Data.Ping.Subscription;

namespace TalvoLio.Service.SubscriptionRenewal
{
    public static class Helper
    {
        public static ChargingResponse AutoSuspendUser()
        {
            return new ChargingResponse() { ID = "100000", Description = "Renewal suspend expired user" };
        }
    }
}
