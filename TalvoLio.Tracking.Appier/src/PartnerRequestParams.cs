/*
 * Builds the Appier postback URL by reading the "AppierPartnerApi" app setting and appending the
 * click ID as merged_cid. The constructors only pass their values to the default partner params
 * base.
 */
using System;
using System.Linq;
using TalvoLio.Tracking.YeahMobile;

namespace TalvoLio.Tracking.Appier
{
    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        #region Constructor

        public PartnerRequestParams() : this(false, "") { }

        public PartnerRequestParams(bool isTrackingUrl, string clickID) : base(isTrackingUrl, clickID) { }

        #endregion

        #region Overriden Method

        public override string CreatePostBackLink()
        {
            var base_url = System.Configuration.ConfigurationManager.AppSettings["AppierPartnerApi"];
            // A base without "?" is trimmed and gets one, so "api/cb" becomes
            // "api/cb?merged_cid=42"; otherwise merged_cid is appended directly with no separator
            // added.
            if (!base_url.Contains("?"))
            {
                base_url = String.Format("{0}?", base_url.Trim());
            }

            return String.Format(@"{0}merged_cid={1}", base_url, ClickID);
        }

        #endregion
    }
}
