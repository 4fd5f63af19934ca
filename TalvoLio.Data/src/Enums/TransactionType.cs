/*
 * Kinds of transaction, numbered 1 to 3: content download, subscription, payment gateway.
 */
namespace TalvoLio.Data.Enums
{
  public enum TransactionType
  {
    ContentDownload = 1,
    Subscription = 2,
    PaymentGateway = 3
  }

}
