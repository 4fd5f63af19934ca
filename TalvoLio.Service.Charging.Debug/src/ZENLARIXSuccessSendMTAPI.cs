/*
 * Fakes a successful charge on top of ZENLARIXSendMT and can mark the SMS as delivered.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Charging.Debug
{
    public class ZENLARIXSuccessSendMTAPI: ZENLARIXSendMT
    {
        /// <summary>
        /// Unlike the other fake chargers, there is no parameterless constructor here, so a portal
        /// must be supplied.
        /// </summary>
        public ZENLARIXSuccessSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, TalvoLio.Data.Enums.ChargingAction chargingAction, string billServiceID)
        {
            var description = $@"SendMT HardCoded SUCCESS billservice ID [{billServiceID}] Charging amount {amount}";
            
            // The SMS is marked delivered only when IsSilent returns false; sms must be non-null
            // because its Msisdn is read here.
            if (!IsSilent(portal, sms.Msisdn, chargingAction))
            {
                sms.IsDelivered = true;                    
            }

            return new ChargingResponse
            {
                ID = "0",
                Description = description
            };
        }
    }
}
