/*
 * Builds a partner postback URL from a configured base address, appending the click ID and order
 * ID kept by the base request parameters.
 */
using System.Configuration;
using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.TorreNor
{
    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        public PartnerRequestParams()
            : base(false, "")
        {
        }

        public PartnerRequestParams(bool isTrackingUrl, string clickID)
            : base(isTrackingUrl, clickID)
        {
        }
        public override string CreatePostBackLink()
        {
            string callbackUrl = ConfigurationManager.AppSettings["PulsePartnerApi"];
            // A base with no '?' gets one, so the pairs below attach directly.
            if (!callbackUrl.Contains("?"))
                callbackUrl = string.Format("{0}?", callbackUrl.Trim());
            return string.Format("{0}o=32819&f=pb&r={1}&t={2}",
                callbackUrl, ClickID, OrderId);
        }
    }
}
