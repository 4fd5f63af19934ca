using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using TalvoLio.Data.Ping;
using TalvoLio.PaymentGateway.Data;
using Xunit;

namespace TalvoLio.Tests.Data
{
    /// <summary>
    /// Each context a job uses loads its model metadata through the connection string of
    /// App.config, and a query on every entity set translates to SQL (ToTraceString needs no server),
    /// so a broken entity, relationship or column mapping fails here.
    /// </summary>
    public class ModelMetadataTests
    {
        [Fact]
        public void PingEntities_translates_a_query_on_every_entity_set()
        {
            using (var db = new PingEntities())
                AssertEverySetTranslates(db);
        }

        [Fact]
        public void PaymentGatewayEntities_translates_a_query_on_every_entity_set()
        {
            using (var db = new PaymentGatewayEntities())
                AssertEverySetTranslates(db);
        }

        // A channel maps the same amount in two currencies: the amount gives the price point of the
        // invoice's currency.
        [Fact]
        public void GetPricePointTakesTheInvoiceCurrency()
        {
            TestDatabase.Clear();
            TestDatabase.Execute(TestDatabase.PaymentGateway, "INSERT INTO dbo.\"paymentchannelpricepointsmaps\" (\"id\", \"paymentchannelid\", \"priceamount\", \"isactivated\", \"pricepointid\", \"currencyid\") VALUES (1, 7, 10000, true, 3, 1), (2, 7, 10000, true, 4, 2)");

            using (var db = new PaymentGatewayEntities())
                Assert.Equal(4, db.GetPricePoint(new Invoice { PaymentChannelID = 7, CurrencyID = 2 }, 10000m));
        }

        // The amount of a price point as the payment SMS carries it: its whole digits.
        [Fact]
        public void GetPricePointAmountGivesTheMappedAmountInDigits()
        {
            var channel = new PaymentChannel();
            channel.PaymentChannelPricePointsMaps.Add(new PaymentChannelPricePointsMap { PricePointId = 3, PriceAmount = 10000.0000m });

            Assert.Equal("10000", channel.GetPricePointAmount(new PricePoint { ID = 3 }));
        }

        private static void AssertEverySetTranslates(ObjectContext db)
        {
            var sets = db.GetType().GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ObjectSet<>))
                .ToList();
            Assert.NotEmpty(sets);
            var failures = new List<string>();
            foreach (var set in sets)
            {
                try
                {
                    var sql = ((ObjectQuery)set.GetValue(db, null)).ToTraceString();
                    if (!sql.Contains("FROM [dbo].")) failures.Add(set.Name + ": " + sql);
                }
                catch (Exception e)
                {
                    failures.Add(set.Name + ": " + (e.InnerException ?? e).Message);
                }
            }
            Assert.Empty(failures);
        }
    }
}
