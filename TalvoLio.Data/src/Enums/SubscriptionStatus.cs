namespace TalvoLio.Data.Enums
{
  public enum SubscriptionStatus
  {
    /// <summary>
    /// The values run from 1 to 5, Grace is set to 7, and 6 has no name.
    /// </summary>
    Active=1, 
    Suspended, 
    Pending, 
    FirstWeekFree, 
    NotSubscribed,
    Grace = 7,
    // Read by DataAccess, 001 and 064; no code gives their numbers, so they follow Grace.
    PendingCancellation = 8,
    Expired = 9,
    Success = 10,
    Trial = 11,
    Bonus = 12,
    // Read by the web portal (045), renewal (037) and Smart (049); no code gives their numbers.
    PendingOnDispatch = 13,
    Failed = 14,
    LandingPageNotActive = 15,
    PendingSync = 16
  }
}
