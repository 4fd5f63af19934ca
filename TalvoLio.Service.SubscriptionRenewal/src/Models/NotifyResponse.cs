/*
 * Notify response that reuses ChargingResponse's members and adds none of its own.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Service.SubscriptionRenewal.Models
{
    public class NotifyResponse : ChargingResponse
    {
    }
}
