/*
 * Holds the parameters a partner needs for a postback: a click ID parsed from the incoming request
 * link, and an order ID that the caller sets. Subclasses build the postback link from these
 * values. CheckRequestAndSetParameters resets and refills IsTrackingUrl and ClickID, so it has to
 * run before CreatePostBackLink on each request.
 */
using System;

namespace TalvoLio.Tracking.Default
{
    public abstract class PartnerRequestParams
    {
        public abstract string CreatePostBackLink();

        protected PartnerRequestParams()
        {
            IsTrackingUrl = false;
            ClickID = string.Empty;
        }

        public PartnerRequestParams(bool isTrackingUrl, string clickID)
        {
            IsTrackingUrl = isTrackingUrl;
            ClickID = clickID;
        }

        public bool IsTrackingUrl { get; protected set; }

        public string ClickID { get; protected set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Check requestLink for parameters and fill required in self
        /// </summary>
        /// <param name="requestLink">Request Link string</param>
        public virtual void CheckRequestAndSetParameters(string requestLink)
        {
            // Reset first, so an empty link or a failed parse leaves the object marked as not
            // tracking.
            IsTrackingUrl = false;
            ClickID = string.Empty;
            try
            {
                var clickID = string.Empty;

                // Check for null or empty data
                if (string.IsNullOrEmpty(requestLink)) return;

                // Removing non-parameters
                if (requestLink.Contains("?"))
                {
                    // Only the text between the first and second '?' is kept. For example,
                    // "page?a=1&ClickID=abc" becomes "a=1&ClickID=abc".
                    requestLink = requestLink.Split('?')[1];
                }

                var parameters = requestLink.Split('&');
                foreach (var parameter in parameters)
                {
                    var parametersParts = parameter.Split('=');
                    // Keys are lowercased, so "ClickID" and "clickid" both match. If several
                    // clickid pairs appear, the last one wins.
                    var key = parametersParts[0].ToLower();
                    switch (key)
                    {
                        case "clickid":
                            // A clickid part with no '=' throws an out-of-range exception here.
                            // The empty catch swallows it, which leaves the reset defaults in
                            // place.
                            clickID = parametersParts[1];
                            break;
                    }
                }
                // An empty clickid value counts the same as having none.
                if (string.IsNullOrEmpty(clickID)) return;

                IsTrackingUrl = true;
                ClickID = clickID;
            }
            catch (Exception)
            {
            }
        }
    }
}
