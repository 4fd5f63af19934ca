/*
 * Sets up tracking for this partner: the constructor names it, requires an order ID and supplies
 * the parameters that build its postback link, while the overrides pick which statuses get a
 * postback and read the XML reply.
 */
using System.Xml.Linq;
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;

namespace TalvoLio.Tracking.TorreNor
{
    public class TrackingManager : Default.TrackingManager
    {
        public TrackingManager()
        {
            partnerName = "TorreNor";
            needOrderId = true;
            requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // Only these three statuses trigger a postback.
            if (trackingStatus == ActionTrackingType.KonnektivSuccess ||
                trackingStatus == ActionTrackingType.Possible ||
                trackingStatus == ActionTrackingType.Pending)
            {
                return true;
            }
            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            XDocument doc = XDocument.Parse(response);
            // A root code element of "0" means success; other values give Undefined.
            if (doc.Root.Element("code").Value == "0")
                return PostbackTrackingStatus.Ok;

            return PostbackTrackingStatus.Undefined;
        }
    }

}
