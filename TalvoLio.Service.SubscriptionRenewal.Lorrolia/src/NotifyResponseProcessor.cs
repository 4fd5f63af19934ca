/*
 * Handles the reply to a subscriber notification: an ID of "0" marks the SMS delivered, saves it
 * and returns true, and any other reply is logged as a warning and returns false.
 */
using TalvoLio.Service.SubscriptionRenewal.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Common.Logging;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class NotifyResponseProcessor : INotifyResponseProcessor
    {
        #region Logging

        private readonly static ILog log = LogManager.GetLogger<ChargingResponseProcessor>();
        
        #endregion

        public bool Process(NotifyResponse notifyResponse, Sm sms)
        {
            if (notifyResponse.ID == "0")
            {
                sms.IsDelivered = true;
                sms.Update();
                return true;
            }
            else
            {
                // On this branch the SMS is neither changed nor saved, so the caller acts on the
                // false result.
                log.Warn(string.Format("Notify Subscriber Error: Response: {0} Portal: {1} Msisdn: {2}", notifyResponse.Description, sms.PortalID, sms.Msisdn));
                return false;
            }
        }
    }
}
