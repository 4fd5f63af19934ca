using System;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    /// <summary>
    /// Lorrolia's charging SOAP gateway (009 LorroliaSendMTAPI), answered on 127.0.0.1:18961 (the
    /// Lorrolia.ChargingService.LorroliaChargingServiceSoap client endpoint of App.config). The proxy's
    /// reply member is an unwrapped "Body" element; under Mono it is read without namespace.
    /// </summary>
    // Mono builds WCF clients from the config with a lookup that is not thread-safe: classes that create
    // them share one collection so they do not run at the same time.
    [Collection("WCF clients")]
    public class LorroliaSendMTAPITests
    {
        private const int Port = 18961;

        private static string Bmg(string operation, string id)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Body><" + operation + "Result><ID>" + id
                + "</ID><Description>d</Description></" + operation + "Result></Body></s:Body></s:Envelope>";
        }

        // Unpaid (94: 100000), blocked (41: 100005) or another code passed on.
        [Theory]
        [InlineData("94", "100000")]
        [InlineData("41", "100005")]
        [InlineData("322", "322")]
        public void ChargeReadsTheGatewaysCode(string gatewayId, string expectedId)
        {
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(200, Bmg("Charge", gatewayId))))
            {
                var portal = new PortalExtended();
                portal.SetPortal(new Portal { ID = 331, Url = "http://portal" });
                portal.SetPortalExtension(new PortalExtension());
                var sms = new Sm { ID = 7, TransactionID = 9, Msisdn = "60123456789", MessageText = "Game" };

                ChargingResponse response = new LorroliaSendMTAPI(portal).SendMT(sms, 3m, ChargingAction.Purchase, "820957");

                Assert.Equal(expectedId, response.ID);
                Assert.Equal("d", response.Description);
                Assert.Contains("<amount>300</amount>", server.LastBody);
                Assert.Contains("<billServiceID>820957</billServiceID>", server.LastBody);
            }
        }
    }
}
