/*
 * Holds the collaborators a renewal run uses, each created once in the constructor. The SMS
 * message manager is built from the portal; every other collaborator is built from the job
 * context. Factories such as ChargerFactory and PriceManagerFactory instantiate a configured type
 * and cast it with as. A type that does not implement the expected interface therefore leaves the
 * property null instead of failing during construction.
 */
using System.IO;
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Service.SubscriptionRenewal.Exceptions;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Service.SubscriptionRenewal.Models;
using TalvoLio.Workflow;
using Portal = TalvoLio.Data.Ping.Portal;
using Subscription = TalvoLio.Data.Ping.Subscription;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal
{
    public class SubscriptionRenewalFactories
    {
        /// <summary>
        /// Uses the SubscriptionRenewal logger, so these messages appear under the renewal's
        /// category.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger<SubscriptionRenewal>();

        public SubscriptionRenewalFactories(IJobExecutionContext context, PortalExtended portal)
        {
            // Each debug line is written just before its creation, so the last one logged before
            // an exception names the factory that failed.
            log.DebugFormat("Renew get subscriberTransactionTypeManager");
            SubscriberTransactionTypeManager = SubscriberTransactionTypeManagerFactory.Create(context);
            log.DebugFormat("Renew get priceManager");
            PriceManager = PriceManagerFactory.Create(context);
            log.DebugFormat("Renew get subscriberTransactionRemarkManager");
            SubscriberTransactionRemarkManager = SubscriberTransactionRemarkManagerFactory.Create(context);
            log.DebugFormat("Renew get creditIncrement");
            CreditIncrement = CreditIncrementFactory.Create(context);
            log.DebugFormat("Renew get renewalSmsCreator");
            RenewalSmsCreator = RenewalSmsCreatorFactory.Create(context);
            log.DebugFormat("Renew get smsMessageManager");
            SmsMessageManager = SmsMessageManagerFactory.Create(portal);
            log.DebugFormat("Renew get chargingResponseProcessor");
            ChargingResponseProcessor = ChargingResponseProcessorFactory.Create(context);
            log.DebugFormat("Renew get charger");
            Charger = ChargerFactory.Create(context);
        }

        /// <summary>
        /// The setters are public, so a caller can replace any collaborator after construction.
        /// </summary>
        public ISubscriberTransactionTypeManager SubscriberTransactionTypeManager { get; set; }
        public IPriceManager PriceManager { get; set; }
        public ISubscriberTransactionRemarkManager SubscriberTransactionRemarkManager { get; set; }
        public ICreditIncrement CreditIncrement { get; set; }
        public IRenewalSmsCreator RenewalSmsCreator { get; set; }
        public ISmsMessageManager SmsMessageManager { get; set; }
        public IChargingResponseProcessor ChargingResponseProcessor { get; set; }
        public ICharger Charger { get; set; }

    }
}
