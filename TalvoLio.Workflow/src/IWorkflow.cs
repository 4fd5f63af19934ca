/*
 * Declares the outcome codes for the subscribe, unsubscribe and resubscribe operations. It also
 * declares the workflow interface that exposes one subscription machine and one purchase machine.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;

namespace TalvoLio.Workflow
{
    /// <summary>
    /// Members have implicit values starting at 0 in declaration order. Inserting or reordering
    /// members therefore changes the numbers of later members, which matters wherever the values
    /// are stored or compared as integers.
    /// </summary>
    public enum SubscribeResult
    {
        SubscriptionCreated,
        SubscriptionCreatedRedirectingToMps,
        SubscriptionCreatedButBalanceNotEnough,
        PendingSubscriptionCreated,
        AlreadySubscribed,
        SubscribedForLessThanAWeek,
        SubscribedForLessThan15Days,
        ChargingError,
        BlockedMsisdn,
        BalanceNotEnoughPendingNotAllowed,
        AwaitingUserConfirmation
    }

    public enum UnsubscribeResult
    {
        UnsubscribedSuccessfully,
        UnsubscribedSuccessfullyButSmsNotReceived,
        UserIsNotASubscriber,
        GeneralError,
        // Returned by Default.SubscribePortal.Unsubscribe when a portal's
        // ExecuteBeforeUnSubscribeSpecificPart aborts the unsubscription.
        NoNeedToUnsubscribe
    }

    public enum ResubscribeResult
    {
        NoSubscriptionOrActiveSubscription,
        ChargingError,
        SubscriptionResubscribed
    }

    public interface IWorkflow
    {

        /// <summary>
        /// Implementations are created by WorkflowFactory with the portal settings.
        /// </summary>
        ISubscribePortal SubscribePortalMachine { get;  }
        /// <summary>
        /// Paired with SubscribePortalMachine, this gives callers the purchase side of the same
        /// workflow.
        /// </summary>
        IPurchaseGame PurchaseGameMachine { get; }
    }
}
