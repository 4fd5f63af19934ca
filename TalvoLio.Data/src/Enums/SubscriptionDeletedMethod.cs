namespace TalvoLio.Data.Enums
{
  public enum SubscriptionDeletedMethod
  {
    /// <summary>
    /// Undefined is 0, and the others follow in declaration order, so inserting a member renumbers
    /// the rest.
    /// </summary>
    Undefined,
    Portal,
    MOMessage,
    SupportTool,
    SystemCancelAfterXDays,
    SystemCancelDirectly,
    ManuallyInDb,
    Other,
    UnitTest,
    DeletedByTelco,
    USSD,
    // Read by the web portal (045) and parts 021, 041, 046, 049, 058; they follow in declaration order.
    User,
    DeliveryNotificationStatusNotOk,
    Api,
    BalanceNotEnough,
    PARTNER,
    SivVerification,
    UnsuccessfulCharge
  }
}
