/*
 * Reads the click_id parameter from an incoming link's query string and, when one is present,
 * marks the request as a tracking URL and keeps the value. It then builds the postback link by
 * appending that value as transaction_id to an endpoint from app settings.
 * CheckRequestAndSetParameters must run before CreatePostBackLink, which reads the stored ClickID.
 */
using System;
using System.Configuration;
using log4net;

namespace TalvoLio.Tracking.Miradex
{
    public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
    {
        readonly ILog Log = LogManager.GetLogger(typeof(PartnerRequestParams));

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Both properties are reset first, so an early return on empty, unparsable or id-less
            // input leaves the request marked as non-tracking.
            IsTrackingUrl = false;
            ClickID = string.Empty;

            if(String.IsNullOrEmpty(requestLink))
                return;

            var click_id = string.Empty;

            try
            {
                if (requestLink.Contains("?"))
                {
                    // Only the text between the first and second '?' is kept.
                    requestLink = requestLink.Split('?')[1];
                }

                var prs = requestLink.Split('&');
                foreach (var pr in prs)
                {
                    var pars = pr.Split('=');

                    // Keys match case-insensitively but values keep their case, so
                    // "a=1&Click_ID=Xy" yields "Xy"; a later click_id overrides an earlier one.
                    switch (pars[0].ToLower())
                    {
                        // A bare "click_id" with no '=' throws here, and the catch below leaves
                        // the request non-tracking.
                        case "click_id": click_id = pars[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch(Exception ex)
            {                
                return;
            }

            if(string.IsNullOrEmpty(click_id))
                return;

            IsTrackingUrl = true;
            ClickID = click_id;
        }

        public override string CreatePostBackLink()
        {
            var postbackURL = System.Configuration.ConfigurationManager.AppSettings["Miradex_PostbackEndpoint"];
            // ClickID follows '&', so the configured endpoint is expected to already carry a query
            // string.
            string postbackEndpointURL = String.Format("{0}&transaction_id={1}", postbackURL, this.ClickID);
               
            Log.InfoFormat("Posting back to Miradex: {0}", postbackEndpointURL);

            return postbackEndpointURL;
        }
    }
}
