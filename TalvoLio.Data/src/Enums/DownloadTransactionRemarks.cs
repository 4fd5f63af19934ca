/*
 * Fixed remark strings for download transactions: three name the kind of download and three its
 * result. As consts, their text is compiled into callers, so any change needs callers rebuilt.
 */
namespace TalvoLio.Data.Enums
{
  public static class DownloadTransactionRemarks
  {
    public const string RedeemableGameDownload = "Redeemable Game Download";
    public const string FreeSubscriberCreditDownload = "Free Subscriber Credit Download";
    public const string FreeGame = "Free Game";
    public const string Success = "Success";
    public const string Error = "Error";
    public const string InsufficientFunds = "Insufficient Funds";
  }
}
