/*
 * Sends a free top-up encouragement SMS to a subscriber and reads the enablement flag for it from
 * a Quartz job's parameters. IsNotificationActivated yields the flag that
 * SendTryToMakeTopUpNotificationSMS takes as its switch. When enabled, the sender builds a
 * portal-specific workflow and SMS message manager and picks the text by subscription status and
 * message number. It then hands the text to the workflow's subscribe machine to save and send.
 */
using Common.Logging;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using Quartz;

namespace TalvoLio.Service.Helpers
{
    public static class SmsHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SmsHelper));

        public static void SendTryToMakeTopUpNotificationSMS(PortalExtended portal, bool isNotificationActivated , 
            string msisdn, int transactionId, byte subscriptionStatus, int messageNum)
        {
            // When notification is disabled, nothing is built or sent, and only an info line
            // records the skip.
            if (!isNotificationActivated)
            {
                log.InfoFormat("SendTryToMakeTopUpNotificationSMS to Msisdn [{0}] Notification Not Activated", msisdn);
                return;
            }

            log.InfoFormat("SendTryToMakeTopUpNotificationSMS to Msisdn [{0}]", msisdn);
            var workflow = WorkflowFactory.Create(portal);
            var smsMessageManager = SmsMessageManagerFactory.Create(portal);

            var message = smsMessageManager.GetMotivateToTopUpNotificationMessage(portal, subscriptionStatus, messageNum);

            workflow.SubscribePortalMachine.SaveSmsInDbAndSendMT(portal, ChargingAction.SendFreeMessage, message, msisdn,
                                                                     0, null, transactionId, "FTEU", 
                                                                     portal.NotificationServiceKeyword, true);

            log.DebugFormat("SendTryToMakeTopUpNotificationSMS to Msisdn [{0}] End", msisdn);
        }
        
        public static bool IsNotificationActivated(IJobExecutionContext context)
        {
            var isNotificationActivated = context.GetBooleanParameter("IsNotificationActivated");
            // A missing or unset IsNotificationActivated job parameter counts as off.
            return isNotificationActivated ?? false;
        }
    }
}
