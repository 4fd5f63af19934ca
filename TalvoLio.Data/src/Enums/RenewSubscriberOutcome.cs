/*
 * Results a renewal run can give for a subscriber, numbered 0 to 24 with no gaps. The names group
 * them into Success_ outcomes, RescheduleSubscriptionForTomorrow_ retries,
 * SystemAutoCancelSubscription_ and AutoCancel cancellations, and stops such as
 * ExecutionStoppedBecauseTooLate. Success_New_Subscriber is 0, so an unset value reads as a
 * success, not as Undefined (13).
 */
namespace TalvoLio.Data.Enums
{
  public enum RenewSubscriberOutcome
  {
    Success_New_Subscriber = 0,
    Success_Renew_Subscriber = 1,
    Success_Pending_TryMicroChargeTomorrow = 2,
    RescheduleSubscriptionForTomorrow_InsufficientFunds = 3,
    RescheduleSubscriptionForTomorrow_MsisdnNotAvailable = 4,
    RescheduleSubscriptionForTomorrow_TwoWayBlocked = 5,
    SystemAutoCancelSubscription_AfterXDays = 6,
    SystemAutoCancelSubscription_MSISDN_not_registered = 7,
    SystemAutoCancelSubscription_OwnerChanged = 8,
    Error = 9,
    ExecutionStoppedBecauseTooLate = 10,
    ExecutionStoppedManuallyFromDB = 11,
    MsisdnBlocked = 12,
    Undefined = 13,
    NothingToDo = 14,
    FWFcreditIncrement = 15,
    ContinueToRunRenewal=16,
    // Outcomes read by the renewal services (037, 058); no code gives their numbers.
    RenewalFailure = 17,
    ShouldNotGiveValueDoNotRenew = 18,
    AutoCancelInsufficient = 19,
    AutoCancelInsufficientCancellation = 20,
    AutoCancelInsufficientOptin = 21,
    FailureRetryLaterInsufficientX5 = 22,
    FailureRetryLaterServiceBarred = 23,
    OthersFWF = 24
  }
}
