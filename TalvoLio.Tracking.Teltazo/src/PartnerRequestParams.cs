/*
 * Reads a click_id value from an incoming request link and, when one is found, marks the request
 * as a tracking URL and keeps the id. It then builds a postback URL from a configured endpoint and
 * that id. CheckRequestAndSetParameters must run before CreatePostBackLink, since the link uses
 * ClickID.
 */
using System;
using TalvoLio.Tracking.Default;
using log4net;
using System.Configuration;

namespace TalvoLio.Tracking.Teltazo
{
    public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
    {
        private readonly ILog Log = LogManager.GetLogger(typeof(PartnerRequestParams));
        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Resets state first, so an empty or unparseable link leaves IsTrackingUrl false and
            // ClickID empty.
            IsTrackingUrl = false;
            ClickID = string.Empty;

            if (string.IsNullOrEmpty(requestLink))
            {
                return;
            }

            string clickID = string.Empty;

            try
            {
                if (requestLink.Contains("?"))
                {
                    // A link without '?' is treated as a bare query string. Example:
                    // "a?Click_ID=abc&z=1" gives "Click_ID=abc&z=1", and clickID becomes "abc".
                    requestLink = requestLink.Split('?')[1];
                }

                foreach (string param in requestLink.Split('&'))
                {
                    string[] paramsplit = param.Split('=');

                    // Keys match case-insensitively, and the last click_id wins.
                    switch (paramsplit[0].ToLower())
                    {
                        case "click_id":
                            clickID = paramsplit[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A click_id with no '=' throws here, and the reset values stay.
                return;
            }

            if (!string.IsNullOrEmpty(clickID))
            {
                IsTrackingUrl = true;
                ClickID = clickID;
            }
        }

        public override string CreatePostBackLink()
        {
            string teltazoPostBackEndpoint = ConfigurationManager.AppSettings["Teltazo_PostbackEndpoint"];
            // An endpoint E and ClickID abc give "E?kp=abc".
            string teltazoPostBackLink = string.Format(
                "{0}?kp={1}", 
                teltazoPostBackEndpoint, 
                ClickID);

            Log.InfoFormat("Posting back to Teltazo: {0}", teltazoPostBackLink);

            return teltazoPostBackLink;
        }
    }
}
