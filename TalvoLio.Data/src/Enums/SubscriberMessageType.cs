/*
 * Marked Obsolete, so each use warns; numbering starts at 1, so AlreadyMember is 6.
 */
namespace TalvoLio.Data.Enums
{
  using System;

  [Obsolete("Like no one is using this thing.")]
  public enum SubscriberMessageType
  {
    CreateSubscription = 1,
    RenewSubscription,
    Charge,
    CancelSubscription,
    RenewalReminder,
    AlreadyMember
  }  
}
