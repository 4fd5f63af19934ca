/*
 * Charges a subscriber through ViettelWapChargingService and then sends the MT message through
 * ViettelSMS, with a priority (mtsegref) chosen from the charging action. SendMT charges when the
 * amount is positive or the action is a subscription. It returns early when a paid charge fails.
 * It uses the ActiveMPS setting to decide whether the notification is sent. It returns the charge
 * result unless that result's ID is 100011, in which case it returns the notification result.
 */
namespace TalvoLio.Service.Charging
{
    using System;
    using System.Configuration;
    using System.Web.Configuration;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Service.Sms.Viettel;
    using log4net;

    /// <summary>
    ///     The Viettel MT.
    /// </summary>
    public class ViettelSendMTAPI : SendMTAPIBase
    {
        /// <summary>
        ///     Logger for this class
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof (ViettelSendMTAPI));

        /// <summary>
        ///     Initializes a new instance of the <see cref="ViettelSendMTAPI" /> class.
        /// </summary>
        /// <param name="portal">
        ///     The _portal.
        /// </param>
        public ViettelSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceId)
        {
            Log.InfoFormat("SendMT sms.Msisdn [{0}] Amount [{1}]", sms.Msisdn, amount);

            // A blank or whitespace-only Msisdn throws before any charge or send is attempted.
            if (string.IsNullOrWhiteSpace(sms.Msisdn))
            {
                throw new ApplicationException("SendMT: Msisdn is empty");
            }

            // Returns 10001, 10002 or 10003. The value is overwritten with 10001 whenever a charge
            // is attempted.
            var mtSegRef = this.GetMTPriorityLevel(chargingAction);

            var chargingResponse = new ChargingResponse();
                                   


            // Zero-amount first subscriptions and subscriptions are still sent to the charging
            // service.
            if ((amount > 0) || (chargingAction == ChargingAction.FirstSubscription || chargingAction == ChargingAction.Subscription))
            {
                chargingResponse = ViettelWapChargingService.Charge(portal, sms.Msisdn, amount, chargingAction);
                mtSegRef = 10001;
                

                Log.DebugFormat("VT Send MT: chargingAction[{0}] chargingResponse.ID[{1}] Description[{2}]",
                    chargingAction.ToString(), chargingResponse.ID, chargingResponse.Description);

                // If there is no enough money put different message 
                if (chargingResponse.ID == "100024" && chargingAction == ChargingAction.FirstSubscription)
                {
                    // Replaces the outgoing text, so the subscriber gets this refusal notice
                    // instead of the service content.
                    sms.MessageText =
                    "Xin loi Quy khach, DV dang ky khong thanh cong. De dang ky, thue bao can su dung lien tuc trong 7 ngay va phat sinh cuoc goi it nhat 5.000d. Chi tiet lien he 198 (100d/p). Tran trong.";
                }
                // A failed charge stops the flow only when money was due. Zero-amount failures go
                // on to the notification step.
                if (chargingResponse.ID != "0" && amount > 0) 
                {
                    return chargingResponse;
                }

            }
            else
            {
                // ID 100011 marks that no charge was made, and the final return relies on it.
                chargingResponse = new ChargingResponse { ID = "100011", Description = "Undefined"};
                Log.DebugFormat("VT Send MT: chargingAction[{0}] chargingResponse.ID[{1}] Description[{2}]",
                    chargingAction.ToString(), chargingResponse.ID, chargingResponse.Description);
            }

             // This result is kept when no notification is sent, which happens with MPS active and
             // any action other than Subscription or ResendGracePeriodToken.
             var response = new ChargingResponse { ID = "100011", Description = "Undefined" };


            var isMpsActive = ConfigurationManager.AppSettings["ActiveMPS"];
            // A missing or blank setting counts as false. A value other than true or false makes
            // Convert.ToBoolean throw.
            bool activeMps = !string.IsNullOrWhiteSpace(isMpsActive) && Convert.ToBoolean(isMpsActive);

            if (activeMps)
            {
                //Initial charging already down by MPS so send notification message....
                if (chargingAction == ChargingAction.Subscription || chargingAction == ChargingAction.ResendGracePeriodToken)
                {
                     response = SendMtNotification(portal, sms, mtSegRef);
                }
            }
            else
            {
                response = SendMtNotification(portal, sms, mtSegRef);
            }


            // Example: amount 0 with Unsubscription skips the charge, so the notification result
            // is returned. Example: amount 5 with FirstSubscription and charge ID "0" still sends
            // the notification, but "0" is returned.
            return chargingResponse.ID != "100011" ? chargingResponse :  response;
            
           
        }

        private int GetMTPriorityLevel(ChargingAction chargingAction)
        {
            switch (chargingAction)
            {
                case ChargingAction.FirstSubscription:
                    return 10001;

                case ChargingAction.Subscription:
                case ChargingAction.ResendGracePeriodToken:
                    return 10002;

                case ChargingAction.Unsubscription:
                case ChargingAction.Resubscription:
                case ChargingAction.ManualChargingDone:
                case ChargingAction.GracePeriodChargingRetryDone:
                case ChargingAction.GracePeriodChargingRetryDoneNewUser:
                    return 10003;

                // Unlisted actions get the same 10003 as the listed ones.
                default:
                    return 10003;
            }
        }

        private static ChargingResponse SendMtNotification(IWorkflowSetting portal, ISms sms, int mtsegref)
        {
            ChargingResponse rv;
            try
            {
               // int.Parse of NotificationServiceKeyword runs inside the try, so a keyword that is
               // not a number is also caught.
               return ViettelSMS.SendMT(portal, sms, false, int.Parse(portal.NotificationServiceKeyword), mtsegref);
            }
            catch (Exception ex)
            {
                // Every exception becomes 100007 "ACCESS DENIED" whatever its cause. Only the log
                // keeps the real exception.
                rv = new ChargingResponse { ID = "100007", Description = "ACCESS DENIED" };
                Log.ErrorFormat("Can't send MT message ex[{0}]", ex);
            }
            return rv;
        }
    }
}
