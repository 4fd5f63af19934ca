using System;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    public class ChargingApiFactoryTests
    {
        private static PortalExtended Portal()
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = 5 });
            portal.SetPortalExtension(new PortalExtension());
            return portal;
        }

        // A hard-coded code picks the debug charger of that name, which answers with its fixed code;
        // BalanceNotEnough still succeeds for a free charge.
        [Theory]
        [InlineData(HardCodedChargingCode.Success, 3, "TalvoLio.Service.Charging.Debug.SuccessSendMTAPI", "0")]
        [InlineData(HardCodedChargingCode.BalanceNotEnough, 3, "TalvoLio.Service.Charging.Debug.BalanceNotEnoughSendMTAPI", "100000")]
        [InlineData(HardCodedChargingCode.BalanceNotEnough, 0, "TalvoLio.Service.Charging.Debug.BalanceNotEnoughSendMTAPI", "0")]
        [InlineData(HardCodedChargingCode.Undefined, 0, "TalvoLio.Service.Charging.Debug.UndefinedSendMTAPI", "100011")]
        public void HardCodedCodeChargesThroughItsDebugCharger(HardCodedChargingCode code, int amount, string chargerType, string expectedId)
        {
            var portal = Portal();
            IAPI api = ChargingApiFactory.Create(portal, code);

            Assert.Equal(chargerType, api.GetType().FullName);
            ChargingResponse response = api.SendMT(portal, null, amount, ChargingAction.Subscribe, "B1");
            Assert.Equal(expectedId, response.ID);
            Assert.Contains("[B1]", response.Description);
        }

        // No code falls back to the portal's stored configuration, which is missing here; a code
        // without a debug charger is refused by name.
        [Theory]
        [InlineData(HardCodedChargingCode.NotHardCoded, "ChargingApiConfiguration not set for portal [5]")]
        [InlineData(HardCodedChargingCode.Error, "GetClassNameFromHardCode not defined for [Error]")]
        public void CodeWithoutChargerFailsClearly(HardCodedChargingCode code, string message)
        {
            var e = Assert.Throws<ApplicationException>(() => ChargingApiFactory.Create(Portal(), code));
            Assert.Contains(message, e.Message);
        }
    }
}
