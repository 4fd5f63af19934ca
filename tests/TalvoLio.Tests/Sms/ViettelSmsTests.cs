/*
 * Stands up a local HTTP server that answers as Viettel's smsws SOAP service, sends one SMS
 * through ViettelSMS.SendMT for a portal built in code, and checks both the returned ID and the
 * SOAP request the client wrote.
 */
using System;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Sms.Viettel;
using Xunit;

namespace TalvoLio.Tests.Sms
{
    /// <summary>
    /// Viettel's smsws MT service (067 ViettelSMS), answered on 127.0.0.1:18965 (the
    /// smsws.smswsPortType client endpoint of App.config).
    /// </summary>
    [Collection("WCF clients")]
    public class ViettelSmsTests
    {
        private const int Port = 18965;

        // Sent ("0") or the service's error code passed on.
        [Theory]
        [InlineData("0", "0")]
        [InlineData("2", "2")]
        public void MtAnswerIsTheSmswsReturnCode(string code, string expectedId)
        {
            // Every request gets status 200 with the test's code as the text of the return
            // element, so only the parsing of that element decides the ID.
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(200,
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><smsRequestResponse xmlns=\"http://smsws/xsd\"><return>"
                + code + "</return></smsRequestResponse></s:Body></s:Envelope>")))
            {
                var portal = new PortalExtended();
                portal.SetPortal(new Portal { ID = 1 });
                portal.SetPortalExtension(new PortalExtension { ShortCode = "9029" });
                portal.SetChargingApiConfiguration(new ChargingApiConfiguration { Username = "user", Password = "pass" });
                var sms = new Sm { ID = 7, Msisdn = "84912345678", MessageText = "Game" };

                Assert.Equal(expectedId, ViettelSMS.SendMT(portal, sms, false, 12, 1).ID);
                // The ampersand appears as &amp; because the params value travels as escaped XML
                // text in the SOAP body.
                Assert.Contains("<params>mtsegref=1&amp;unicode=0</params>", server.LastBody);
                // The alias carries the 12 passed as SendMT's fourth argument.
                Assert.Contains("<alias>12</alias>", server.LastBody);
            }
        }
    }
}
