namespace TalvoLio.Service.Charging
{
    using System;
    using System.ServiceModel;
    using TalvoLio.Data;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Service.Charging.ZENLARIX;
    using TalvoLio.Service.Sms.ZENLARIX;
    using log4net;

    public class ZENLARIXSendMT : SendMTAPIBase
    {
        /// <summary>
        ///     Logger for this class
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof (ZENLARIXSendMT));


        public ZENLARIXSendMT(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            log.InfoFormat("SendMT sms.Msisdn [{0}] Amount [{1}] chargingAction [{2}] billServiceID[{3}]", sms.Msisdn, amount, chargingAction.ToString(), billServiceID);

            if (string.IsNullOrWhiteSpace(sms.Msisdn))
            {
                throw new ApplicationException("SendMT: Msisdn is empty");
            }

            var chargingResponse = new ChargingResponse();
            // Marked undelivered up front; only the send path below can change it.
            sms.IsDelivered = false;

            if (amount > 0)
            {
                log.Debug("ZENLARIX Execute Charger.ExecuteCharge started");

                chargingResponse = Charger.ExecuteCharge(portal, sms.Msisdn, sms.MessageText, amount, chargingAction);

                log.DebugFormat("ZENLARIX Execute Charger.ExecuteCharge returned ID[{0}] HttpStatusCode[{1}] Description[{2}]", chargingResponse.ID, chargingResponse.HttpStatusCode, chargingResponse.Description);


                // A failed paid charge returns without sending the message.
                if (chargingResponse.ID != "0" && amount > 0)
                {
                    return chargingResponse;
                }
            }
            else // if price = 0 skip the charging and set as success
            {
                // Free sends count as success so the message is still sent.
                chargingResponse.ID = "0";
            }

            var isSilent = IsSilent(portal, sms.Msisdn, chargingAction);

            if (!isSilent)
            {
                VNMSMS.SendMT(portal, sms.Msisdn, sms.MessageText, sms);
            }
            else
            {
                log.DebugFormat("Silent Charging");
            }

            return chargingResponse;
        }


        /// <summary>
        /// Only an unsubscription of a trial, or of a grace-period subscription not yet expired,
        /// stays silent; no subscription record means the message is sent.
        /// </summary>
        protected static bool IsSilent(IWorkflowSetting portal, string msisdn, ChargingAction chargingAction)
        {
            var sub = DataAccess.GetSubscription(portal.ID, msisdn);

            if (sub == null)
            {
                return false;
            }

            if (chargingAction == ChargingAction.Unsubscription)
            {
                if (sub.Status == (int) SubscriptionStatus.Trial
                    || (sub.Status == (int) SubscriptionStatus.Grace && DateTime.Now < sub.ExpiryDate))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
