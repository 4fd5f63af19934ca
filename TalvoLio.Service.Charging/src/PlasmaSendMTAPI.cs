using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Service.Charging
{
    public class PlasmaSendMTAPI : SendMTAPIBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PlasmaSendMTAPI));

        public PlasmaSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {

        }

        /// <summary>
        /// Every action, including renewals, goes to the Plasma service, so skipping a request for
        /// any action changes billing.
        /// </summary>
        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceId)
        {
            // No matter what the ChargingAction is, whether it is a sub, unsub or resub, we must allways send a request
            return PlasmaWapChargingService.Charge(portal, sms, amount, chargingAction, billServiceId);
        }
    }
}
