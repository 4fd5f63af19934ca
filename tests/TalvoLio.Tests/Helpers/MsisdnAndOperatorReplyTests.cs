using TalvoLio.Helpers;
using Xunit;

namespace TalvoLio.Tests.Helpers
{
    public class MsisdnAndOperatorReplyTests
    {
        // Vietnamese numbers go to the operators without 84: 9 digits starting with 9 or 10
        // starting with 1; anything else is refused (null).
        [Theory]
        [InlineData("84912345678", "912345678")]
        [InlineData("841234567890", "1234567890")]
        [InlineData("912345678", "912345678")]
        [InlineData("84812345678", null)]
        public void VietnameseMsisdnLosesItsCountryCodeOrIsRefused(string msisdn, string expected)
        {
            Assert.Equal(expected, MelveLioHelper.CheckVietnameseMsisdnAndRemove84(msisdn));
        }

        // The decrypted operator reply names its fields in two ways (cprequestid/req,
        // responsecode/res, chargetype/source), in any case.
        [Theory]
        [InlineData("cprequestid=7&responsecode=401&mobile=84912345678&chargetype=SUB&price=1000", "84912345678", "1000")]
        [InlineData("REQ=7&Res=401&source=SUB", null, null)]
        public void DecryptedOperatorReplyGivesItsFields(string reply, string expectedMobile, string expectedPrice)
        {
            string requestId, responseCode, mobile, chargeType, price;

            MelveLioHelper.GetParamsInDecryptedValue(reply, out requestId, out responseCode, out mobile, out chargeType, out price);

            Assert.Equal("7", requestId);
            Assert.Equal("401", responseCode);
            Assert.Equal("SUB", chargeType);
            Assert.Equal(expectedMobile, mobile);
            Assert.Equal(expectedPrice, price);
        }
    }
}
