/*
 * Reads the "rid" value from an incoming request link into ClickID and marks the request as
 * tracked only when that value is non-empty. It then builds a postback URL from a configured
 * endpoint and that ClickID. CheckRequestAndSetParameters should run before CreatePostBackLink,
 * which reads ClickID.
 */
using System;
using TalvoLio.Tracking.Default;
using log4net;
using System.Configuration;

namespace TalvoLio.Tracking.LannoRen
{
    /// <summary>
    /// Represents the LannoRen parameter manager
    /// </summary>
    class PartnerRequestParams : Default.PartnerRequestParams
    {
        private readonly ILog Log = LogManager.GetLogger(typeof(TrackingManager));

        /// <summary>
        /// <see cref="Default.PartnerRequestParams.CheckRequestAndSetParameters"/>
        /// </summary>
        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Tracking activated?
            IsTrackingUrl = false;
            // Both fields are reset first so that an empty link, a parse error or a missing rid
            // leaves the request untracked.
            ClickID = string.Empty;
            if (string.IsNullOrEmpty(requestLink))
            {
               return;
            }

            String clickId = String.Empty;
            try
            {
                // clean url params
                String[] parameters = null;
                if (requestLink.Contains("?"))
                {
                    // Only the text after the first '?' is kept. A link with no '?' is parsed
                    // whole as the query.
                    requestLink = requestLink.Split('?')[1];
                }

                foreach (String urlpair in requestLink.Split('&'))
                {
                    parameters = urlpair.Split('=');
                    // Keys match case-insensitively, and a repeated rid keeps its last value. A
                    // bare "rid" with no '=' throws on parameters[1], which the catch turns into
                    // an untracked request.
                    switch (parameters[0].ToLower())
                    {
                        case "rid":
                            clickId = parameters[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // whatever happens, stop the procedure
                return;
            }

            // set the params!
            if (String.IsNullOrEmpty(clickId))
            {
                return;
            }
            IsTrackingUrl = true;
            ClickID = clickId;
		}

        /// <summary>
        /// <see cref="Default.PartnerRequestParams.CreatePostBackLink"/>
        /// </summary>
        public override string CreatePostBackLink()
        {
            String endpoint = ConfigurationManager.AppSettings["LannoRen_PostbackEndpoint"];

            // For example, endpoint E and ClickID 42 give "E?sid=1&rid=42". ClickID is inserted
            // without URL encoding.
            var url = String.Format("{0}?sid=1&rid={1}", endpoint, ClickID);
            Log.DebugFormat("Postback URL: {0}", url);
            return url;
		}
    }
}
