/*
 * Transaction kinds numbered 1 to 8 in order, with MO as 8, then RenewFWF given 9 explicitly.
 */
namespace TalvoLio.Data.Enums
{
  using TalvoLio;

  public enum SubscriberTransactionType
  {
    NewSubscription=1,
    RenewSubscription, 
    CancelSubscription, 
    MicroCharge, 
    FirstWeekFree,
    RedeemPoint,
    RestoreSubscription,
    MO,
    // Read by the renewal service (058).
    RenewFWF = 9
  } 

}
