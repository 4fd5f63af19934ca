/*
 * Tests the Rennobex reason lookup and the Belverex token and authorization helpers. Each Belverex
 * call runs inside FreshAppDomain. The token tests use a local server on port 18931 that returns a
 * fixed JSON reply.
 */
using System;
using TalvoLio.Core.TelcoHelper;
using Xunit;

namespace TalvoLio.Tests.Core
{
    public class TelcoHelperTests
    {
        [Fact]
        public void RennobexReasonCodesMapExactlyAndUnknownGivesUndefined()
        {
            Assert.Equal("The consumer does not have enough balance.", RennobexHelpers.GetReasonMeaning("INSUFFICIENT_FUNDS"));
            // The lookup is case-sensitive: a lower-case key and a null key both fall back to
            // UNDEFINED_REASON.
            Assert.Equal(RennobexHelpers.UNDEFINED_REASON, RennobexHelpers.GetReasonMeaning("insufficient_funds"));
            Assert.Equal(RennobexHelpers.UNDEFINED_REASON, RennobexHelpers.GetReasonMeaning(null));
        }

        [Fact]
        public void BelverexChargingTokenIsReadOnlyFromAnApprovedReply()
        {
            // The handler captures this variable, so setting it to declined later changes the next
            // reply from the same server.
            string status = "approved";
            using (var server = new LocalHttpServer(18931, (req, body) =>
                Tuple.Create(200, "{\"status\":\"" + status + "\",\"accessToken\":\"tok\"}")))
            {
                // BelverexUtils reads WebConfigurationManager, which on Mono hides App.config from
                // later tests of the same domain.
                FreshAppDomain.Run(() => Assert.Equal("tok", BelverexUtils.GetChargingToken()));
                // Basic "a:b" and the purchase credentials in the form body.
                Assert.Equal("Basic YTpi", server.LastAuthorization);
                // The form body must hold exactly these fields, in this order.
                Assert.Equal("client_id=a&client_secret=b&grant_type=client_credentials", server.LastBody);

                status = "declined";
                // A declined status yields null even though the reply still carries accessToken.
                FreshAppDomain.Run(() => Assert.Null(BelverexUtils.GetChargingToken()));
            }
        }

        [Fact]
        public void BelverexTokenErrorReplyGivesNull()
        {
            using (new LocalHttpServer(18931, (req, body) =>
                Tuple.Create(400, "{\"code\":\"1\",\"error\":\"bad\",\"message\":\"no\"}")))
            {
                // A 400 reply with an error body gives null rather than an exception.
                FreshAppDomain.Run(() => Assert.Null(BelverexUtils.GetToken("abc")));
            }
        }

        [Fact]
        public void BelverexAuthorizationUrlCarriesClientAndRedirect()
        {
            // The expected URL points at the same local host and port as the token server, with
            // the client and redirect as query parameters.
            FreshAppDomain.Run(() => Assert.Equal("http://127.0.0.1:18931/authorize?client_id=portal&redirect_uri=http://127.0.0.1/back&response_type=code",
                BelverexUtils.GetAuthorizationUrl()));
        }
    }
}
