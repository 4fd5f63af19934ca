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
    AL_P_7=105,
    // MO subscriptions of the Viettel (010) and ZENLARIX (012) receivers; no code gives their numbers
    Brand=106,
    MobileSubscription=107,
    // Plans read by the web portal (045) and parts 031, 052, 058, 066; no code gives their numbers.
    // The Indonesian portals 427 and 429 subscribe by carrier (DAPortal.GetTelecomId): their plans
    // are the carriers' types, as their SMS texts tell (XL's stop code *123*66#, Indosat's *123*44#).
    Percobaan = XL,
    Reguler = Indosat,
    // GardeLor's (020) plan: weekly, as its RenewSubscription prices each period with the weekly price
    Subscription = Weekly,
    PayPerGame = 111,
    Pilot = 112,
    DEFAULT = XL,
    FTEU_EACLUB_DAILYGAME = Indosat
  }
}
