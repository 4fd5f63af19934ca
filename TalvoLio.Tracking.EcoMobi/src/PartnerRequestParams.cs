/*
 * Pulls a click_id value out of an incoming request link and builds the EcoMobi postback URL from
 * a configured endpoint plus that id. CheckRequestAndSetParameters must run first, because
 * CreatePostBackLink reads the ClickID it sets and would otherwise send an empty kp value.
 */
using System;
using System.Configuration;

using log4net;

namespace TalvoLio.Tracking.EcoMobi
{
	public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
	{
		private readonly ILog Log = LogManager.GetLogger(typeof (PartnerRequestParams));
		
		public override void CheckRequestAndSetParameters(String requestLink)
		{
			// State is reset up front, so a null, empty or unparsable link leaves the object
			// marked as not tracking.
			IsTrackingUrl = false;
			ClickID = String.Empty;

			if (String.IsNullOrEmpty(requestLink))
				return;

			String clickID = String.Empty;

			try
            {
                // Only the text between the first and second '?' is kept, and a link without '?'
                // is parsed as a bare query string.
                if (requestLink.Contains("?"))
                    requestLink = requestLink.Split('?')[1];

                foreach (String param in requestLink.Split('&'))
                {
                    String[] paramKv = param.Split('=');

                    switch (paramKv[0].ToLower())
                    {
                        case "click_id" :
                            {
                                // Keys match case-insensitively and a later click_id overwrites an
                                // earlier one. A bare "click_id" with no '=' makes this index
                                // throw, and the catch below then drops the whole link.
                                clickID = paramKv[1];
                                break;
                            }
                    }
                }
            }
			catch (Exception)
			{
				return;
			}

			if (String.IsNullOrEmpty(clickID))
				return;

			IsTrackingUrl = true;
			ClickID = clickID;
		}

        public override String CreatePostBackLink()
        {
            String postbackUrl = ConfigurationManager.AppSettings["EcoMobi_PostbackEndpoint"];
            String postbackLink = String.Format("{0}?kp={1}", postbackUrl, ClickID);

            Log.DebugFormat("Posting back to EcoMobi: {0}", postbackLink);

            return postbackLink;
        }
	}
}
