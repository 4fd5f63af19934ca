/*
 * Exchanges points for a game credit. Execute runs CheckConditions first, and any result other
 * than Success is returned with nothing written. On Success it loads the user's subscription in
 * one PingEntities context, adds to it and saves. Only then does it record a PurchaseCredit point
 * transaction stamped with ActionDate, in a separate call outside that context.
 */
using TalvoLio.Data;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP.UseSPActions
{
    /// <summary>
    /// Spends RequiredPoint.ToPurchaseCredit points for one game credit on the user's subscription.
    /// </summary>
    public class PurchaseCredit : SpAction
    {
        public PurchaseCredit(int portalId, string msisdn) : base(SPActionType.PurchaseCredit, portalId, msisdn)
        {
        }

        public SPActionResult Execute()
        {
            SPActionResult result = CheckConditions();
            if (result != SPActionResult.Success)
                return result;

            using (PingEntities context = new PingEntities())
            {
                Subscription subscription = DataAccess.GetSubscription(context, PortalId, Msisdn);
                // Passes 0 and 1 where PurchaseSubscription passes 7 and 1. The two actions differ
                // only in this argument and in the transaction type.
                SPDataAccess.AddSubscriptionExpiryDateAndCredit(subscription, 0, 1, context);
                context.SaveChanges();
            }

            SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.PurchaseCredit, null, ActionDate);

            return result;
        }

        private SPActionResult CheckConditions()
        {
            if (!SpEnabled)
            {
                return SPActionResult.SpDisabled;
            }
            if (!DataAccess.HasActiveSubscription(PortalId, Msisdn, true, null))
            {
                return SPActionResult.UserNotSubscribed;
            }
            // Equal is enough: a balance exactly at RequiredPoint.ToPurchaseCredit passes, while
            // one point fewer returns NotEnoughPoint.
            if (SPDataAccess.GetPoint(PortalId, Msisdn) < RequiredPoint.ToPurchaseCredit)
            {
                return SPActionResult.NotEnoughPoint;
            }
            return SPActionResult.Success;
        }
    }
}
