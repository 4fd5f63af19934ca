/*
 * Reads the Reporo click id from the rcid query parameter of a request link and then builds a
 * postback link from a configured endpoint and that id. CheckRequestAndSetParameters must run
 * first, because CreatePostBackLink reads the ClickID it sets.
 */
using System;
using System.Configuration;
using log4net;

namespace TalvoLio.Tracking.Reporo
{
    /// <summary>
    /// Request Parameters used for creating
    /// </summary>
    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        private readonly ILog Log = LogManager.GetLogger(typeof(TrackingManager));

        /// <summary>
        /// Overridden to handle specific tracking query strings
        /// e.g. rcid={ClickID}
        /// </summary>
        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Resets the state first, so every early return leaves the request non-tracking with
            // an empty click id.
            IsTrackingUrl = false;
            ClickID = string.Empty;

            if (string.IsNullOrEmpty(requestLink))
                return;

            string rClickID = string.Empty;

            try
            {
                // Keeps only the text after the first '?'. For example, "p?a=1&rcid=42" becomes
                // "a=1&rcid=42".
                if (requestLink.Contains("?"))
                    requestLink = requestLink.Split('?')[1];

                foreach (string param in requestLink.Split('&'))
                {
                    var item = param.Split('=');
                    // Keys match in any case, and a repeated rcid keeps its last value. A bare
                    // "rcid" without '=' throws here.
                    switch (item[0].ToLower())
                    {
                        // Reporo Click ID
                        case "rcid":
                            rClickID = item[1];
                            break;
                    }
                }

            }
            catch (Exception)
            {
                // Any parse exception leaves the reset non-tracking state.
                return;
            }

            if (string.IsNullOrEmpty(rClickID))
                return;

            IsTrackingUrl = true;
            ClickID = rClickID;
        }

        /// <summary>
        /// Method that creates Postback link.
        /// </summary>
        /// <returns>Postback link.</returns>
        public override string CreatePostBackLink()
        {
            string postBackUrl = ConfigurationManager.AppSettings["Reporo_PostbackEndpoint"];

            // Construct tracking link
            string trackingLink = string.Format("{0}?rcid={1}", postBackUrl, ClickID);

            this.Log.DebugFormat("Postback URL: {0}", trackingLink);

            return trackingLink;
        }
    }
}
