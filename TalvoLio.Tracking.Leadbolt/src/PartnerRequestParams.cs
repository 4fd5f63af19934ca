/*
 * Parses a partner request link's query string for a click ID and a track ID, and builds the
 * postback URL from them. The link counts as a tracking URL only when both IDs are found.
 * CheckRequestAndSetParameters must run first, because CreatePostBackLink reads the TrackID and
 * ClickID it stores.
 */
using System;
using System.Configuration;

using TalvoLio.Data;
using TalvoLio.Tracking.Default;

namespace TalvoLio.Tracking.Leadbolt
{
    public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
    {
        public string TrackID { get; private set; }
        public PartnerRequestParams() : base(false, string.Empty)
        {
            this.TrackID = string.Empty;
        }

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // All state is reset up front, so an empty, partial or failing parse leaves
            // IsTrackingUrl false and both IDs empty.
            this.IsTrackingUrl = false;
            this.ClickID = string.Empty;
            this.TrackID = string.Empty;

            if (string.IsNullOrEmpty(requestLink))
                return;

            string clickId, trackId;
            clickId = trackId = string.Empty;
            try
            {
                //Keep only the query string
                if (requestLink.Contains("?"))
                    requestLink = requestLink.Split('?')[1];

                foreach (string s in requestLink.Split('&'))
                {
                    // A pair without '=' makes subTokens[1] throw, and the catch then turns the
                    // whole link into a non-tracking result.
                    var subTokens = s.Split('=');
                    // Keys match in any case, and a repeated key overwrites the earlier value.
                    switch (subTokens[0].ToLower())
                    {
                        case "clickid":
                            clickId = subTokens[1];
                            break;

                        case "trackid":
                            trackId = subTokens[1];
                            break;
                    }
                }
            }
            catch (Exception) { return; }

            if (string.IsNullOrEmpty(clickId) || string.IsNullOrEmpty(trackId))
                return;

            this.IsTrackingUrl = true;
            this.ClickID = clickId;
            this.TrackID = trackId;
        }

        public override string CreatePostBackLink()
        {
            string baseUrl = ConfigurationManager.AppSettings["LeadboltPartnerApi"];
            // If the configured base already contains '?', the parameters are appended to it as
            // is.
            if (!baseUrl.Contains("?"))
                baseUrl = string.Format("{0}?", baseUrl.Trim());

            // For example, base "api" with TrackID "T" and ClickID "C" gives
            // "api?track_id=T&clk_id=C".
            return string.Format("{0}track_id={1}&clk_id={2}", baseUrl, this.TrackID, this.ClickID);
        }
    }
}
