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
    ShowBilling6 = 41
  }
}
