namespace TalvoLio.Data.Enums
{
  public enum NotificationType
  {
    /// <summary>
    /// There are only two kinds, and no zero value is defined.
    /// </summary>
    NotificationBeforeRenew = 1,
    NotificationToMotivateToTopUp = 2
  }
}
