namespace TalvoLio.Data.Enums
{
  public enum NotificationType
  {
    /// <summary>
    /// There are only two kinds, and no zero value is defined.
    /// </summary>
    NotificationBeforeRenew = 1,
    NotificationToMotivateToTopUp = 2,
    // Read by the renewal notifier (058); no code gives their numbers.
    PurchaseCredits = 3,
    Welcome = 4
  }
}
