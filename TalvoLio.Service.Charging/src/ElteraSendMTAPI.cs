/*
 * Subscribes a user through Eltera.Charger.Subscribe, passing the latest stored MO transaction for
 * the portal and msisdn, and returns that call's response unchanged.
 */
namespace TalvoLio.Service.Charging
{
    using System;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Helpers;
    using log4net;

    public class ElteraSendMTAPI : SendMTAPIBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ElteraSendMTAPI));

        public ElteraSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            Log.InfoFormat("Teltra SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);
            
            // An empty or whitespace msisdn throws before the action or amount is checked.
            if (string.IsNullOrWhiteSpace(sms.Msisdn))
                throw new ApplicationException("SendMT: Msisdn is empty");
            Log.DebugFormat("Teltra2 SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);

            // Every action other than Subscribe throws ApplicationException, even with a zero
            // amount, because this check comes before the amount check.
            if (chargingAction != ChargingAction.Subscribe)
            {
                throw new ApplicationException("ElteraSendMT method can be used only for subscribing with current code");
            }

            Log.DebugFormat("Teltra3 SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);


            // A zero amount returns ID 0 without loading the transaction or calling Eltera.
            if (amount == 0)
            {
                return new ChargingResponse()
                {
                    ID = "0",
                    Description = "WapChargingCall desactivated - Subscribe",
                };
            }

            // The latest MO transaction for this portal and msisdn is what
            // Eltera.Charger.Subscribe bills against.
            var transaction = DataAccess.GetSubscriberTransactionsLastByMsisdn(portal.ID, sms.Msisdn, SubscriberTransactionType.MO);
            Log.InfoFormat("Teltra4 SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);

            var result = Eltera.Charger.Subscribe(portal, transaction);
            Log.InfoFormat("Teltra5 SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);
            return result;
        }
    }
}
