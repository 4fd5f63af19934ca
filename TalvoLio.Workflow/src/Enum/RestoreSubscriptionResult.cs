/*
 * Outcomes of restoring a subscription, including expiry and a banned MSISDN.
 */
namespace TalvoLio.Workflow.Enum
{
    public enum RestoreSubscriptionResult
    {
        SubscriptionRestored,
        SubscriptionExpired,
        SubscriptionExist,
        MsisdnIsBanned,
        Failed
    }
}
