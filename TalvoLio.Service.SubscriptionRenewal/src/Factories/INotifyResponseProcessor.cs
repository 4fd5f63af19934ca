/*
 * Contract that examines a notify response for the SMS it concerns, yielding a bool.
 */
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Models;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface INotifyResponseProcessor
    {
        bool Process(NotifyResponse notifyResponse, Sm sms);
    }
}
