/*
 * Reads a Vserv click ID from an incoming link's query string and builds the postback URL that
 * reports it back. CheckRequestAndSetParameters must run first: it sets the inherited
 * IsTrackingUrl and ClickID, and CreatePostBackLink later puts that ClickID into a URL built from
 * the configured API URL and tracker ID.
 */
namespace TalvoLio.Tracking.Vserv
{
    using TalvoLio.Tracking.Default;
    using log4net;
    using System;
    using System.Configuration;

    public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PartnerRequestParams));

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Both inherited values are reset up front, so a link without a usable vserv
            // parameter, or one that throws during parsing, leaves them as not-tracking and empty.
            base.IsTrackingUrl = false;
            base.ClickID = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(requestLink))
                {
                    string vServClickID = string.Empty;
                    if (requestLink.Contains("?"))
                    {
                        // Only the text after the first '?' is kept, e.g. "a?vserv=9&x=1" becomes
                        // "vserv=9&x=1"; a link without '?' is parsed whole.
                        requestLink = requestLink.Split(new char[] { '?' })[1];
                    }
                    foreach (string param in requestLink.Split(new char[] { '&' }))
                    {
                        string[] paramComponents = param.Split(new char[] { '=' });
                        string paramName = paramComponents[0].ToLower();
                        // The name match ignores case, and if vserv appears more than once, the
                        // last value wins.
                        if (paramName == "vserv")
                        {
                            vServClickID = paramComponents[1];
                        }
                    }
                    if (!string.IsNullOrEmpty(vServClickID))
                    {
                        base.IsTrackingUrl = true;
                        base.ClickID = vServClickID;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Vserv tracking error: [{0}]", new object[] { ex.Message });
            }
        }

        public override string CreatePostBackLink()
        {
            string apiUrl = ConfigurationManager.AppSettings["Vserv_PartnerApi"];
            string trackerId = ConfigurationManager.AppSettings["Vserv_TrackerID"];
            if (!(string.IsNullOrEmpty(apiUrl) || string.IsNullOrEmpty(trackerId)))
            {
                if (!apiUrl.Contains("?"))
                {
                    apiUrl = string.Format("{0}?", apiUrl.Trim());
                }
                return string.Format("{0}trackerid={1}&app=1&vserv={2}", apiUrl, trackerId, base.ClickID);
            }
            // If either setting is missing or empty, no postback link is produced.
            return string.Empty;
        }
    }
}
