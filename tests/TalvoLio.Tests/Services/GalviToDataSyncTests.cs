using System;
using TalvoLio.Service.GalviTo;
using Xunit;

namespace TalvoLio.Tests.Services
{
    /// <summary>
    /// GalviTo's DataSync WCF service (041): SyncOrderRelation refuses, without touching the
    /// database, a request whose fields do not match the product, the configured service
    /// (GalviTo_SubscriptionId) and the yyyyMMddHHmmss times. It reads WebConfigurationManager, so
    /// it runs in a fresh AppDomain.
    /// </summary>
    public class GalviToDataSyncTests
    {
        private static void AssertRefused(Action<SyncOrderRelationRequest> spoil)
        {
            var request = new SyncOrderRelationRequest
            {
                UserId = new UserID { Msisdn = "84912345678", Type = 0 },
                SpId = "sp",
                ProductId = "MDSP2000120370",
                ServiceId = "0101001000",
                UpdateType = 1,
                UpdateTime = "20240131235959",
                EffectiveTime = "20240131235959",
                ExpiryTime = "20240229235959"
            };
            spoil(request);

            SyncOrderRelationResponse response = new DataSync().SyncOrderRelation(request);
            if (response.Result != 7001 || response.ResultDescription != "Field value is invalid")
                throw new Exception("Got " + response.Result + " " + response.ResultDescription);
        }

        // (A valid request goes on to SubscribePortal, which needs the database: not run here.)
        [Fact]
        public void RequestWithAnInvalidFieldGets7001()
        {
            FreshAppDomain.Run(() =>
            {
                AssertRefused(r => r.UserId.Msisdn = " ");
                AssertRefused(r => r.ProductId = "MDSP0000000000");
                AssertRefused(r => r.ServiceId = "0101001001");
                AssertRefused(r => r.UpdateType = 3);
                AssertRefused(r => r.UpdateTime = "2024-01-31 23:59:59");
                AssertRefused(r => r.ExpiryTime = "");
            });
        }
    }
}
