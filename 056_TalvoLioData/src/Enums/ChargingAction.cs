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
  }
}
