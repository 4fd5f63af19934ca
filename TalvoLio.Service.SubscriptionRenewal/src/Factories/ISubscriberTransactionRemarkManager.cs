/*
 * Contract that supplies a subscriber transaction remark string, taking no input.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ISubscriberTransactionRemarkManager
    {
        string Get();
    }
}
