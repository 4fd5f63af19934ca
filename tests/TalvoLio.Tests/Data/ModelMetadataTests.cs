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
