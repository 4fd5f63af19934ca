/*
 * Records per-session visit-tracking state: whether a visit has been logged with and without an
 * MSISDN, the first request and referrer URLs, and one on/off flag per ActionTrackingType. The
 * constructor reads HttpContext.Current, so it needs a live request. A type's flag lives at bit
 * (int)type - 1.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Ping;
    using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

    [Serializable]
    public class ActionTrackingSession
    {
        /// <summary>
        /// One bit per ActionTrackingType value, sized from the highest value (the values have gaps).
        /// </summary>
        private BitArray actionHasHappend;

        public ActionTrackingSession()
        {
            HasLoggedVisitWithMsisdn = false;
            HasLoggedVisitWithoutMsisdn = false;

            // Example: if the highest enum value is 12, the array has 12 bits, and the type with
            // value 12 maps to index 11.
            int typesCount = Enum.GetValues(typeof(ActionTrackingType)).Cast<int>().Max();
            actionHasHappend = new BitArray(typesCount, false);

            // The first request URL is captured once, when the session is created. The referrer
            // falls back to an empty string when the browser sent none.
            FirstRequestLink = HttpContext.Current.Request.Url.OriginalString;
            FirstBackLink = HttpContext.Current.Request.UrlReferrer != null ? 
                            HttpContext.Current.Request.UrlReferrer.OriginalString : string.Empty;
        }

        public bool HasLoggedVisitWithMsisdn { get; set; }

        public bool HasLoggedVisitWithoutMsisdn { get; set; }

        public string FirstRequestLink { get; set; }
       
        public string FirstBackLink { get; set; }

        public ActionTracking ActionTracking { get; set; }

        public bool IsTracked(ActionTrackingType type)
        {
            // Returns the bit that SetTracked last wrote for this type. The flag stays false until
            // SetTracked or ClearTracked changes it.
            return actionHasHappend[(int)type - 1];
        }

        public void SetTracked(ActionTrackingType type, bool value)
        {
            actionHasHappend[(int)type - 1] = value;
        }

        public void ClearTracked()
        {
            actionHasHappend.SetAll(false);
        }
    }
}
