namespace TalvoLio.Data.Enums
{
  public enum ActionTrackingType
  {
    Undefined = 0,
    Landing = 1,
    Pending = 2,
    Active = 3,
    FirstWeekFree = 4,
    PendingToActive = 5,
    FirstWeekFreeToActive = 6,
    FirstWeekFreeToPending = 7,
    FirstWeekFreeToSuspended = 8,
    /// <summary>
    /// The values skip ahead to separate groups: 20 and above are redirects, 30 is consent.
    /// </summary>
    RedirectingSubscribe = 20,
    RedirectingPpd = 21,
    RedirectingUnsubscribe = 22,
    AcceptTerms = 30,
    // Partner and billing-page steps read by DataAccess.GetPartnerInfo; no code gives their numbers.
    RequestPartnerChargingDuration = 40,
    ShowBilling6 = 41,
    // Partner conversion events that the tracking parts post back; no code gives their numbers.
    InstallCompleted = 50,
    PartnerClickInstallCompleted = 51,
    JsCallbackEvent = 52,
    LoadCompletion = 53,
    Sale = 54,
    Lead = 55,
    Action = 56,
    InAppPurchase = 57,
    PAIDSUCCESS = 58,
    PAIDFAILURE = 59,
    COMPLETE = 60,
    Opened = 61,
    Activated = 62,
    AddToCartApproved = 63,
    OfferApproved = 64,
    Registration = 65,
    Transaction = 66,
    TransactionApproved = 67,
    TransactionApprovedConfirmed = 68,
    KonnektivSuccess = 69,
    Possible = 70,
    CommissionTracking = 71,
    SalesTracking = 72,
    SubscriptionActive = 73,
    SubscriptionPending = 74,
    SubscriptionUnsubscribed = 75,
    // The incoming SMS logged by the Viettel MO receiver (010); no code gives its number.
    MO = 76,
    // Page and conversion steps logged by the web portal (045), renewal (037), Plasma (021) and Lorrolia (068); no code gives their numbers.
    ButtonAction = 77,
    Success = 78,
    MyAccount = 79,
    MobilePageView = 80,
    AocToLorroliaForSubscription = 81,
    AocToLorroliaForPurchase = 82,
    Subscribe = 83,
    ConversionToPendingChargingPendingForAuth = 84,
    ConversionSusbcribeSuccessful = 85,
    AuthenticationSoftNumberErrorKilledUser = 86,
    ConversionFromPendingCharging = 87,
    Error = 88
  }
}
