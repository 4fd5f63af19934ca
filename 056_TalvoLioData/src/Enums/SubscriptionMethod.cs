namespace TalvoLio.Data.Enums
{
  public enum SubscriptionMethod
  {
    /// <summary>
    /// Wap is 0 and the values follow declaration order, so keep the order as it is.
    /// </summary>
    Wap, 
    ShortCodeSms,
    UnitTest,
    EWallet,
    Otp
  }
  
}
