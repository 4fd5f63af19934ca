using System;
using TalvoLio.Service.Partner.Norrodor;
using Xunit;

namespace TalvoLio.Tests.Partner
{
    public class NorrodorConnectionTests
    {
        private const int Port = 18944;

        // The MO purchase is confirmed to the partner with its fields and an MD5 (lower-case hex)
        // of the secret, message, phone, service and transaction id in that order.
        [Fact]
        public void PaymentConfirmationCarriesTheMoAndItsHash()
        {
            string received = null;
            using (new LocalHttpServer(Port, (req, body) => { received = req.Url.PathAndQuery; return Tuple.Create(200, "OK"); }))
            {
                new Connection("s3cret", "http://127.0.0.1:" + Port + "/confirm").PaymentConfirm("84912345678", "GAME42", "9029", "T1");
            }

            // hash = md5("s3cretGAME42849123456789029T1")
            Assert.Equal("/confirm?phone=84912345678&message=GAME42&service=9029&transid=T1&hash=7ebb6dcce148de0b7ede22e547fa9e2f", received);
        }
    }
}
