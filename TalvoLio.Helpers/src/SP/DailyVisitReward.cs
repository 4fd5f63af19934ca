using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.Helpers.SP
{
    /// <summary>
    /// Written for the build (no part held it; 045 ControllerBase.OnAuthorization uses it): points for
    /// the first visit of the day of a subscribed user, in the way of SubscriptionRenewalReward. The
    /// caller checks that the user is subscribed and gives it once per session; the point is given
    /// once per day (SPDataAccess.IsDailyPointReceived).
    /// </summary>
    public class DailyVisitReward : SpAction
    {
        public DailyVisitReward(int portalId, string msisdn)
            : base(SPActionType.DailyVisit, portalId, msisdn)
        {
        }

        public Result Execute()
        {
            Result result = this.CheckCondition();
            if (result == Result.Success)
            {
                SPDataAccess.CreatePointTransaction(this.PortalId, this.Msisdn, PointTransactionType.DailyVisit, null, this.ActionDate);
            }
            return result;
        }

        private Result CheckCondition()
        {
            if (!this.SpEnabled)
            {
                return Result.SpDisabled;
            }
            if (SPDataAccess.IsDailyPointReceived(this.PortalId, this.Msisdn))
            {
                return Result.AlreadyReceivedPoint;
            }
            return Result.Success;
        }

        public enum Result
        {
            Success = 0,
            AlreadyReceivedPoint,
            SpDisabled
        }
    }
}
