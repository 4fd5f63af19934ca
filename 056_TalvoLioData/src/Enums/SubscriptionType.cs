namespace TalvoLio.Data.Enums
{
  public enum SubscriptionType
  {
    NotDefined=0,
    Weekly,
    Monthly,
    DailyMicroCharge,
    TwiceWeekly,
    Other=8,
    UnlimitedDownload=9,

    // specific to operators
    XL=100,
    Indosat=101,
    Telkomsel=102
  }
}
