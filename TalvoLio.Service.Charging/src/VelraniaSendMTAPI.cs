/*
 * Answers SendMT with either a fixed response or an exception, chosen only from the amount and the
 * ChargingAction.
 */
namespace TalvoLio.Service.Charging
{
    using System;
    using System.Net;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Helpers;
    using log4net;

    /// <summary>
    /// Velrania MT sender: this class never calls a gateway itself, it only reports success or
    /// refuses the action.
    /// </summary>
    public class VelraniaSendMTAPI : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(VelraniaSendMTAPI));

        public VelraniaSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceId)
        {
            Log.InfoFormat("SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);
            
            // An empty or whitespace msisdn throws before the amount or action is looked at.
            if (string.IsNullOrWhiteSpace(sms.Msisdn))
                throw new ApplicationException("SendMT: Msisdn is empty");

            // Any positive amount passes whatever the action, while a zero or negative amount
            // passes only for the six listed actions. For example, amount 0 with CheckTimeOut
            // reaches the throw below, but amount 500 with CheckTimeOut returns ID 0.
            if (amount > 0 ||
                chargingAction == ChargingAction.CancelSubscribe ||
                chargingAction == ChargingAction.Subscribe ||
                chargingAction == ChargingAction.ActualCharging ||
                chargingAction == ChargingAction.MonthFee ||
                chargingAction == ChargingAction.ResubscribeWithinGrace ||
                chargingAction == ChargingAction.SendConfirmation)
                return new ChargingResponse
                   {
                       ID = "0",
                       Description = "User confirm charging on mGame site",
                       HttpStatusCode = HttpStatusCode.OK
                   };

            // The exception message names the action that was refused.
            throw new ApplicationException(string.Format("SendMT: not charging [ChargingAction:{0}]", chargingAction));
        }
    }
}
