namespace TalvoLio.Data.Enums
{
  public enum ChargingAction
  {
    /// <summary>
    /// Zero is Subscribe, so an unset field reads as a subscribe action.
    /// </summary>
    Subscribe = 0,
    CancelSubscription = 1,
    Renew = 2,
    BuyGame = 3,
    Payment = 4,
    SendFreeMessage = 5,
    Pending = 6,
    CheckTimeOut = 7,
    // Used by the charging and workflow parts; no code gives their numbers, so they follow.
    ActualCharging = 8,
    CancelSubscribe = 9,
    Content = 10,
    Download = 11,
    FirstSubscription = 12,
    GracePeriodChargingRetryDone = 13,
    GracePeriodChargingRetryDoneNewUser = 14,
    InteractiveNotification = 15,
    ManualChargingDone = 16,
    MonthFee = 17,
    Notification = 18,
    ProcessUnsubscription = 19,
    Purchase = 20,
    RenewDay = 21,
    ResendGracePeriodToken = 22,
    ResubscribeWithinGrace = 23,
    Resubscription = 24,
    SendConfirmation = 25,
    Subscription = 26,
    Unsubscription = 27,
    // Used by the web portal (045), renewal (037), workflows and the Smart SMS part (030); no code gives their numbers.
    None = 28,
    Charge = 29,
    InitialConsent = 30,
    OneTime = 31,
    Play = 32,
    ResendLogin = 33,
    Reserve = 34
  }
}
