/*
 * Codes for notices about a purchase or subscription. Invalid is -1 and real codes run 1 to 12, so
 * the default 0 names no member.
 */
namespace TalvoLio.Data.Enums
{
  public enum NotificationCode
  {
    Invalid = -1,
    PurchaseWait = 1,
    SubscribeWait = 2,
    SubscribedForLessThanAWeek = 3,
    SubscribedForLessThan15Days=4,
    BalanceNotEnoughPendingNotAllowed=5,
    MsisdnBanned = 6,
    AwaitingUserConfirmation = 7,
    LoginMessageSent = 8,
    ProcessingTransaction=9,
    RegistrationCompleted = 10,
    NewSubscriptionDisabled = 11,
    CannotSubscribeIphoneUser = 12

  }
}
