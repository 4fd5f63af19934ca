/*
 * Exchanges points for a further subscription period with a credit. The checks run in a fixed
 * order: SP enabled, then active subscription, then balance. The first one that fails decides the
 * result, and nothing is written in that case. On Success the subscription is updated and saved,
 * and a PurchaseSubscription point transaction is written afterwards.
 */
using TalvoLio.Data;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP.UseSPActions
{
    /// <summary>
    /// Spends RequiredPoint.ToPurchaseSubscription points for one more week of subscription with
    /// one game credit.
    /// </summary>
    public class PurchaseSubscription : SpAction
    {
        public PurchaseSubscription(int portalId, string msisdn) : base(SPActionType.PurchaseSubscription, portalId, msisdn)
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
                // The subscription comes from this same context, which is also passed in here. Its
                // change is written only by the SaveChanges that follows, before the context is
                // disposed.
                SPDataAccess.AddSubscriptionExpiryDateAndCredit(subscription, 7, 1, context);
                context.SaveChanges();
            }

            SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.PurchaseSubscription, null, ActionDate);

            return result;
        }

        private SPActionResult CheckConditions()
        {
            if (!SpEnabled)
            {
                return SPActionResult.SpDisabled;
            }
            // The subscription check comes before the balance check. A user without an active
            // subscription therefore gets UserNotSubscribed however many points they hold.
            if (!DataAccess.HasActiveSubscription(PortalId, Msisdn, true, null))
            {
                return SPActionResult.UserNotSubscribed;
            }
            // With RequiredPoint.ToPurchaseSubscription at, say, 10, a balance of 10 passes and a
            // balance of 9 returns NotEnoughPoint.
            if (SPDataAccess.GetPoint(PortalId, Msisdn) < RequiredPoint.ToPurchaseSubscription)
            {
                return SPActionResult.NotEnoughPoint;
            }
            return SPActionResult.Success;
        }
    }
}
