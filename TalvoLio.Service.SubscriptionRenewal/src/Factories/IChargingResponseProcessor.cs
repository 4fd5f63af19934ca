/*
 * Contract that turns a charging response into a renewal outcome. Implementations receive the full
 * renewal context: portal, job context, transaction, subscription, SMS, credit increment,
 * execution date and configuration.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using Quartz;
using System;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface IChargingResponseProcessor
    {
        RenewSubscriberOutcome Process(
            PortalExtended portal, 
            IJobExecutionContext context,
            ChargingResponse chargingResponse, 
            SubscriberTransaction subscriberTransaction, 
            Subscription subscription, 
            Sm sms,
            int creditIncrement,
            DateTime renewalExecutionDate,
            RenewalConfiguration renewalConfiguration);
    }
}
