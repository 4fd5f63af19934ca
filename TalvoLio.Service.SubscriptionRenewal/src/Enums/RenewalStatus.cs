/*
 * Enumerates renewal states: in progress, failure, abort, postponement without message,
 * completion.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Enums
{
    public enum RenewalStatus
    {
        InProgress,
        Failure,
        Aborted,
        PostponedNoMessage,
        Complete
    }
}
