/*
 * Awards points for sending a comment after checking that the scheme is enabled and the user holds
 * at least 15 points.
 */
using TalvoLio.Data;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP.UseSPActions
{
    public class SendComment : SpAction
    {
        private int smsId;

        public SendComment(int portalId, string msisdn, int smsId) :
            base(SPActionType.SendComment, portalId, msisdn)
        {
            this.smsId = smsId;
        }

        public SPActionResult Execute()
        {
            var result = CheckConditions();
            if (result != SPActionResult.Success)
                return result;

            using (var context = new PingEntities())
            {
                // smsId is stored with the transaction so the points are tied to that comment.
                SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.SendComment, smsId, ActionDate);
                context.SaveChanges();
            }

            return result;
        }

        private SPActionResult CheckConditions()
        {
            if (!SpEnabled)
            {
                return SPActionResult.SpDisabled;
            }
            // The threshold is inclusive: 15 points passes, 14 gives NotEnoughPoint.
            if (SPDataAccess.GetPoint(PortalId, Msisdn) < 15)
            {
                return SPActionResult.NotEnoughPoint;
            }
            return SPActionResult.Success;
        }
    }
}
