namespace TalvoLio.Data.Enums
{
  public enum HardCodedChargingCode
  {
    /// <summary>
    /// Zero means charging is not hard-coded; any other value forces that result.
    /// </summary>
    NotHardCoded = 0,
    Success = 1,
    BalanceNotEnough = 2,
    Undefined = 3,
    Error = 4,
    Pending = 5,
    // The names callers use for "not hard-coded".
    None = NotHardCoded,
    Unknown = NotHardCoded,
    Template5k = 6,
    Template10k = 7,
    Ussd = 8,
    // Partner codes read by the web portal (045) and workflows 021, 031, 066, 068; no code gives their numbers.
    WEB = 9,
    Free = 10,
    ByPassCharging = 11,
    MP109 = 12,
    UseGameCredit = 13,
    HardCodedCodeForXl8ForAzim650WeeklyForHybrisResubscribeAndPlayNow = 14
  }
}
