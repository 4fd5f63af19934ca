/*
 * Runs one subscription renewal job for a portal. It aborts with an email alert if the data layer
 * reports a renewal already running, loads the subscriptions due at the execution date, optionally
 * caps them, and renews them in parallel. Each renewal outcome and each failure goes into one of
 * two concurrent queues. Failed subscriptions are reloaded by ID and run again, up to
 * MaxRetryCount extra times, with a two-minute pause before each retry. Each renewal re-checks the
 * subscription in the database, runs eligibility checks, creates a transaction and SMS, charges
 * the user and hands the response to a factory-supplied processor. At the end it emails a warning
 * for abnormal outcomes and logs the renewal end; public static helpers switch a charged
 * subscription to Active and record conversion tracking.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Eltera;
using TalvoLio.Service.Helpers;
using TalvoLio.Service.SubscriptionRenewal.Exceptions;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Tracking;
using TalvoLio.Workflow.ZENLARIX;
using Quartz;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

namespace TalvoLio.Service.SubscriptionRenewal
{
    /// <summary>
    /// An instance holds the state of one job run, and most of it is read by the parallel workers.
    /// The outcome queue is never cleared, so calling Execute twice on the same instance would mix
    /// the outcomes of both runs.
    /// </summary>
    public class SubscriptionRenewal
    {
        private static readonly ILog log = LogManager.GetLogger<SubscriptionRenewal>();

        private PortalExtended portal;
        private IJobExecutionContext context;
        /// <summary>
        /// Filled from several threads by the Parallel.ForEach body, hence the concurrent queue. It
        /// is drained by GetSubscriptionsToRetry between runs.
        /// </summary>
        private readonly ConcurrentQueue<SubscriptionRenewalException> exceptions = new ConcurrentQueue<SubscriptionRenewalException>();
        private ParallelOptions parallelOptions;

        private ISubscriptionRetriever subscriptionRetriever;
        private SubscriptionRenewalFactories subscriptionRenewalFactories;
        private string subscriberTransactionRemarks;
        /// <summary>
        /// Gets one entry per processed subscription per run, including an Error entry for each
        /// failure. A subscription that fails and then succeeds on retry contributes both entries.
        /// Subscriptions skipped by UserShouldNotBeRenewed add nothing.
        /// </summary>
        private readonly ConcurrentQueue<RenewSubscriberOutcome> subscriptionStatusList = new ConcurrentQueue<RenewSubscriberOutcome>();
        /// <summary>
        /// Used for retrieval, the VivaLaVida checks and start/end logging. The per-subscription
        /// charging path computes its own date through GetRenewalExecutionDate instead, which is
        /// the current time outside test mode.
        /// </summary>
        private DateTime renewalExecutionDate;

        public SubscriptionRenewal(PortalExtended portal, IJobExecutionContext context, ISubscriptionRetriever subscriptionRetriever, ParallelOptions parallelOptions)
        {
            this.portal = portal;
            this.context = context;
            this.subscriptionRetriever = subscriptionRetriever;
            this.parallelOptions = parallelOptions;

            // Falls back to the current time when the job has no RenewalExecutionDate parameter.
            renewalExecutionDate = context.GetDateParameter("RenewalExecutionDate", DateTime.Now);
        }

        public void Execute()
        {
            // Throws before anything is retrieved or logged, so an overlapping job leaves no start
            // record.
            CheckThatRenewalIsNotAlreadyRunning(portal.ID, context);

            var subscriptionsToRenew = subscriptionRetriever.GetSubscriptionsToRenew(portal.ID, renewalExecutionDate);
            var renewalConfiguration = DataAccess.GetRenewalConfiguration(portal.ID);
            log.InfoFormat("PortalId [{0}] - Subscriptions to renew = {1}", portal.ID, subscriptionsToRenew.Count());
            // The cap is applied before LogRenewalStart, so the logged count is the capped one.
            subscriptionsToRenew = SelectOnlyPartOfTheSubscriptions(portal, context, subscriptionsToRenew, renewalConfiguration);

            DataAccess.LogRenewalStart(portal.ID, renewalExecutionDate, subscriptionsToRenew.Count());

            // With no MaxRetryCount parameter this is 1, meaning a single run with no retries.
            int maxRetryCount = GetMaximumNumberOfRuns(context);
            // The factories and the remarks must be set before the loop, because every parallel
            // worker reads these shared fields.
            subscriptionRenewalFactories = new SubscriptionRenewalFactories(context, portal);
            log.DebugFormat("Renew get subscriberTransactionRemarks");
            subscriberTransactionRemarks = subscriptionRenewalFactories.SubscriberTransactionRemarkManager.Get();

            // The first iteration processes every selected subscription, and later iterations
            // process only those that failed. For example, with MaxRetryCount 2 there are at most
            // 3 runs; if 5 of 1000 fail in run 0, run 1 processes those 5 after the pause.
            for (int i = 0; i < maxRetryCount; i++)
            {
                if (i > 0)
                {
                    // Blocks the job thread for 120 seconds before each retry run, but not before
                    // the first run.
                    Thread.Sleep(120 * 1000);
                }

                log.InfoFormat("PortalId [{0}] - Subscriptions to renew. Run {1}", portal.ID, i);
                // The instance RenewSubscription overload catches every exception itself, so a
                // single failing subscription never aborts the loop over the others.
                Parallel.ForEach(subscriptionsToRenew, parallelOptions, RenewSubscription);

                // Stops early as soon as a run produces no failures.
                if (exceptions.IsEmpty)
                {
                    break;
                }
                
                // Drains the queued failures into a freshly loaded list of subscriptions for the
                // next iteration.
                subscriptionsToRenew = GetSubscriptionsToRetry(exceptions);
                log.InfoFormat("PortalId [{0}] - Subscriptions to retry renewal = {1}", portal.ID, subscriptionsToRenew.Count());
            }

            if (!exceptions.IsEmpty)
            {
                log.ErrorFormat("PortalId [{0}] - Renewal cannot be completed in [{1}] run(s).", portal.ID, maxRetryCount);
            }

            log.InfoFormat("PortalId [{0}] - Completed renewal. Started notifying...", portal.ID);
            // Passes a snapshot of all outcomes so far. The zero-success warning is only
            // considered when the job parameter asks for it.
            LogStopedExecutionAndSendEmailIfAbnormalEnd(portal.ID, context.GetShouldExecuteWithSomeSuccessfulRenew(), context.GetEmailParameters(), subscriptionStatusList.ToList());

            // In test mode the end time passed on is the simulated execution date plus one second,
            // keeping it just after that date rather than at today's clock.
            DateTime renewalStartTime = IsRunningInTestMode(context) ? renewalExecutionDate.AddSeconds(1) : DateTime.Now;

            DataAccess.LogRenewalEnd(portal.ID, renewalExecutionDate, renewalStartTime, subscriptionStatusList.ToList());
        }

        /// <summary>
        /// Public so other callers can use the same guard. It sends an alert email before throwing
        /// ApplicationException, so the caller does no partial work.
        /// </summary>
        public static void CheckThatRenewalIsNotAlreadyRunning(int portalID, IJobExecutionContext context)
        {
            bool isRenewalRunning = DataAccess.IsRenewalRunning(portalID);
            if (isRenewalRunning)
            {
                var errorMessage = string.Format("Renewal is already running [{0}]", portalID);
                EmailMessaging.SendEmail(context.GetEmailParameters(), errorMessage, true);
                throw new ApplicationException(errorMessage);
            }
        }

        /// <summary>
        /// A configured maximum of -1 means no cap. Any other value triggers a logged and emailed
        /// warning and keeps that many subscriptions in retrieval order; for example, 500 keeps the
        /// first 500. LINQ Take returns nothing for 0 or a negative count.
        /// </summary>
        private static IEnumerable<Subscription> SelectOnlyPartOfTheSubscriptions(PortalExtended portal,
            IJobExecutionContext context, IEnumerable<Subscription> subscriptionsToRenew, RenewalConfiguration renewalConfiguration)
        {
            int nbMaxSubscriptionToRenew = renewalConfiguration.NbMaxSubscriptionToRenew;
            if (nbMaxSubscriptionToRenew == -1)
                return subscriptionsToRenew;

            var message = string.Format("PortalId [{0}] - Warning, Renewal will run only on [{1}] subscription(s) maximum.", portal.ID, nbMaxSubscriptionToRenew);
            log.Error(message);
            EmailMessaging.SendEmail(context, message, true);
            return subscriptionsToRenew.Take(nbMaxSubscriptionToRenew);
        }

        /// <summary>
        /// Collects the subscription IDs of all queued failures and reloads those subscriptions
        /// from a new PingEntities context. The retry run therefore works on current database rows
        /// rather than the objects from the failed run.
        /// </summary>
        private static List<Subscription> GetSubscriptionsToRetry(ConcurrentQueue<SubscriptionRenewalException> exceptions)
        {
            var subscriptionIds = new List<int>();
            while (!exceptions.IsEmpty)
            {
                SubscriptionRenewalException exception = null;
                // Runs only after Parallel.ForEach has returned, so no worker enqueues at the same
                // time. This thread is the only consumer, so the non-empty check guarantees the
                // dequeue succeeds.
                exceptions.TryDequeue(out exception);
                subscriptionIds.Add(exception.SubscriptionId);
            }

            using (var portalContext = new PingEntities())
            {
                var subscriptionsToRetry = portalContext.Subscriptions.Where(s => subscriptionIds.Contains(s.ID));
                // ToList runs the query while the context is still open; returning the bare query
                // would defer execution until after the using block disposed the context.
                return subscriptionsToRetry.ToList();
            }
        }

        /// <summary>
        /// The parameter counts retries, so runs = retries + 1. For example, MaxRetryCount 3 gives
        /// 4 runs, and a missing parameter gives 1.
        /// </summary>
        private static int GetMaximumNumberOfRuns(IJobExecutionContext context)
        {
            int numberOfRetries = context.GetIntegerParameter("MaxRetryCount") ?? 0;
            int maximumNumberOfRuns = numberOfRetries + 1;
            return maximumNumberOfRuns;
        }

        /// <summary>
        /// Counts the relevant outcomes, builds at most one warning and only logs and emails when a
        /// warning was produced.
        /// </summary>
        private static void LogStopedExecutionAndSendEmailIfAbnormalEnd(int portalId, bool shouldExecuteWithSomeSuccessfulRenew, EmailParameters emailParameters, List<RenewSubscriberOutcome> subscriptionStatusList)
        {
            int nbOfTooLateSubscriptionToRenew;
            int nbOfExecutionStoppedManuallyFromDB;
            int nbOfRenewSuccessfully;
            SetCheckedParameters(subscriptionStatusList, out nbOfTooLateSubscriptionToRenew, out nbOfExecutionStoppedManuallyFromDB, out nbOfRenewSuccessfully);

            string errorMessage = GetErrorMessage(portalId, shouldExecuteWithSomeSuccessfulRenew, nbOfTooLateSubscriptionToRenew, nbOfExecutionStoppedManuallyFromDB, nbOfRenewSuccessfully);

            if (errorMessage != null)
            {
                log.ErrorFormat(errorMessage);
                EmailMessaging.SendEmail(emailParameters, errorMessage, true);
            }
        }

        /// <summary>
        /// Counts only three outcome kinds. Error, MsisdnBlocked, Success_New_Subscriber and the
        /// other outcomes are not counted here.
        /// </summary>
        private static void SetCheckedParameters(List<RenewSubscriberOutcome> subscriptionStatusList, out int nbOfTooLateSubscriptionToRenew, out int nbOfExecutionStoppedManuallyFromDB, out int nbOfRenewSuccessfully)
        {
            nbOfTooLateSubscriptionToRenew = subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.ExecutionStoppedBecauseTooLate);
            nbOfExecutionStoppedManuallyFromDB = subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.ExecutionStoppedManuallyFromDB);
            nbOfRenewSuccessfully = subscriptionStatusList.Count(n => n == RenewSubscriberOutcome.Success_Renew_Subscriber);
        }

        /// <summary>
        /// Checks are in priority order and only the first match is returned. For example, 3
        /// too-late and 2 manually stopped outcomes yield only the too-late message with 3. The
        /// zero-renewal warning counts Success_Renew_Subscriber alone and applies only when
        /// shouldExecuteWithSomeSuccessfulRenew is set; null means no warning.
        /// </summary>
        private static string GetErrorMessage(int portalId, bool shouldExecuteWithSomeSuccessfulRenew, int nbOfTooLateSubscriptionToRenew, int nbOfExecutionStoppedManuallyFromDB, int nbOfRenewSuccessfully)
        {
            if (nbOfTooLateSubscriptionToRenew > 0)
            {
                return string.Format("Warning: Renewal Service [{0}] still had to charge [{1}] users after cutoffTime but it had to stop", portalId, nbOfTooLateSubscriptionToRenew);
            }

            if (nbOfExecutionStoppedManuallyFromDB > 0)
            {
                return string.Format("Warning: Renewal Service [{0}] still had to charge [{1}] users after Execution stopped Manually From DB but it had to stop", portalId, nbOfExecutionStoppedManuallyFromDB);
            }

            if (shouldExecuteWithSomeSuccessfulRenew && nbOfRenewSuccessfully == 0)
            {
                return string.Format("Warning: SubscriptionRenewal Service [{0}] did NOT renew any users", portalId);
            }

            return null;
        }

        /// <summary>
        /// Sends the portal's balance-not-enough text to the MSISDN as a free message. It links the
        /// message to that MSISDN's latest RenewSubscription transaction and throws
        /// ApplicationException when there is none.
        /// </summary>
        private static void SendMT2NotificationMessage(int portalId, string msisdn)
        {
            var portal = DataAccess.GetPortal(portalId);

            var smsMessageManager = new SmsMessageManager();
            string failureNotificationMessage = smsMessageManager.GetFWFBalanceNotEnoughMessage(portal);

            var workflow = WorkflowFactory.Create(portal);

            var subscriberTransaction = DataAccess.GetSubscriberTransactionsLastByMsisdn(portalId, msisdn, SubscriberTransactionType.RenewSubscription);
            if (subscriberTransaction == null)
                throw new ApplicationException("SendMT2NotificationMessage - Subscriber Transaction not found");

            // The message is sent with ChargingAction.SendFreeMessage and a zero amount, carrying
            // the found transaction's ID and the portal's notification keyword.
            workflow.SubscribePortalMachine.SaveSmsInDbAndSendMT(portal, ChargingAction.SendFreeMessage, failureNotificationMessage, msisdn, 0, null, subscriberTransaction.TransactionID, "FTEU", portal.NotificationServiceKeyword, true);
        }

        /// <summary>
        /// The Parallel.ForEach body. It converts every exception into a queued
        /// SubscriptionRenewalException plus an Error outcome, so each failure becomes a retry
        /// candidate without stopping the other workers.
        /// </summary>
        private void RenewSubscription(Subscription subscription)
        {
            try
            {
                log.DebugFormat("[{0}] Renew [{1}]", subscription.PortalID, subscription.Msisdn);

                if (UserShouldNotBeRenewed(subscription))
                    return;

                // A subscription from another portal is turned into a queued failure by the
                // generic catch below, not into a skip.
                if (subscription.PortalID != portal.ID)
                {
                    throw new ApplicationException("PortalId Incorrect");
                }

                // The price list is loaded for each subscription's MSISDN on every run, including
                // retries.
                var subscriptionPriceList = DataAccess.GetSubscriptionPrices(portal.ID, subscription.Msisdn, true);
                var subscriptionStatus = RenewSubscription(subscription, context, subscriptionPriceList, portal, subscriptionRenewalFactories, subscriberTransactionRemarks);

                subscriptionStatusList.Enqueue(subscriptionStatus);
            }
            catch (SubscriptionRenewalException exception)
            {
                // This is the usual failure path, because the static overload wraps everything it
                // catches into this exception type.
                exceptions.Enqueue(exception);
                subscriptionStatusList.Enqueue(RenewSubscriberOutcome.Error);
            }
            catch (Exception exception)
            {
                // Catches failures thrown outside the static overload, such as the database reads
                // in UserShouldNotBeRenewed or the portal check, and wraps them with the
                // subscription.
                exceptions.Enqueue(new SubscriptionRenewalException(subscription, exception));
                subscriptionStatusList.Enqueue(RenewSubscriberOutcome.Error);
            }
        }

        /// <summary>
        /// Returns true to skip a subscription silently, with no outcome recorded. It re-reads the
        /// row by ID because the list passed in may be older than the database.
        /// </summary>
        private bool UserShouldNotBeRenewed(Subscription subscription)
        {
            Subscription subscriptionDB = DataAccess.GetSubscription(subscription.ID);
            if (subscriptionDB == null)
            {
                log.InfoFormat("The user is not anymore subscribed - renew will not execute on him {0}", subscription.Msisdn);
                return true;
            }

            // An expiry strictly later than midnight two days ahead means the subscription has
            // already been extended, so it is skipped; the two named portals are exempt. With
            // today the 10th, an expiry of the 12th at 00:00 goes on, while the 12th at 09:00 is
            // skipped.
            if ((subscriptionDB.ExpiryDate > DateTime.Today.AddDays(2)) && subscriptionDB.PortalID != (int) PortalList.VivaLaVidaID && subscriptionDB.PortalID != (int) PortalList.DorbeVan)
            {
                log.ErrorFormat("The user has reactivated his subscription or there is a pb to check - renew will not execute on him. Msisdn [{0}] portalId[{1}]", subscription.Msisdn, subscription.PortalID);
                return true;
            }

            // Uses the status of the passed-in object, not the re-read row. A VivaLaVida
            // FirstWeekFree user is renewed only when it was not created on the execution date and
            // the day's execution count is below 1; every other path through this block skips the
            // user.
            if (subscription.PortalID == (int) PortalList.VivaLaVidaID && subscription.Status == (int) SubscriptionStatus.FirstWeekFree)
            {
                if (!DataAccess.IsSubscriptionCreatedThisDate(subscription, renewalExecutionDate))
                {
                    DateTime statNumber = renewalExecutionDate.Date;
                    // The window runs from midnight of the execution date to midnight of the next
                    // day, covering one calendar day.
                    DateTime endNumber = renewalExecutionDate.Date.AddDays(1);

                    if (DataAccess.GetRenewalExecutionNumber(subscription.PortalID, statNumber, endNumber) < 1)
                    {
                        return false;
                    }
                }

                log.DebugFormat("Subscription Renewal already run on this First 3 days free User [{0}] portalId[{1}]", subscription.Msisdn, subscription.PortalID);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The full sequence for one subscription: parameters, eligibility checks, optional delay,
        /// transaction and SMS creation, charging, index update and response processing. Every
        /// exception, including the already-charged-today check, is rethrown as a
        /// SubscriptionRenewalException carrying the subscription ID, so it is queued for retry
        /// like any other failure.
        /// </summary>
        private static RenewSubscriberOutcome RenewSubscription(Subscription subscription, IJobExecutionContext context, IEnumerable<SubscriptionTypePrice> subscriptionPriceList, PortalExtended portal, SubscriptionRenewalFactories srFactories, string srRemarks)
        {
            try
            {
                var startRenewUser = DateTime.Now;

                DateTime renewalExecutionDate;
                RenewalConfiguration renewalConfiguration;
                SubscriberTransactionType subscriberTransactionType;
                Price price;
                int creditIncrease;

                SetParameters(portal, context, srFactories, subscriptionPriceList, subscription, out renewalExecutionDate, out renewalConfiguration, out subscriberTransactionType, out price, out creditIncrease);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for SetParameters", startRenewUser);

                var startRenewUserCheckUser = DateTime.Now;
                RenewSubscriberOutcome renewSubscriberOutcome = CheckIfRenewalCanRunOnThisUser(portal, renewalConfiguration, subscription, price);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for CheckIfRenewalCanRunOnThisUser", startRenewUserCheckUser);

                var startRenewUserBeforeCharging = DateTime.Now;
                // Any outcome other than NothingToDo ends processing before any transaction is
                // written or any charge is made, and that outcome is recorded.
                if (renewSubscriberOutcome != RenewSubscriberOutcome.NothingToDo)
                {
                    return renewSubscriberOutcome;
                }

                DelayBeforeRenew(context);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for DelayBeforeRenew", startRenewUserBeforeCharging);

                SubscriberTransaction subscriberTransaction;
                Sm sms;
                // The transaction is created before charging so that the SMS and the charger can
                // both reference its TransactionID.
                CreateSubscriberTransactionAndSms(portal, context, srFactories, subscriptionPriceList, subscription, renewalExecutionDate, renewalConfiguration, subscriberTransactionType, price, creditIncrease, startRenewUser, srRemarks, out subscriberTransaction, out sms);

                var creditsChargingResponse = ChargeUser(renewalConfiguration, srFactories, price, subscription, subscriberTransaction, sms, portal);

                var startRenewIncrementIndex = DateTime.Now;
                // Called after every charge attempt, whatever the response, and before the
                // response is processed.
                DataAccess.SubscriptionIndex_TryChargeIncrement(subscription.PortalID, subscription.Msisdn);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "SubscriptionIndexUpdate", startRenewIncrementIndex);

                var startRenewnAfterCharging = DateTime.Now;
                log.DebugFormat("[{0}] Renew [{1}] Process depending on chargingResponse", subscription.PortalID, subscription.Msisdn);


                // The processor decides the final outcome from the charging response.
                var result = srFactories.ChargingResponseProcessor.Process(portal, context, creditsChargingResponse, subscriberTransaction, subscription, sms, creditIncrease, renewalExecutionDate, renewalConfiguration);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "ChargingResponseProcessor", startRenewnAfterCharging);
                // Measured from the index update, so this total includes both the index update and
                // the response processing.
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "TotalAfterCharging", startRenewIncrementIndex);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "TotalRenewSubscription", startRenewUser);

                return result;
            }
            catch (TimeoutException exception)
            {
                log.WarnFormat("[{0}] - TimeoutException thrown for Msisdn [{1}] subscriptionId [{2}]", exception, subscription.PortalID, subscription.Msisdn, subscription.ID);
                throw new SubscriptionRenewalException(subscription.ID, exception);
            }
            catch (MiaRenewSubscription_StatusUndefined_Exception exception)
            {
                log.WarnFormat("[{0}] - Mia status undefined exception thrown for Msisdn [{1}] subscriptionId [{2}]", exception, subscription.PortalID, subscription.Msisdn, subscription.ID);
                throw new SubscriptionRenewalException(subscription.ID, exception);
            }
            catch (Exception exception)
            {
                log.ErrorFormat("[{0}] - Exception thrown for Msisdn [{1}] subscriptionId [{2}]", exception, subscription.PortalID, subscription.Msisdn, subscription.ID);
                throw new SubscriptionRenewalException(subscription.ID, exception);
            }
        }

        /// <summary>
        /// Recomputes the date through the test-mode logic and reloads the renewal configuration
        /// for each subscription rather than reusing the one Execute loaded.
        /// </summary>
        private static void SetParameters(PortalExtended portal, IJobExecutionContext context, SubscriptionRenewalFactories srFactories, IEnumerable<SubscriptionTypePrice> subscriptionPriceList,
            Subscription subscription, out DateTime renewalExecutionDate, out RenewalConfiguration renewalConfiguration, out SubscriberTransactionType subscriberTransactionType, out Price price, out int creditIncrease)
        {
            renewalExecutionDate = GetRenewalExecutionDate(context);
            renewalConfiguration = DataAccess.GetRenewalConfiguration(portal.ID);
            subscriberTransactionType = srFactories.SubscriberTransactionTypeManager.GetSubscriberTransactionType(subscription);
            bool IsFWFNotCharged = false;
            // PriceManager may set the flag through ref. When it is set, the credit increase is 0
            // and CreditIncrement is not consulted.
            price = srFactories.PriceManager.GetPrice(subscriptionPriceList, subscription, subscriberTransactionType, renewalExecutionDate, ref IsFWFNotCharged);
            creditIncrease = IsFWFNotCharged ? 0 : srFactories.CreditIncrement.Get(subscription, context, portal.ID);
        }

        /// <summary>
        /// Expects exactly one price entry matching the subscription's type; SingleOrDefault throws
        /// when several entries match.
        /// </summary>
        public static Price GetPrice(IEnumerable<SubscriptionTypePrice> prices, Subscription subscription)
        {
            return prices.SingleOrDefault(p => p.SubscriptionType == DataAccess.GetSubscriptionType(subscription)).Price;
        }

        /// <summary>
        /// Outside test mode the parameter is ignored and the current time is used. In test mode
        /// the parameter's date is returned.
        /// </summary>
        private static DateTime GetRenewalExecutionDate(IJobExecutionContext context)
        {
            var isRunningInTestMode = IsRunningInTestMode(context);
            var renewalExecutionDate = context.GetDateParameter("RenewalExecutionDate", DateTime.Now);

            if (!isRunningInTestMode)
            {
                return DateTime.Now;
            }

            return renewalExecutionDate;
        }

        /// <summary>
        /// Test mode means the parameter lies more than one hour from now in either direction. With
        /// now at 14:00, 12:30 is test mode, 13:30 is not, and a missing parameter defaults to now,
        /// which is not.
        /// </summary>
        private static bool IsRunningInTestMode(IJobExecutionContext context)
        {
            var renewalExecutionDate = context.GetDateParameter("RenewalExecutionDate", DateTime.Now);
            return (renewalExecutionDate < DateTime.Now.AddHours(-1) || renewalExecutionDate > DateTime.Now.AddHours(1));
        }

        /// <summary>
        /// Returns NothingToDo when renewal may proceed. Checks run in this order: 22:00 cutoff,
        /// manual stop flag, unique subscription, blocked MSISDN, zero price, charged-today; the
        /// charged-today check throws rather than returning an outcome.
        /// </summary>
        private static RenewSubscriberOutcome CheckIfRenewalCanRunOnThisUser(PortalExtended portal, RenewalConfiguration renewalConfiguration, Subscription subscription, Price price)
        {
            var startRenewUserCheckUser = DateTime.Now;
            var initialRenewHourMin = new TimeSpan(22, 0, 0);
            // Compares the real clock even in test mode. The cutoff is strict, so exactly
            // 22:00:00.000 still passes, while any time after it stops the user.
            if (DateTime.Now.TimeOfDay > initialRenewHourMin)
            {
                return RenewSubscriberOutcome.ExecutionStoppedBecauseTooLate;
            }

            if (renewalConfiguration.StopExecution)
            {
                return RenewSubscriberOutcome.ExecutionStoppedManuallyFromDB;
            }

            RenewSubscriberOutcome renewSubscriberOutcomeDoUserStillBeSubscribed = CheckUserStillSubscribedAndSubscriptionIsUnique(subscription);
            if (renewSubscriberOutcomeDoUserStillBeSubscribed != RenewSubscriberOutcome.NothingToDo)
            {
                return renewSubscriberOutcomeDoUserStillBeSubscribed;
            }

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for CheckUserStillSubscribedAndSubscriptionIsUnique and before", startRenewUserCheckUser);


            var startRenewIsMsisdnBlocked = DateTime.Now;
            if (DataAccess.IsMsisdnBlocked(portal.ID, subscription.Msisdn))
            {
                log.ErrorFormat("Subscriber [{0}] [{1}] [{2}] is blocked and should not be subscribed/renewed", portal.ID, subscription.ID, subscription.Msisdn);
                return RenewSubscriberOutcome.MsisdnBlocked;
            }

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for IsMsisdnBlocked", startRenewIsMsisdnBlocked);

            // A zero price is accepted only for FirstWeekFree users, whose charge ChargeUser then
            // skips.
            if ((price.Amount == 0) && (subscription.Status != (int)SubscriptionStatus.FirstWeekFree))
            {
                return RenewSubscriberOutcome.ShouldNotGiveValueDoNotRenew;
            }

            var startRenewDoumentWeHaveAlreadyChargeUser = DateTime.Now;
            CheckUserHasNotAlreadyBeenChargedTodayForSubscription(subscription);
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Duration for CheckUserHasNotAlreadyBeenChargedToday", startRenewDoumentWeHaveAlreadyChargeUser);

            return RenewSubscriberOutcome.NothingToDo;
        }

        /// <summary>
        /// Returns Error when the lookup by portal and MSISDN returns null or throws. This Error is
        /// an outcome, not an exception, so the subscription is not queued for retry.
        /// </summary>
        private static RenewSubscriberOutcome CheckUserStillSubscribedAndSubscriptionIsUnique(Subscription subscription)
        {
            bool cannotGetUserFromDB = false;
            try
            {
                //check unique
                var subscriptionFromDb = DataAccess.GetSubscription(subscription.PortalID, subscription.Msisdn);
                if (subscriptionFromDb == null)
                {
                    cannotGetUserFromDB = true;
                }
            }
            catch
            {
                cannotGetUserFromDB = true;
            }

            if (cannotGetUserFromDB)
            {
                log.Error(string.Format("Cannot get Unique subscription in DB for PortalID [{0}], Msisdn [{1}]", subscription.PortalID, subscription.Msisdn));
            }

            if (!cannotGetUserFromDB)
            {
                return RenewSubscriberOutcome.NothingToDo;
            }

            return RenewSubscriberOutcome.Error;
        }

        private static void CheckUserHasNotAlreadyBeenChargedTodayForSubscription(Subscription subscription)
        {
            // needs to be in order to not charge user 2 times when multiple executions are launched

            if (subscription.PortalID != (int)PortalList.VivaLaVidaID && DataAccess.UserHasAlreadyBeenChargedTodayForSubscription(subscription))
            {
                // VivaLaVida users are exempt from this check. For others the exception is wrapped
                // again by the static RenewSubscription and queued for retry.
                throw new SubscriptionRenewalException(subscription, "Error: The renewal has already charge that user today");
            }
        }

        /// <summary>
        /// The delay value is passed to Thread.Sleep, so it is in milliseconds. A missing
        /// parameter, zero or a negative value means no delay.
        /// </summary>
        private static void DelayBeforeRenew(IJobExecutionContext context)
        {
            if (!context.IsParameterExist("DelayBeforeRenew"))
                return;

            int delayBeforeRenew = context.GetIntegerParameter("DelayBeforeRenew").Value;
            if (delayBeforeRenew <= 0)
                return;

            Thread.Sleep(delayBeforeRenew);
        }

        /// <summary>
        /// Writes the transaction with the shared remarks and execution date, builds the renewal
        /// SMS from its TransactionID and the credit increase, and logs the SMS, all before any
        /// charge is made.
        /// </summary>
        private static void CreateSubscriberTransactionAndSms(PortalExtended portal, IJobExecutionContext context, SubscriptionRenewalFactories srFactories, IEnumerable<SubscriptionTypePrice> subscriptionPriceList, Subscription subscription, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration, SubscriberTransactionType subscriberTransactionType, Price price, int creditIncrease, DateTime startRenewUser, string srRemarks, out SubscriberTransaction subscriberTransaction, out Sm sms)
        {
            var startRenewCreatingSubscriberTransaction = DateTime.Now;
            subscriberTransaction = DataAccess.CreateSubscriberTransaction(subscription, price, (int) subscriberTransactionType, srRemarks, portal.ID, renewalExecutionDate);
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "CreateSubscriberTransaction", startRenewCreatingSubscriberTransaction);

            var startRenewCreatingNotificationSms = DateTime.Now;
            sms = srFactories.RenewalSmsCreator.Create(srFactories.SmsMessageManager, subscription, portal, price, subscriberTransaction.TransactionID, creditIncrease);
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "RenewalSmsCreator", startRenewCreatingNotificationSms);

            var startRenewLoggingSms = DateTime.Now;
            sms.Log();
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Sms.Log", startRenewLoggingSms);
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "TotalBeforeCharging", startRenewUser);
        }

        private static ChargingResponse ChargeUser(RenewalConfiguration renewalConfiguration, SubscriptionRenewalFactories srFactories, Price price, Subscription subscription, SubscriberTransaction subscriberTransaction, Sm sms, PortalExtended portal)
        {
            var startRenewFirstCharging = DateTime.Now;

            // Only a positive amount calls the charger. Zero or less produces a local response
            // with ID "0" and no external call.
            ChargingResponse creditsChargingResponse = (price.Amount > 0)? 
                srFactories.Charger.Charge(subscription, subscriberTransaction, sms, portal) : 
                new ChargingResponse { ID = "0", Description = "FWF not charged" };
            
            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "Charging", startRenewFirstCharging);
            return creditsChargingResponse;
        }

        /// <summary>
        /// Maps the current status to an outcome. Active stays Active and counts as a renewal.
        /// FirstWeekFree or Pending becomes Active, is tracked as a conversion and counts as a new
        /// subscriber. Any other status is set to Active and counts as a renewal. Every branch
        /// overwrites the initial RenewalFailure, and Update persists the row in every case.
        /// </summary>
        public static RenewSubscriberOutcome UpdateSubscriptionStatusAndDefineRenewOutcomeAndLogTracking(Subscription subscription)
        {
            var renewSubscriberOutcome = RenewSubscriberOutcome.RenewalFailure;

            if (subscription.Status == (int) SubscriptionStatus.Active)
            {
                renewSubscriberOutcome = RenewSubscriberOutcome.Success_Renew_Subscriber;
            }
            else if (subscription.Status == (int) SubscriptionStatus.FirstWeekFree || subscription.Status == (int) SubscriptionStatus.Pending)
            {
                var new_SubscriptionStatus = SubscriptionStatus.Active;

                // Tracking failures are swallowed inside LogConversionTracking, so they never
                // prevent the status change that follows.
                LogConversionTracking(subscription.PortalID, subscription.Msisdn, subscription.Status, new_SubscriptionStatus);

                DataAccess.SetStatus(subscription, new_SubscriptionStatus);
                renewSubscriberOutcome = RenewSubscriberOutcome.Success_New_Subscriber;
            }
            else
            {
                DataAccess.SetStatus(subscription, SubscriptionStatus.Active);
                renewSubscriberOutcome = RenewSubscriberOutcome.Success_Renew_Subscriber;
            }

            DataAccess.Update(subscription);
            return renewSubscriberOutcome;
        }

        /// <summary>
        /// Public entry point that logs and swallows any exception from tracking, so callers are
        /// never interrupted by it.
        /// </summary>
        public static void LogConversionTracking(int portalId, string msisdn, byte originalSubscriptionStatus, SubscriptionStatus newSubscriptionStatus)
        {
            try
            {
                LogConversionTrackingInTryCatch(portalId, msisdn, originalSubscriptionStatus, newSubscriptionStatus);
            }
            catch (Exception exception)
            {
                log.Error(string.Format("Exception in LogConversionTracking for portal [{0}] Msisdn [{1}]", portalId, msisdn), exception);
            }
        }

        private static void LogConversionTrackingInTryCatch(int portalId, string msisdn, byte originalSubscriptionStatus, SubscriptionStatus newSubscriptionStatus)
        {
            log.DebugFormat("LogConversionTracking {0} {1} {2}", msisdn, originalSubscriptionStatus, newSubscriptionStatus);

            // Reuses the latest Subscribe tracking for the MSISDN. Otherwise it builds a blank
            // record whose Remarks note that none was found.
            var actionTracking = DataAccess.GetLatestActionTrackingWithInfo(portalId, msisdn, ActionTrackingType.Subscribe);
            if (actionTracking == null)
            {
                log.DebugFormat("LogConversionTracking {0} {1} {2} Create new tracking", msisdn, originalSubscriptionStatus, newSubscriptionStatus);
                actionTracking = new ActionTracking
                {
                    BackLink = string.Empty,
                    RequestLink = string.Empty,
                    Msisdn = msisdn,
                    PortalId = portalId,
                    Remarks = "Previous tracking not found"
                };
            }
            else
            {
                log.DebugFormat("LogConversionTracking {0} {1} {2} Use existing tracking", msisdn, originalSubscriptionStatus, newSubscriptionStatus);
            }

            // The conversion type depends on both statuses; unmapped pairs become
            // ActionTrackingType.Error and are still logged.
            var conversionType = GetActionTrackingType(originalSubscriptionStatus, (byte)newSubscriptionStatus);
            DataAccess.LogTracking(actionTracking, conversionType);

            // The tracking's Remarks are passed as the first argument, so a newly built record
            // posts back with its "Previous tracking not found" text.
            PostBackTrackingHelper.PostbackTracking(actionTracking.Remarks, actionTracking, conversionType);

            // send mt2 letting user know to change his balance
            // instead of sending a wap billing message
            if(portalId == (int)PortalList.VivaLaVidaID
                && conversionType == ActionTrackingType.FirstWeekFreeToPending)
            {
                SendMT2NotificationMessage(portalId, msisdn);
            }
        }

        /// <summary>
        /// FirstWeekFree maps to Pending, Active or LandingPageNotActive conversions; Pending maps
        /// to PendingToActive whatever the new status is; everything else gives Error. For example,
        /// FirstWeekFree to Active gives FirstWeekFreeToActive, and Active to Active gives Error.
        /// </summary>
        private static ActionTrackingType GetActionTrackingType(byte originalSubscriptionStatus, byte newSubscriptionStatus)
        {
            // Logs both the enum names and their numeric values, so a byte that matches no case
            // can be diagnosed from the log.
            log.InfoFormat("new{0} new{1} pend{2} pend{3} fwf{4} fwf{5} orig{6} orig{7}",
                newSubscriptionStatus, (int)newSubscriptionStatus, SubscriptionStatus.Pending, (int)SubscriptionStatus.Pending, SubscriptionStatus.FirstWeekFree, (int)SubscriptionStatus.FirstWeekFree, originalSubscriptionStatus, (int) originalSubscriptionStatus);
            switch (originalSubscriptionStatus)
            {
                case (int)SubscriptionStatus.FirstWeekFree:
                    switch (newSubscriptionStatus)
                    {
                        case (int)SubscriptionStatus.Pending:
                            return ActionTrackingType.FirstWeekFreeToPending;
                        case (int)SubscriptionStatus.Active:
                            return ActionTrackingType.FirstWeekFreeToActive;
                        case (int)SubscriptionStatus.LandingPageNotActive:
                            return ActionTrackingType.AuthenticationSoftNumberErrorKilledUser;
                    }
                    break;

                case (int)SubscriptionStatus.Pending:
                    return ActionTrackingType.PendingToActive;
            }
            return ActionTrackingType.Error;
        }
    }
}
