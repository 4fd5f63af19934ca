/*
 * Records a phone-credit redemption as a point transaction when SP is enabled and the subscriber
 * holds at least 25 points, and returns the check result.
 */
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using System.Data.Objects;

namespace TalvoLio.Helpers.SP.UseSPActions
{
    public class RedeemPhoneCredit : SpAction
    {
        /// <summary>
        /// Passed to the point transaction as its reference id.
        /// </summary>
        private int smsId;

        public RedeemPhoneCredit(int portalId, string msisdn, int smsId) : base(SPActionType.RedeemPhoneCredit, portalId, msisdn)
        {
            this.smsId = smsId;
        }

        public SPActionResult Execute()
        {
            // Any result other than Success returns before the database is touched.
            SPActionResult result = CheckConditions();
            if (result != SPActionResult.Success)
                return result;

            using (PingEntities context = new PingEntities())
            {
                SPDataAccess.CreatePointTransaction(this.PortalId, this.Msisdn, PointTransactionType.RedeemPhoneCredit, smsId, ActionDate);
                context.SaveChanges();
            }

            return result;
        }

        private SPActionResult CheckConditions()
        {
            // The enabled check runs first, so the point balance is not queried when SP is off.
            if (!SpEnabled)
			{
                return SPActionResult.SpDisabled;
			}

            //Check if User has enough point or not, redeem phone credit required 25 point to exchange
            if (SPDataAccess.GetPoint(PortalId, Msisdn) < 25)
            {
                // For example, a balance of 24 gives NotEnoughPoint, while exactly 25 passes.
                return SPActionResult.NotEnoughPoint;
            }

            return SPActionResult.Success;
        }
    }
}
