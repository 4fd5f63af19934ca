using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Quartz;
using Quartz.Impl;
using Quartz.Spi;
using TalvoLio.Service.SubscriptionRenewal;
using Xunit;

namespace TalvoLio.Tests.Renewal
{
    /// <summary>
    /// The renewal job (037 ScheduledJob) as RenewalHost runs it, with the parameters of
    /// RenewalHost/App.config (portal 331, the Lorrolia components of 058); Lorrolia's renewal
    /// gateway is answered on 127.0.0.1:18966 (Lorrolia_RenewalUrl).
    /// </summary>
    public class RenewalJobTests
    {
        private static IJobExecutionContext HostContext([CallerFilePath] string here = null)
        {
            var data = new JobDataMap();
            foreach (var add in XDocument.Load(Path.Combine(Path.GetDirectoryName(here), "../../../RenewalHost/App.config")).Root.Element("renewalJob").Elements("add"))
                data.Put((string)add.Attribute("key"), (string)add.Attribute("value"));
            IJobDetail job = JobBuilder.Create<ScheduledJob>().WithIdentity("SubscriptionRenewal").UsingJobData(data).Build();
            var bundle = new TriggerFiredBundle(job, (IOperableTrigger)TriggerBuilder.Create().StartNow().Build(), null, false, DateTimeOffset.UtcNow, null, null, null);
            return new JobExecutionContextImpl(null, bundle, null);
        }

        /// <summary>Portal 331's rows (the README's) and one active subscription of 60123456789 expiring at expiry.</summary>
        private static void Portal331(DateTime expiry)
        {
            TestDatabase.Clear();
            var now = DateTime.Now;
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"currency\", \"url\", \"isactive\", \"maxdnldcount\") VALUES (331, 1, @p0, 'GGC', 'a', 1, 'Game Club', 'RM', 'http://ggc', true, 3)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"shortcode\", \"stopcommand\", \"smsmessagemanager\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (331, '26700', 'STOP GGC', 'TalvoLio.Workflow.Lorrolia.SmsMessageManager, TalvoLio.Workflow.Lorrolia', 't', @p0, 't', @p0)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"renewalconfiguration\" VALUES (331, false, false, -1)");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (331, 1, 3)");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (331, '60123456789', 0, @p0, @p1, 1, 1, 1)", now.AddDays(-7), expiry);
        }

        // A subscription due today is charged at the gateway (paid), its expiry is set a week from today, its
        // subscriber transaction is recorded as paid and the run is logged with one renewal.
        [Fact]
        public void DueSubscriptionIsChargedRenewedAndTheRunLogged()
        {
            // After 22:00 the job charges no one (its cutoff), so there is nothing to check then.
            if (DateTime.Now.TimeOfDay > new TimeSpan(22, 0, 0))
                return;
            Portal331(DateTime.Today.AddHours(1));

            using (var server = new LocalHttpServer(18966, (req, body) => Tuple.Create(200, "0")))
            {
                new ScheduledJob().Execute(HostContext()).Wait();

                Assert.Contains("ChargeMSISDN=60123456789", server.LastBody);
            }
            var subscription = TestDatabase.Query(TestDatabase.Ping, "SELECT \"expirydate\", \"status\" FROM dbo.\"subscription\"").Single();
            Assert.Equal(new object[] { DateTime.Today.AddDays(7), (short)1 }, subscription);
            var transaction = TestDatabase.Query(TestDatabase.Ping, "SELECT \"amount\", \"ispaid\", \"remarks\" FROM dbo.\"subscribertransaction\"").Single();
            Assert.Equal(new object[] { 3m, (short)1, "Renewal: Success. Charging Id [0] Description [Success]" }, transaction);
            var execution = TestDatabase.Query(TestDatabase.Ping, "SELECT \"subscriptiontorenew\", \"renewsubscription\", \"enddate\" IS NOT NULL FROM dbo.\"renewalexecution\"").Single();
            Assert.Equal(new object[] { 1, 1, true }, execution);
        }

        // On the day's first run a subscription expiring at midnight two days from now gets the reminder SMS,
        // sent through the Notifier's debug charger (050 UndefinedSendMTAPI) and marked delivered.
        [Fact]
        public void SubscriptionExpiringInTwoDaysGetsTheReminderSms()
        {
            var now = DateTime.Now;
            Portal331(DateTime.Today.AddDays(2));

            new ScheduledJob().Execute(HostContext()).Wait();

            var sms = TestDatabase.Query(TestDatabase.Ping, "SELECT \"msisdn\", \"messagetype\", \"isdelivered\", \"extravalues\" FROM dbo.\"sms\"").Single();
            Assert.Equal(new object[] { "60123456789", "FTEU", true, "GGC_NOTIFY_" + now.ToString("MMddyyyy") }, sms);
        }

        // A subscriber already sent today's reminder (its code in the sms log) is not sent it again.
        [Fact]
        public void SubscriptionAlreadyRemindedTodayGetsNoSecondReminder()
        {
            var now = DateTime.Now;
            Portal331(DateTime.Today.AddDays(2));
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"sms\" (\"portalid\", \"msisdn\", \"shortcode\", \"datetime\", \"messagetext\", \"messagetype\", \"isdelivered\", \"extravalues\") VALUES (331, '60123456789', '26700', @p0, 'Reminder', 'FTEU', true, @p1)", now, "GGC_NOTIFY_" + now.ToString("MMddyyyy"));

            new ScheduledJob().Execute(HostContext()).Wait();

            Assert.Equal(1L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"sms\""));
        }
    }
}
