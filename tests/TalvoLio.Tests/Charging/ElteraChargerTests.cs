/*
 * Drives the Eltera charger against a local HTTP server on the billing endpoint's port. The server
 * answers each request with a canned SOAP envelope built by Soap and, for subscriber calls, by
 * SubscriptionResult. Each test builds a portal with Portal and calls one static Charger method.
 * It then checks the mapped ID or status and, where the server is kept, the request body the
 * server recorded in LastBody. The class shares the "WCF clients" collection, so its clients are
 * never built while another class in that collection runs.
 */
using System;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Eltera;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    /// <summary>
    /// Eltera's billing SOAP service, answered on 127.0.0.1:18942 (the ElteraMia.billingSoap client
    /// endpoint of App.config).
    /// </summary>
    [Collection("WCF clients")]
    public class ElteraChargerTests
    {
        /// <summary>
        /// Must match the port of the billing client endpoint in the config, or the charger's
        /// requests never reach the local server.
        /// </summary>
        private const int Port = 18942;

        /// <summary>
        /// Builds portal 501 with the charging API settings the charger sends, so ProviderId 11
        /// later shows up as partnerId in the request body. chargingDeactivated sets
        /// DesactivateWapChargingCall, which the free-order test uses to skip the operator.
        /// </summary>
        private static PortalExtended Portal(bool chargingDeactivated = false)
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = 501 });
            portal.SetPortalExtension(new PortalExtension { DesactivateWapChargingCall = chargingDeactivated });
            portal.SetChargingApiConfiguration(new ChargingApiConfiguration
            {
                ProviderId = "11", ServiceId = "22", Username = "user", Password = "pass", RequestId = "WAP"
            });
            return portal;
        }

        /// <summary>
        /// Wraps a result in the response shape the SOAP client reads: an OperationResponse element
        /// in the tempuri namespace holding OperationResult. For example, Soap("Subscribe", r)
        /// gives &lt;SubscribeResponse
        /// ...&gt;&lt;SubscribeResult&gt;r&lt;/SubscribeResult&gt;&lt;/SubscribeResponse&gt;.
        /// </summary>
        private static string Soap(string operation, string result)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + "Response xmlns=\"http://tempuri.org/\"><"
                + operation + "Result>" + result + "</" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>";
        }

        private static string SubscriptionResult(long statusCode, DateTime renewal)
        {
            // Only the status code and renewal date vary, and all other fields are fixed filler.
            // The date is written as local time with no zone suffix, so the hour offsets the tests
            // add to DateTime.Now appear unchanged in the reply.
            return "<StatusCode>" + statusCode + "</StatusCode><StatusMessage>m</StatusMessage><SubscriberId>1</SubscriberId><PricePoint>1</PricePoint><SubscriberStatus>1</SubscriberStatus><RenewalDate>"
                + renewal.ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate>";
        }

        // Paid (0), unpaid (ChargeError: 100000) or the operator's error code.
        [Theory]
        [InlineData(0, "0")]
        [InlineData(1, "100000")]
        [InlineData(3, "3")]
        public void ChargeReadsTheOperatorsStatus(int statusCode, string expectedId)
        {
            // The handler ignores the request and replies 200. statusReasonCode and statusMessage
            // stay fixed, so only statusCode decides the response ID.
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(200, Soap("ExecuteCharge",
                "<correlationId>c</correlationId><chargeTransactionId>9</chargeTransactionId><statusCode>" + statusCode
                + "</statusCode><statusReasonCode>201</statusReasonCode><statusMessage>msg</statusMessage>"))))
            {
                var order = new PreDownloadOrder { TransactionID = 5, Msisdn = "60123456789", Price = 3m, ContentID = 42 };

                ChargingResponse response = Charger.ExecuteCharge(Portal(), order, "Game");

                Assert.Equal(expectedId, response.ID);
                Assert.Equal("msg", response.Description);
                // The order's Msisdn, its Price and the configuration's ProviderId must reach the
                // SOAP body as uid, chargeAmount and partnerId. A price of 3m is written as plain
                // 3.
                Assert.Contains("<uid>60123456789</uid>", server.LastBody);
                Assert.Contains("<chargeAmount>3</chargeAmount>", server.LastBody);
                Assert.Contains("<partnerId>11</partnerId>", server.LastBody);
            }
        }

        [Fact]
        public void FreeOrderOrDeactivatedChargingIsPaidWithoutCallingTheOperator()
        {
            bool called = false;
            // Any request sets called and gets a 500, so the final assertion catches any operator
            // call made by either charge.
            using (new LocalHttpServer(Port, (req, body) => { called = true; return Tuple.Create(500, ""); }))
            {
                // A zero price comes back paid with no call made.
                Assert.Equal("0", Charger.ExecuteCharge(Portal(), new PreDownloadOrder { Msisdn = "6012", Price = 0m }, "Game").ID);
                // With charging deactivated, even a priced order comes back paid.
                Assert.Equal("0", Charger.ExecuteCharge(Portal(true), new PreDownloadOrder { Msisdn = "6012", Price = 3m }, "Game").ID);
                Assert.False(called);
            }
        }

        // Subscribed subscribers are active while their renewal is further than the offset days
        // away; billing failures count as not subscribed.
        [Theory]
        [InlineData(0, 240, Charger.MiaSubscriptionStatus.SubscribedActive)]
        [InlineData(101, 24, Charger.MiaSubscriptionStatus.SubscribedSuspended)]
        [InlineData(102, 240, Charger.MiaSubscriptionStatus.NotSubscribed)]
        [InlineData(200, 240, Charger.MiaSubscriptionStatus.NotSubscribed)]
        public void SubscriptionStatusComesFromTheStatusAndRenewalDate(long statusCode, int renewalInHours, Charger.MiaSubscriptionStatus expected)
        {
            // The renewal is DateTime.Now plus the row's hours. With the offset of 2 days passed
            // below, 240 hours (ten days) lies beyond the offset and 24 hours (one day) lies
            // within it.
            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, Soap("GetSubscriber", SubscriptionResult(statusCode, DateTime.Now.AddHours(renewalInHours))))))
            {
                Assert.Equal(expected, Charger.GetMIASubscriptionStatus(Portal(), "60123456789", 2));
            }
        }

        // A renewal running now (renewal date three hours ahead, the operator's clock) cannot be
        // told yet; a refused request is an error, not a status.
        [Fact]
        public void RenewalInProgressOrRefusedRequestGivesNoStatus()
        {
            // The handler captures this variable, so changing it between calls changes the next
            // reply without restarting the server.
            long statusCode = 0;
            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, Soap("GetSubscriber", SubscriptionResult(statusCode, DateTime.Now.AddHours(3))))))
            {
                // Status 0 with a renewal three hours ahead cannot be classified and throws the
                // dedicated exception.
                Assert.Throws<MiaRenewSubscription_StatusUndefined_Exception>(() => Charger.GetMIASubscriptionStatus(Portal(), "60123456789", 2));
                statusCode = 104;
                // Code 104 is the refused request, which throws ApplicationException instead of
                // returning a status.
                Assert.Throws<ApplicationException>(() => Charger.GetMIASubscriptionStatus(Portal(), "60123456789", 2));
            }
        }

        // For a subscribe, only Success is paid; AlreadySubscribed is passed on as its code.
        [Theory]
        [InlineData(0, "0")]
        [InlineData(200, "100000")]
        [InlineData(101, "101")]
        public void SubscribeReadsTheOperatorsStatus(long statusCode, string expectedId)
        {
            // The renewal is seven days ahead in every row, so only the status code differs.
            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, Soap("Subscribe", SubscriptionResult(statusCode, DateTime.Now.AddDays(7))))))
            {
                var transaction = new SubscriberTransaction { Msisdn = "60123456789" };

                Assert.Equal(expectedId, Charger.Subscribe(Portal(), transaction).ID);
            }
        }
    }
}
