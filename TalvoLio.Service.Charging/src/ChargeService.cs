using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Charging
{
    /// <summary>
    /// Written for the build (no part held it; 025, 037, 045 and 058 use it): sends through the
    /// connector that ChargingApiFactory creates for the portal and the hard-coded charging code.
    /// </summary>
    public class ChargeService
    {
        private readonly IAPI api;

        public ChargeService(IWorkflowSetting portal, HardCodedChargingCode hardCodedChargingCode)
        {
            api = ChargingApiFactory.Create(portal, hardCodedChargingCode);
        }

        public ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            return api.SendMT(portal, sms, amount, chargingAction, billServiceID);
        }

        public ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            return api.SendNotificationSms(sms, portal);
        }
    }
}
