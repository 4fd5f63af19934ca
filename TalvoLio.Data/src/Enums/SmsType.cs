/*
 * Short type codes stored as message-type strings, e.g. "MO" for MobileOriginating. As consts,
 * they are compiled into callers.
 */
namespace TalvoLio.Data.Enums
{
  public static class SmsType
  {    
    public const string MobileOriginating = "MO";
    public const string MobileTerminating = "MT";
    public const string FreeMobileTerminating = "FTEU";
    public const string WapPush = "WP";
    public const string DeliveryNotification = "DN";
    public const string UssdOriginating = "USSD";
  }
}
