/*
 * Quartz job that renews one portal's subscriptions and may then send reminders. DoTask reads the
 * portal from the PortalId parameter and caps parallel work at the configured thread count. It
 * passes one subscription retriever to both the renewal and the notifier. Renewal runs first, and
 * the execution count read afterwards decides whether reminders go out.
 */
using System;
using System.Threading.Tasks;
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal
{
    public class ScheduledJob : ScheduledJobBase
    {
        private static readonly ILog log = LogManager.GetLogger<ScheduledJob>();

        protected override void DoTask(IJobExecutionContext context)
        {
            var portal = GetPortal(context);
            var maximumThreads = context.GetMaximumNumberOfActiveThreads();
            var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = maximumThreads };
            var subscriptionRetriever = SubscriptionRetrieverFactory.Create(context);

            var subscriptionRenewal = new SubscriptionRenewal(portal, context, subscriptionRetriever, parallelOptions);
            subscriptionRenewal.Execute();

            // The count covers today from midnight to midnight and is read after Execute, so it
            // includes any record that run leaves.
            var executionNumber = DataAccess.GetRenewalExecutionNumber(portal.ID, DateTime.Today, DateTime.Today.AddDays(1));
            log.InfoFormat("Renewal has been executed {0} time{1} today", executionNumber, executionNumber > 1 ? "s" : "");
            // A count of 2 or more skips reminders, while 0 or 1 still sends them. Subscription
            // prices are fetched only on that path.
            if (executionNumber > 1)
                return;

            var subscriptionPrices = DataAccess.GetSubscriptionPrices(portal.ID, "", true);
            var subscriptionNotifier = new SubscriptionNotifier(portal, context, subscriptionPrices, subscriptionRetriever, parallelOptions);
            subscriptionNotifier.SendNotificationReminder();
        }

        private static PortalExtended GetPortal(IJobExecutionContext context)
        {
            var portalId = context.GetIntegerParameter("PortalId");
            // A missing PortalId aborts the job before any renewal or notification starts.
            if (!portalId.HasValue)
                throw new ApplicationException("Unable to retrieve portal ID from configuration.");

            using (new PingEntities())
            {
                return DataAccess.GetPortal(portalId.Value);
            }
        }
    }
}
