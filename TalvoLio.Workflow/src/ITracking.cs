/*
 * Partner tracking contract: one method checks whether an action at a given status needs a
 * postback, and the other fires that postback and returns a bool.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

namespace TalvoLio.Workflow
{
    public interface ITracking
    {
        bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus);
        bool FirePostBackRequest(ActionTracking tracking, ActionTrackingType trackingStatus);
    }
}
