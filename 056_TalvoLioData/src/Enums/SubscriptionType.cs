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
    Renewal=10,

    // specific to operators
    XL=100,
    Indosat=101,
    Telkomsel=102,
    // day packs read by SubscriptionHelper (2, 3 and 7 days); no code gives their numbers
    AL_P_2=103,
    AL_P_3=104,
    AL_P_7=105
  }
}
