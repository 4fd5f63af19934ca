/*
 * Action kinds numbered from 0; names match PointTransactionType but numbers don't, e.g.
 * DailyVisit is 2 here and 4 there.
 */
namespace TalvoLio.Data
{
  public enum SPActionType
  {
    NewSubscription = 0,
    Introduce = 1,
    DailyVisit = 2,
    MonthlyVisit = 3,
    PaidDownload = 4,
    FreeDownload = 5,
    RenewSubscription = 6,
    PurchaseCredit = 7,
    PurchaseGameBundle = 8,
    PurchaseSubscription = 9,
    RedeemPhoneCredit = 10,
    SendComment = 11
  }
}
