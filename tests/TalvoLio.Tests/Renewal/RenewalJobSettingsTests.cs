/*
 * Exercises how the renewal job reads its Quartz settings. Context builds an execution context
 * from key/value pairs, the factories turn the CreditIncrement and Charger type names into
 * instances, the context's parameter readers parse text, integers and fixed-format dates, and the
 * credit increment policies are checked against subscription type, status, configured value and
 * portal.
 */
using System;
using Quartz;
using Quartz.Impl;
using Quartz.Spi;
using TalvoLio.Data.Ping;
using TalvoLio.Service;
using TalvoLio.Service.SubscriptionRenewal;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Xunit;

namespace TalvoLio.Tests.Renewal
{
    public class RenewalJobSettingsTests
    {
        // The renewal job's settings as Quartz hands them to it: the job's data merged into the context.
        private static IJobExecutionContext Context(params string[] keyValues)
        {
            var data = new JobDataMap();
            // keyValues alternates key and value, so callers pass an even count, and Context()
            // with no pairs gives an empty map for absent settings.
            for (int i = 0; i < keyValues.Length; i += 2)
                data.Put(keyValues[i], keyValues[i + 1]);
            IJobDetail job = JobBuilder.Create<ScheduledJob>().UsingJobData(data).Build();
            var trigger = (IOperableTrigger)TriggerBuilder.Create().StartNow().Build();
            // The bundle has a null calendar and null scheduled, previous and next fire times; the
            // job's data map is all that the parameter readers use.
            var bundle = new TriggerFiredBundle(job, trigger, null, false, DateTimeOffset.UtcNow, null, null, null);
            return new JobExecutionContextImpl(null, bundle, null);
        }

        // The job builds its credit policy and charger from the type names in its settings.
        [Theory]
        [InlineData("CreditIncrement", "TalvoLio.Service.SubscriptionRenewal.Custom.SimpleCreditIncrement")]
        [InlineData("CreditIncrement", "TalvoLio.Service.SubscriptionRenewal.Custom.FreeDownloadCreditIncrement")]
        [InlineData("Charger", "TalvoLio.Service.Charging.Debug.SuccessSendMTAPI, TalvoLio.Service.Charging.Debug")]
        public void FactoryCreatesTheClassNamedInTheJobSettings(string key, string typeName)
        {
            var context = Context(key, typeName);

            // A Charger name carries its assembly after a comma, while a credit policy name is
            // only a full type name; the object cast lets both factory results share one check.
            object created = key == "Charger" ? (object)ChargerFactory.Create(context) : CreditIncrementFactory.Create(context);

            Assert.NotNull(created);
            // Split(',')[0] drops the assembly part, so "...SuccessSendMTAPI,
            // TalvoLio.Service.Charging.Debug" is compared as "...SuccessSendMTAPI".
            Assert.Equal(typeName.Split(',')[0], created.GetType().FullName);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("  ")]
        [InlineData("TalvoLio.Service.SubscriptionRenewal.Custom.NoSuchIncrement")]
        public void MissingOrUnresolvableTypeNameThrows(string typeName)
        {
            // null leaves the key absent, while blank and unknown names are set, so the three rows
            // cover missing, empty and unresolvable settings.
            var context = typeName == null ? Context() : Context("CreditIncrement", typeName);

            var e = Assert.Throws<ApplicationException>(() => CreditIncrementFactory.Create(context));
            // For a missing or blank name, the message must name the setting key
            // "CreditIncrement"; otherwise it must contain the unresolved type name.
            Assert.Contains(typeName == null || typeName.Trim() == "" ? "CreditIncrement" : typeName, e.Message);
        }

        [Fact]
        public void ParametersAreReadAsTextNumbersAndFixedFormatDates()
        {
            var fallback = new DateTime(2001, 1, 1);
            // The date uses the yyyy-MM-dd HH:mm:ss.fff form; an absent key falls back to the
            // given default instead of throwing.
            var context = Context("PortalIds", "1,2", "CreditIncrementValue", "5", "LoyaltySystemStartDate", "2020-01-31 23:59:00.000");

            Assert.Equal("1,2", context.GetParameter("PortalIds"));
            Assert.Null(context.GetParameter("Missing"));
            Assert.Equal(5, context.GetIntegerParameter("CreditIncrementValue"));
            Assert.Null(context.GetIntegerParameter("Missing"));
            Assert.Equal(new DateTime(2020, 1, 31, 23, 59, 0), context.GetDateParameter("LoyaltySystemStartDate", fallback));
            Assert.Equal(fallback, context.GetDateParameter("Missing", fallback));
        }

        [Fact]
        public void MalformedNumberOrDateThrows()
        {
            // A present but unparseable value throws FormatException rather than falling back, so
            // a day-first date such as "31/01/2020" is an error.
            var context = Context("CreditIncrementValue", "five", "LoyaltySystemStartDate", "31/01/2020");

            Assert.Throws<FormatException>(() => context.GetIntegerParameter("CreditIncrementValue"));
            Assert.Throws<FormatException>(() => context.GetDateParameter("LoyaltySystemStartDate", DateTime.Now));
        }

        // SubspType 3 (introductory) always earns one credit; the configured value applies to a
        // suspended subscription only (Simple) or to a Grace one on portal 19 (HasPaidTransaction).
        [Theory]
        [InlineData("Simple", 3, 2, "5", 0, 1)]
        [InlineData("Simple", 1, 2, "5", 0, 5)]
        [InlineData("Simple", 1, 1, "5", 0, 1)]
        [InlineData("Simple", 1, 2, null, 0, 1)]
        [InlineData("HasPaid", 3, 7, "5", 19, 1)]
        [InlineData("HasPaid", 1, 7, null, 19, 1)]
        [InlineData("HasPaid", 1, 7, "1", 19, 1)]
        [InlineData("HasPaid", 1, 1, "5", 19, 1)]
        [InlineData("HasPaid", 1, 7, "5", 19, 5)]
        [InlineData("Free", 1, 2, "5", 0, 1)]
        public void CreditIncrementFollowsTypeStatusAndSetting(string policy, int subspType, int status, string configured, int portalId, int expected)
        {
            // Without a configured CreditIncrementValue, every policy row expects 1.
            var context = configured == null ? Context() : Context("CreditIncrementValue", configured);
            // In the worked rows, Simple with type 1, status 2 and value 5 gives 5, but status 1
            // gives 1. HasPaid gives 5 only with type 1, status 7 and portal 19, and Free gives 1
            // even with 5 configured.
            var subscription = new Subscription { SubspType = (byte)subspType, Status = (byte)status, Msisdn = "60123456789" };
            ICreditIncrement increment = policy == "Simple" ? new TalvoLio.Service.SubscriptionRenewal.Custom.SimpleCreditIncrement()
                : policy == "HasPaid" ? (ICreditIncrement)new TalvoLio.Service.SubscriptionRenewal.Custom.HasPaidTransactionCreditIncrement()
                : new TalvoLio.Service.SubscriptionRenewal.Custom.FreeDownloadCreditIncrement();

            Assert.Equal(expected, increment.Get(subscription, context, portalId));
        }
    }
}
