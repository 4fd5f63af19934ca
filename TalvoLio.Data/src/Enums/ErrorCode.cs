namespace TalvoLio.Data.Enums
{
  public enum ErrorCode
  {
    /// <summary>
    /// The codes come in ranges: the low values and 401 concern balance, the 1000s charging, the
    /// 2000s and 4000s detection, the 5000s content, the 6000s cookies, and 7000 and 8000 requests.
    /// </summary>
    UndefinedError = -1,
    BalanceNotEnough = 1,
    SubscriptionFailed = 2,          
    BalanceNotEnough401 = 401,
    PaymentTransactionFailedDefaultError = 1000,
    InvalidOperatorMsisdnForCharging = 1001,
    ChargingTimeout = 1002,
    IllegalOperation = 1003,
    NotEnoughCredits = 1004,
    TransactionInvalid = 1005,
    PhoneNumberNotDetected = 2023,
    /// <summary>
    /// This is a second number for the same condition, so both values have to be handled.
    /// </summary>
    PhoneNumberNotDetected2 = 4010,
    HandsetNotSupported = 4461, 
    BugOfHack = 5001,
    InvalidInactiveOrIllegibleContent = 5002,
    TooManyDownload = 5577,
    CockiesNotSupportedyBrowser = 6001,
    CookiesNotEnabled = 6002,
    InvalidUrl = 7000,    
    DownloadFailedNotPaidYet = 8000,
    // Codes the web ErrorController shows; the numbers are those of their Error_NNNN resources (some share a number with a code above). Codes with no resource number follow 8000.
    FailedToFetchOnboardingHandset = 1000,
    IPAddressBlocked = 1001,
    ReditectLogic = 1002,
    MsisdnMustNotBeNull = 1003,
    FailedToReadLayoutFromDb = 2223,
    Msisdn4000Null = 4000,
    ServiceNameNotRecognized = 4010,
    UserSubscriptionExceededMaxAttempts = 4461,
    InternalAppError = 5002,
    SubscriptionIssue = 5577,
    InvalidMsisdn = 8001,
    InvalidMsisdnVelrania = 8002,
    AnonymousUsePointData = 8003
  }
}
