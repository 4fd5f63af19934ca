using System;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using Xunit;

namespace TalvoLio.Tests.Renewal
{
    /// <summary>
    /// Lorrolia's renewal charging (058 Charger, created by its type name as the renewal job's
    /// "Charger" parameter names it), answered on 127.0.0.1:18966 (Lorrolia_RenewalUrl).
    /// </summary>
    public class LorroliaRenewalChargerTests
    {
        private const int Port = 18966;

        // The whole answer is the code: unpaid (322: 100000) or failed (95: 100011).
        [Theory]
        [InlineData("322", "100000")]
        [InlineData("95", "100011")]
        public void RenewalChargeReadsTheGatewaysCode(string answer, string expectedId)
        {
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(200, answer)))
            {
                var charger = (ICharger)Activator.CreateInstance(Type.GetType(
                    "TalvoLio.Service.SubscriptionRenewal.Lorrolia.Charger, TalvoLio.Service.SubscriptionRenewal.Lorrolia", true));
                var portal = new PortalExtended();
                portal.SetPortal(new Portal { ID = 331 });

                ChargingResponse response = charger.Charge(new Subscription { Msisdn = "60123456789" }, new SubscriberTransaction { TransactionID = 5 }, null, portal);

                Assert.Equal(expectedId, response.ID);
                Assert.Contains("ChargeMSISDN=60123456789", server.LastBody);
                Assert.Contains("ChargeId=5", server.LastBody);
            }
        }
    }
}
