using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Threading;
using log4net;
using Quartz;
using Quartz.Impl;
using TalvoLio.Service.SubscriptionRenewal;

namespace TalvoLio.RenewalHost
{
    /// <summary>
    /// Start of the subscription renewal service. Schedules the renewal job (037 ScheduledJob) in a
    /// Quartz scheduler with the parameters of the "renewalJob" section of App.config: once at start
    /// when "RenewalRunAtStart" is true, then on the cron expression of "RenewalCron". Runs until
    /// Ctrl+C.
    /// </summary>
    internal static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));

        private static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();

            // The job reads its parameters as strings from the merged job data map.
            var parameters = (NameValueCollection)ConfigurationManager.GetSection("renewalJob");
            var jobData = new JobDataMap();
            foreach (string key in parameters)
                jobData.Put(key, parameters[key]);

            var job = JobBuilder.Create<ScheduledJob>().WithIdentity("SubscriptionRenewal").UsingJobData(jobData).Build();
            var cronTrigger = TriggerBuilder.Create().WithIdentity("SubscriptionRenewalCron")
                .WithCronSchedule(ConfigurationManager.AppSettings["RenewalCron"]).Build();

            var scheduler = new StdSchedulerFactory().GetScheduler().GetAwaiter().GetResult();
            scheduler.ScheduleJob(job, cronTrigger).GetAwaiter().GetResult();
            if (bool.Parse(ConfigurationManager.AppSettings["RenewalRunAtStart"] ?? "true"))
                scheduler.ScheduleJob(TriggerBuilder.Create().WithIdentity("SubscriptionRenewalAtStart").ForJob(job).StartNow().Build()).GetAwaiter().GetResult();

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

            scheduler.Start().GetAwaiter().GetResult();
            log.InfoFormat("Renewal scheduler started: PortalId [{0}], cron [{1}], next run [{2}]. Ctrl+C stops it.",
                parameters["PortalId"], ConfigurationManager.AppSettings["RenewalCron"], cronTrigger.GetNextFireTimeUtc()?.ToLocalTime());

            stop.WaitOne();
            log.Info("Stopping the renewal scheduler (waits for a running job).");
            scheduler.Shutdown(true).GetAwaiter().GetResult();
        }
    }
}
