/*
 * Checks that SmartSendMTAPI sends an MT through Smart's gateway and maps the ID of the
 * SubscriptionPush reply to the ChargingResponse. It uses a local server on the endpoint's port,
 * which returns a canned envelope and records the request body.
 */
using System;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    /// <summary>
    /// Smart's MT gateway SmsWebserviceSoap (009 SmartSendMTAPI), answered on 127.0.0.1:18962 (the
    /// SmartChargingService.SmsWebserviceSoap client endpoint of App.config).
    /// </summary>
    [Collection("WCF clients")]
    public class SmartSendMTAPITests
    {
        /// <summary>
        /// Must match the port of the SmsWebserviceSoap client endpoint in the config.
        /// </summary>
        private const int Port = 18962;

        // Sent and charged (0), unpaid (950: 100000) or another code passed on.
        [Theory]
        [InlineData(0, "0")]
        [InlineData(950, "100000")]
        [InlineData(3, "3")]
        public void SubscriptionPushReadsTheGatewaysId(int gatewayId, string expectedId)
        {
            // The result's children carry their own prefixed namespace, separate from the
            // response's, so the client must read ID from that namespace.
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(200,
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><SubscriptionPushResponse xmlns=\"http://smsgateway.example/\">"
                + "<SubscriptionPushResult xmlns:c=\"http://charging.example/\"><c:ID>" + gatewayId + "</c:ID><c:Description>d</c:Description>"
                + "<c:HttpStatusCode>OK</c:HttpStatusCode></SubscriptionPushResult></SubscriptionPushResponse></s:Body></s:Envelope>")))
            {
                var portal = new PortalExtended();
                portal.SetPortal(new Portal { ID = 335 });
                portal.SetPortalExtension(new PortalExtension());
                var sms = new Sm { ID = 7, Msisdn = "639171234567", MessageText = "Game" };

                // Sends price 10m with service 31. The body must then carry tariff class 56 and
                // service description 31. Both are matched on element name tails, so any namespace
                // prefix passes.
                ChargingResponse response = new SmartSendMTAPI(portal).SendMT(sms, 10m, ChargingAction.Purchase, "31");

                Assert.Equal(expectedId, response.ID);
                Assert.Contains("TariffClass>56<", server.LastBody);
                Assert.Contains("ServiceDescription>31<", server.LastBody);
            }
        }
    }
}
