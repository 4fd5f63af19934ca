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
    Otp,
    Ussd,
    // Read by the web portal (045) and parts 021, 041, 046, 055; they follow in declaration order.
    PUSHWap,
    Portal,
    WEB,
    User,
    ReceiveDeliveryNotification,
    Api,
    MobilePaymentService,
    PARTNER_INITIATE,
    WAPOperation
  }
  
}
