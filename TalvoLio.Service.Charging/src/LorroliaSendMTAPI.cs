namespace TalvoLio.Service.Charging
{
    using System;
    using System.ServiceModel;
    using TalvoLio.Data;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Service.Charging.Lorrolia;
    using log4net;

    /// <summary>
    ///     The lorrolia MT.
    /// </summary>
    public class LorroliaSendMTAPI : SendMTAPIBase
    {
        /// <summary>
        ///     Logger for this class
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof (LorroliaSendMTAPI));

        /// <summary>
        ///     Initializes a new instance of the <see cref="LorroliaSendMTAPI" /> class.
        /// </summary>
        /// <param name="portal">
        ///     The _portal.
        /// </param>
        public LorroliaSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        /// <summary>
        ///     The send mt.
        /// </summary>
        /// <param name="portal">
        ///     The _portal.
        /// </param>
        /// <param name="sms">
        ///     The _msg.
        /// </param>
        /// <param name="amount">
        ///     The _amount.
        /// </param>
        /// <param name="chargingAction">
        ///     The _charging action.
        /// </param>
        /// <param name="billServiceID">
        ///     Lorrolia Service ID
        /// </param>
        /// <returns>
        ///     The <see cref="ChargingResponse" />.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">Thrown when the sms.transactionID is null.</exception>
        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            // A charged send needs the transaction ID because the gateway call reads
            // TransactionID.Value; free sends may omit it.
            if (amount > 0 && sms.TransactionID == null)
            {
                throw new ArgumentNullException("sms.transactionID");
            }

            // With charging switched off, a gateway code 94 is faked so callers see the same
            // mapped result (100000) as a real 94 reply, and no gateway call is made.
            if (portal.IsWapChargingCallDesactivated)
            {
                log.Error("Warning: Charging is desactivated");
                var response = new BMGResponse { ID = "94", Description = "Hardcode value" };
                return ConvertBMG(response);
            }

            // Zero amount is sent as a free notification through SendSms instead of Charge.
            if (amount == 0)
            {
                return SendNotificationSms(sms, portal);
            }

            log.InfoFormat(
                "Lorrolia mcs.Charge initiated: TransactionID {0}, sms.ID {1}, sms.Msisdn {2}, amount {3}, MessageText [{4}], Url [{5}], billServiceID {6}",
                sms.TransactionID.Value, sms.ID, sms.Msisdn, (int)(amount * 100), sms.MessageText, portal.Url,
                billServiceID);

            using (var mcs = new LorroliaChargingServiceSoapClient())
            {
                // The gateway takes the amount in hundredths as an int, so 1.50 becomes 150; any
                // fraction below a hundredth is truncated, and billServiceID must parse as an int
                // or a FormatException is thrown.
                var response = mcs.Charge(sms.TransactionID.Value, sms.ID, sms.Msisdn, (int)(amount * 100),
                    sms.MessageText, portal.Url, int.Parse(billServiceID));

                var finalResponse = ConvertBMG(response);
                return finalResponse;
            }
        }

        /// <summary>
        ///     The send notification sms.
        /// </summary>
        /// <param name="sms">
        ///     The msg.
        /// </param>
        /// <param name="portal">
        ///     The portal.
        /// </param>
        /// <returns>
        ///     The <see cref="ChargingResponse" />.
        /// </returns>
        public override ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            // NotificationServiceKeyword is parsed as an int both for logging and for the call, so
            // a non-numeric keyword throws here, before anything is sent.
            log.InfoFormat(
                "Lorrolia Send free Sms initiated: sms.ID {0}, sms.Msisdn {1}, sms.MessageText {2}, portal.NotificationServiceKeyword) {3}",
                sms.ID, sms.Msisdn, sms.MessageText, int.Parse(portal.NotificationServiceKeyword));
            
            using (var mcs = new LorroliaChargingServiceSoapClient())
            {
                var response = mcs.SendSms(sms.ID, sms.Msisdn, sms.MessageText,
                    int.Parse(portal.NotificationServiceKeyword));

                var finalResponse = ConvertBMG(response);
                return finalResponse;
            }
        }

        /// <summary>
        ///     The convert bmg.
        /// </summary>
        /// <param name="lorroliaChargingResponse">
        ///     The _response.
        /// </param>
        /// <returns>
        ///     The <see cref="ChargingResponse" />.
        /// </returns>
        private static ChargingResponse ConvertBMG(BMGResponse lorroliaChargingResponse)
        {
            // Maps Lorrolia result codes to common response codes; only 0 is success.
            log.InfoFormat("ConvertBMG - Lorrolia Charging Response ID[{0}] Description [{1}] ", lorroliaChargingResponse.ID,
                lorroliaChargingResponse.Description);

            switch (lorroliaChargingResponse.ID)
            {
                case "0":
                    return new ChargingResponse { ID = "0", Description = lorroliaChargingResponse.Description };
                // 94 and 95 share the common code 100000, which is also what the
                // deactivated-charging path produces.
                case "94":
                case "95":
                    return new ChargingResponse { ID = "100000", Description = lorroliaChargingResponse.Description };
                // 41, 105 and 106 are grouped under common code 100005.
                case "41":
                case "105":
                case "106":
                    return new ChargingResponse { ID = "100005", Description = lorroliaChargingResponse.Description };
            }
         
            // Any unlisted Lorrolia code is passed through unchanged, so callers may see raw gateway
            // codes.
            return new ChargingResponse { ID = lorroliaChargingResponse.ID, Description = lorroliaChargingResponse.Description };
        }
    }
}
