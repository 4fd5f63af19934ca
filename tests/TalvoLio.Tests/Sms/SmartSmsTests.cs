using System;
using TalvoLio.Service.Sms.Smart;
using Xunit;

namespace TalvoLio.Tests.Sms
{
    /// <summary>
    /// Smart's ParlayX SubscribeManage service (030 SmartSms), answered on 127.0.0.1:18964 (the
    /// SubscriptionService.SubscribeManage client endpoint of App.config). Under Mono the proxy
    /// reads the unwrapped answer element without namespace.
    /// </summary>
    [Collection("WCF clients")]
    public class SmartSmsTests
    {
        private const int Port = 18964;

        // Subscribed (00000000, 0, 22007201); refused (3101), already subscribed (22007863) or an
        // HTTP error are not.
        [Theory]
        [InlineData(200, "00000000", true)]
        [InlineData(200, "22007201", true)]
        [InlineData(200, "3101", false)]
        [InlineData(200, "22007863", false)]
        [InlineData(500, "", false)]
        public void SubscribeReadsTheResultCode(int status, string result, bool expected)
        {
            using (var server = new LocalHttpServer(Port, (req, body) => Tuple.Create(status, status != 200 ? "" :
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><subscribeProductResponse>"
                + "<subscribeProductRsp xmlns=\"http://www.csapi.org/schema/parlayx/subscribe/manage/v1_0/local\"><result xmlns=\"\">" + result
                + "</result><resultDescription xmlns=\"\">d</resultDescription></subscribeProductRsp></subscribeProductResponse></s:Body></s:Envelope>")))
            {
                Assert.Equal(expected, SmartSms.Subscribe("639171234567"));
                Assert.Contains("<ID>639171234567</ID>", server.LastBody);
                Assert.Contains("<productID>P1</productID>", server.LastBody);
                Assert.Contains("RequestSOAPHeader", server.LastBody);
            }
        }
    }
}
