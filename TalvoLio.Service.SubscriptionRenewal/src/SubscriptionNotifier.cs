/*
 * Sends pre-renewal SMS reminders for a portal's subscriptions in parallel.
 * SendNotificationReminder first sets the SMS notification code, then asks the retriever for
 * candidates and runs NotifySubscription on each under the given ParallelOptions. Each call looks
 * up the subscription's price from the shared price list. It then builds the SMS, logs it, sends
 * it through the notifier and hands the response to the response processor. Factories are created
 * fresh for every subscription, so parallel calls share only the fields set before the loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Service.SubscriptionRenewal.Exceptions;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Service.SubscriptionRenewal.Models;
using TalvoLio.Workflow;
using Quartz;
using Subscription = TalvoLio.Data.Ping.Subscription;

namespace TalvoLio.Service.SubscriptionRenewal
{
    internal class SubscriptionNotifier
    {
        private static readonly ILog log = LogManager.GetLogger<ScheduledJob>();
        /// <summary>
        /// Written once in SendNotificationReminder before the parallel loop and only read by the
        /// workers, so it must be set before any NotifySubscription call.
        /// </summary>
        private string smsNotificationCode;
        private PortalExtended portal;
        private IJobExecutionContext context;
        /// <summary>
        /// Expected to hold at most one entry per subscription type, since the lookup uses
        /// SingleOrDefault.
        /// </summary>
        private List<SubscriptionTypePrice> subscriptionPrices;
        private ParallelOptions parallelOptions;
        private ISubscriptionRetriever subscriptionRetriever;

        public SubscriptionNotifier(PortalExtended portal, IJobExecutionContext context, List<SubscriptionTypePrice> subscriptionPrices,
            ISubscriptionRetriever subscriptionRetriever, ParallelOptions parallelOptions)
        {
            this.portal = portal;
            this.context = context;
            this.subscriptionPrices = subscriptionPrices;
            this.subscriptionRetriever = subscriptionRetriever;
            this.parallelOptions = parallelOptions;
        }

        public void SendNotificationReminder()
        {
            var smsNotificationCodeManager = SmsNotificationCodeManagerFactory.Create(context);
            smsNotificationCode = smsNotificationCodeManager.Get(portal);
            var subscriptionsToNotify = subscriptionRetriever.GetSubscriptionsToNotify(portal.ID, smsNotificationCode);
            // Count() enumerates the sequence here and again on the next check. If the retriever
            // returns a lazy query, its data access runs each time.
            log.InfoFormat("PortalId [{0}] - Subscriptions to notify = {1}", portal.ID, subscriptionsToNotify.Count());
            
            if(subscriptionsToNotify.Count() == 0)
            {
               return;
            }
            
            var exceptions = new ConcurrentQueue<Exception>();
            try
            {
                  // A failure for any subscription surfaces as an exception from ForEach, which
                  // the catch below takes. The method then still logs completion and returns
                  // normally.
                  Parallel.ForEach(subscriptionsToNotify, parallelOptions, NotifySubscription);
            }
            catch (Exception ex)
            {
                exceptions.Enqueue(ex);
            }

            log.InfoFormat("PortalId [{0}] - Notification done", portal.ID);
        }

        private void NotifySubscription(Subscription subscription)
        {
            // With no price for the subscription's type, SingleOrDefault returns null and reading
            // Price throws. With two matches, SingleOrDefault itself throws.
            NotifySubscription(subscription,
                               context,
                               subscriptionPrices.SingleOrDefault(p => p.SubscriptionType == DataAccess.GetSubscriptionType(subscription)).Price,
                               portal,
                               smsNotificationCode);
        }
        
        /// <summary>
        /// Returns whatever the response processor decides for this send. Any exception is logged
        /// and rethrown wrapped with the subscription ID.
        /// </summary>
        private static bool NotifySubscription(Subscription subscription, IJobExecutionContext context, Price price, PortalExtended portal, string smsNotificationCode)
        {
            try
            {
                #region Create notify SM

                var notifySmCreator = NotifySmsCreatorFactory.Create(context);
                var smsMessageMgr = SmsMessageManagerFactory.Create(portal);
                // NotificationType.NotificationBeforeRenew distinguishes the reminder from a renewal message.
                var sm = notifySmCreator.Create(smsMessageMgr, subscription, portal, price, smsNotificationCode, NotificationType.NotificationBeforeRenew);
                sm.Log();

                #endregion

                #region Notify

                var notifier = NotifierFactory.Create(context);
                var notifyResponse = notifier.Notify(sm, portal);

                #endregion

                #region Process response

                var notifyResponseProcessor = NotifyResponseProcessorFactory.Create(context);
                return notifyResponseProcessor.Process(notifyResponse, sm);

                #endregion
            }
            catch (Exception ex)
            {
                // The exception comes before the format arguments, so it is logged alongside the
                // portal and subscription IDs.
                log.ErrorFormat("PortalId [{0}] - Exception thrown for notifying subscription [{1}]", 
                    ex, 
                    portal.ID, 
                    subscription.ID);
                throw new SubscriptionRenewalException(subscription.ID, ex);
            }
        }

        /// <summary>
        /// The parameter is read as false when it is absent.
        /// </summary>
        private static bool IsSendReminders(IJobExecutionContext context)
        {
            return context.GetBooleanParameter("IsSendReminders") ?? false;
        }
    }
}
