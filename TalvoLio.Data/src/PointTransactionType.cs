/*
 * Point transaction kinds numbered 1 to 13. They share SPActionType's names but split its
 * Introduce into Introducer and Introducee, so the numbers differ between the two.
 */
namespace TalvoLio.Data
{
  public enum PointTransactionType
  {
    NewSubscription = 1,
    Introducer = 2,
    Introducee = 3,
    DailyVisit = 4,
    MonthlyVisit = 5,
    PaidDownload = 6,
    FreeDownload = 7,
    RenewSubscription = 8,
    PurchaseCredit = 9,
    PurchaseGameBundle = 10, // 10
    PurchaseSubscription = 11,
    RedeemPhoneCredit = 12,
    SendComment = 13
  }
}
