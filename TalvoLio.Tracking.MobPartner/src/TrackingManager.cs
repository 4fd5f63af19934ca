/*
 * Sets up the default tracking manager for MobPartner: it names the partner, requires an order id
 * and plugs in the parser that reads partner links and builds postback URLs. Postbacks go out only
 * for approved add-to-cart and approved offer statuses. The partner's reply is mapped to a
 * postback status, with "ok" as success and numeric codes as known errors.
 */
using TalvoLio.Data.Enums;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Ping;
using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.MobPartner
{
    public class TrackingManager : Default.TrackingManager
    {
        public TrackingManager()
        {
            partnerName = "MobPartner";
            // The postback link built by the parser always carries order_id, so an order id is
            // needed.
            needOrderId = true;
            requestParam = new PartnerRequestParams();
        }

        public override bool IsPostbackTrackingRequired(ActionTracking tracking, ActionTrackingType trackingStatus)
        {
            // The tracking record is not consulted; every other status gets no postback.
            if (trackingStatus == ActionTrackingType.AddToCartApproved ||
                trackingStatus == ActionTrackingType.OfferApproved)
            {
                return true;
            }

            return false;
        }

        protected override PostbackTrackingStatus GetTrackingStatus(string response)
        {
            // Only a reply of "ok" alone, in any letter case, counts as success; any other reply,
            // such as an error text that happens to contain "ok", goes on to the error codes.
            if (response.Trim().ToLower() == "ok")
            {
                return PostbackTrackingStatus.Ok;
            }

            try
            {
                // Error codes are read from between "><" markers: a reply such as err><100><x
                // splits into three parts, and part 1, "100", maps to OrderIdAlreadyExist.
                string[] separator = new string[] { "><" };
                string[] split = response.Split(separator, System.StringSplitOptions.None);

                switch (split[1])
                {
                    case "2":
                        return PostbackTrackingStatus.MobtagNotFound;
                    case "4":
                        return PostbackTrackingStatus.CampaignActionIdNotNumeric;
                    case "5":
                        return PostbackTrackingStatus.ErrorMobtagFormat;
                    case "100":
                        return PostbackTrackingStatus.OrderIdAlreadyExist;
                    default:
                        // Codes not listed here, such as "3", are reported as Undefined.
                        return PostbackTrackingStatus.Undefined;
                }
            }
            catch (System.Exception)
            {
                // A reply with no "><" leaves a single part, so split[1] throws and lands here.
                return PostbackTrackingStatus.Undefined;
            }
        }
    }
}
