using TalvoLio.Data.Enums;
using TalvoLio.Workflow;

namespace TalvoLio.Workflow.ZENLARIX
{
    /// <summary>
    /// Stand-in for the message manager of the ZENLARIX workflow part, which is not in the code: only
    /// the message the renewal sends to a free-trial user left pending for lack of balance.
    /// </summary>
    public class SmsMessageManager
    {
        /// <summary>
        /// The portal's own message asking a pending user to top up (first message).
        /// </summary>
        public string GetFWFBalanceNotEnoughMessage(Data.Models.IWorkflowSetting portal)
        {
            return SmsMessageManagerFactory.Create(portal).GetMotivateToTopUpNotificationMessage(portal, (byte)SubscriptionStatus.Pending, 1);
        }
    }
}
