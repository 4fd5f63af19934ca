/*
 * An abstract IAPI implementation that keeps the portal passed to its constructor and forwards the
 * portal-less SendMT overload to the abstract overload with that stored portal, so subclasses only
 * implement the send itself. CydevoSendMTAPI sends nothing: it checks the MSISDN and returns a
 * fixed OK response.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;
using System;

namespace TalvoLio.Service.Charging
{
    public abstract class SendMTAPIBase : IAPI
    {
        /// <summary>
        /// Set once by the constructor, which ChargingApiFactory calls through Activator with the
        /// portal.
        /// </summary>
        private readonly IWorkflowSetting portal;
        public abstract ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID);

        public SendMTAPIBase(IWorkflowSetting portal)
        {
            this.portal = portal;
        }

        public ChargingResponse SendMT(ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            return SendMT(portal, sms, amount, chargingAction, billServiceID);
        }

        public virtual ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            throw new NotImplementedException();
        }
    }

    public class CydevoSendMTAPI : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(CydevoSendMTAPI));

        public CydevoSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        /// <summary>
        /// A null, empty or whitespace Msisdn throws ApplicationException. Any other value gets ID
        /// "0" with HttpStatusCode OK, and no external call is made.
        /// </summary>
        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceId)
        {
            if (String.IsNullOrWhiteSpace(sms.Msisdn))
                throw new ApplicationException("SendMT: Msisdn is empty");


            return new ChargingResponse()
            {
                ID = "0",
                Description = "User confirm charging on vhay site",
                HttpStatusCode = System.Net.HttpStatusCode.OK
            };
        }
    }
}
