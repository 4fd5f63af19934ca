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
    DeletedByTelco
  }
}
