// Written in for the first build: DataAccess reads SubscriberTransactionPaidStatus.Paid and no file
// held the enum. SubscriberTransaction.IsPaid stores 1 for a paid transaction (DataAccess.MicroCharges/.SubscriberTransactions).
namespace TalvoLio.Data
{
  public enum SubscriberTransactionPaidStatus
  {
    /// <summary>
    /// Values are the SubscriberTransaction.IsPaid numbers.
    /// </summary>
    Paid = 1
  }
}
