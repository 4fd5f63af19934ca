using System;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.ZENLARIX;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    /// <summary>
    /// ZENLARIX's HTTP charging gateway (009 ZENLARIX.Charger), answered on 127.0.0.1:18963
    /// (ZENLARIX_ChargeUrl). The charger calls HttpUtility, so it runs in a fresh domain.
    /// </summary>
    public class ZenlarixChargerTests
    {
        private const int Port = 18963;

        // Paid ("0"), unpaid (the refusal code is passed on) or no answer (an HTTP error: 100011).
        [Theory]
        [InlineData(200, "0", "0")]
        [InlineData(200, "100000", "100000")]
        [InlineData(500, "", "100011")]
        public void ChargeReadsTheGatewaysAnswer(int status, string answer, string expectedId)
        {
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(status, answer)))
            {
                FreshAppDomain.Run(new Charge { ExpectedId = expectedId }.Run);
            }
        }

        [Serializable]
        private sealed class Charge
        {
            public string ExpectedId;

            public void Run()
            {
                var portal = new PortalExtended();
                portal.SetPortal(new Portal { ID = 1 });
                portal.SetPortalExtension(new PortalExtension { ShortCode = "9029" });
                portal.SetChargingApiConfiguration(new ChargingApiConfiguration { Username = "user", Password = "pass" });

                Assert.Equal(ExpectedId, Charger.ExecuteCharge(portal, "84912345678", "Game", 3m, ChargingAction.Purchase).ID);
            }
        }
    }
}
