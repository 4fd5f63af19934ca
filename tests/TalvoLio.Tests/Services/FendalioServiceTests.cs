using System.Reflection;
using System.Runtime.Serialization;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Fendalio;
using TalvoLio.Workflow.MO.Fendalio;
using Xunit;

namespace TalvoLio.Tests.Services
{
    /// <summary>
    /// The rules Fendalio's WCF services (015) apply to the operator's request before the database:
    /// resultRequest (Renewal) through the renewal parameters' validation and the reply code it is
    /// turned into, subRequest (Subscribe) through FendalioMoSubscriptionManager.HandleMo.
    /// </summary>
    public class FendalioServiceTests
    {
        private static PortalExtended Portal()
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = 393 });
            portal.SetPortalExtension(new PortalExtension());
            portal.SetChargingApiConfiguration(new ChargingApiConfiguration { Username = "vgp", Password = "Secret" });
            return portal;
        }

        // resultRequest answers 0 for a valid request, 300 for a missing or malformed field, 301 for
        // bad credentials (user name in any case, password exactly).
        [Theory]
        [InlineData("VGP", "Secret", "REAL", "0", "20240131235959", "5000", "0")]
        [InlineData("vgp", "Secret", "CHECK", "1", "20240131235959", "5000", "0")]
        [InlineData("vgp", "Secret", "REAL", "0", "20240131235959", "", "300")]
        [InlineData("other", "Secret", "REAL", "0", "20240131235959", "5000", "301")]
        [InlineData("vgp", "secret", "REAL", "0", "20240131235959", "5000", "301")]
        [InlineData("vgp", "Secret", "real", "0", "20240131235959", "5000", "300")]
        [InlineData("vgp", "Secret", "REAL", "2", "20240131235959", "5000", "300")]
        [InlineData("vgp", "Secret", "REAL", "0", "2024-01-31", "5000", "300")]
        [InlineData("vgp", "Secret", "REAL", "0", "20240131235959", "5k", "300")]
        public void RenewalReplyCodeFollowsTheRequestsValidation(string user, string password, string mode, string status, string chargeTime, string amount, string expected)
        {
            var request = new RenewalRequestParams(393, user, password, "GAME", "84912345678", chargeTime, status, mode, amount, "127.0.0.1");

            Assert.Equal(expected, request.ValidateParameters(Portal()).ConvertToString());
        }

        /// <summary>
        /// The manager's constructor reads the portal from the database; the request and the portal
        /// it would have read are put in its fields instead, and HandleMo runs as the service calls it.
        /// </summary>
        private static string HandleSubscription(string user, string password, string mode, string action, string chargeTime, string amount)
        {
            var manager = (FendalioMoSubscriptionManager)FormatterServices.GetUninitializedObject(typeof(FendalioMoSubscriptionManager));
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(FendalioMoSubscriptionManager).GetField("reqParams", fields).SetValue(manager,
                new SubsriptionRequestParams(user, password, "GAME", "84912345678", chargeTime, action, mode, amount, "REG", "127.0.0.1"));
            typeof(FendalioMoSubscriptionManager).GetField("portal", fields).SetValue(manager, Portal());
            return manager.HandleMo();
        }

        // subRequest checks fields, mode, action (0-3) and formats before credentials, so bad input
        // gets 300 even with a wrong password; actions 2 and 3 pass but are refused; a subscribe with
        // amount 0 is a restore, whose CHECK is answered 0 at once; an amount too big for int is 1.
        [Theory]
        [InlineData("vgp", "Secret", "CHECK", "0", "20240131235959", "0", "0")]
        [InlineData("vgp", "", "CHECK", "0", "20240131235959", "0", "300")]
        [InlineData("vgp", "Secret", "check", "0", "20240131235959", "0", "300")]
        [InlineData("vgp", "Secret", "CHECK", "4", "20240131235959", "0", "300")]
        [InlineData("vgp", "wrong", "CHECK", "0", "31/01/2024", "0", "300")]
        [InlineData("vgp", "wrong", "CHECK", "0", "20240131235959", "0", "301")]
        [InlineData("nobody", "Secret", "CHECK", "0", "20240131235959", "0", "301")]
        [InlineData("vgp", "Secret", "REAL", "2", "20240131235959", "0", "300")]
        [InlineData("vgp", "Secret", "REAL", "3", "20240131235959", "0", "300")]
        [InlineData("vgp", "Secret", "CHECK", "0", "20240131235959", "99999999999", "1")]
        public void SubscriptionRequestIsCheckedBeforeAnyAction(string user, string password, string mode, string action, string chargeTime, string amount, string expected)
        {
            Assert.Equal(expected, HandleSubscription(user, password, mode, action, chargeTime, amount));
        }
    }
}
