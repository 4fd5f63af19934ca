/*
 * Parses a request link's query string for the partnerreferer, cid and affid values, and builds a
 * postback URL from a configured partner API address plus the cid. The request counts as a
 * tracking URL only when partnerreferer and cid are both non-blank. CheckRequestAndSetParameters
 * must run before CreatePostBackLink, because the postback link reads the CId that the parse sets;
 * on a fresh instance CId is empty.
 */
using log4net;
using TalvoLio.Tracking.Default;
using System;
using System.Configuration;

namespace TalvoLio.Tracking.LordeDex
{
    /// <summary>
    /// The request params.
    /// </summary>
    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        /// <summary>
        /// Gets the partner referer.
        /// </summary>
        /// <value>The partner referer.</value>
        public string PartnerReferer { get; private set; }

        /// <summary>
        /// Gets the c id.
        /// </summary>
        /// <value>The c id.</value>
        public string CId { get; private set; }

        public string AffId { get; private set; }

        /// <summary>
        /// The _log.
        /// </summary>
        private readonly ILog _log = LogManager.GetLogger(typeof(PartnerRequestParams));

        public PartnerRequestParams()
            : base(false, string.Empty)
        {
            // Starts empty and not tracking, so reading the properties before any parse gives
            // empty strings rather than null.
            this.PartnerReferer = string.Empty;
            this.CId = string.Empty;
            this.AffId = string.Empty;
        }

        /// <summary>
        /// Checks the request and set parameters.
        /// </summary>
        /// <param name="requestLink">The request link.</param>
        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Resets all state first so that a blank, failed or incomplete link never keeps values
            // from an earlier call.
            this.IsTrackingUrl = false;
            this.PartnerReferer = string.Empty;
            this.CId = string.Empty;
            this.AffId = string.Empty;

            if (string.IsNullOrWhiteSpace(requestLink))
            {
                return;
            }

            var partnerReferer = string.Empty;
            var cId = string.Empty;
            var affId = string.Empty;

            try
            {

                if (requestLink.Contains("?"))
                {
                    // Only the text between the first and second '?' is kept, e.g. "p?cid=1?x=2"
                    // becomes "cid=1".
                    requestLink = requestLink.Split(new[] { '?' })[1];
                }

                foreach (var item in requestLink.Split(new[] { '&' }))
                {
                    // Values are used as split, without URL decoding; a value holding '=' keeps
                    // only its part before it, and a repeated key keeps its last value.
                    var keypair = item.Split(new[] { '=' });
                    // Keys match regardless of case, so "CID=5" sets cid; a matching key with no
                    // '=' makes keypair[1] throw, which ends the parse below.
                    switch (keypair[0].ToLower())
                    {
                        case "partnerreferer":
                            partnerReferer = keypair[1];
                            break;
                        case "cid":
                            cId = keypair[1];
                            break;
                        case "affid":
                            affId = keypair[1];
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse exception is logged and leaves the reset state, so IsTrackingUrl stays
                // false.
                this._log.Error(e);
                return;
            }

            // The affid value is optional; only partnerreferer and cid decide whether this is a
            // tracking URL.
            if (string.IsNullOrWhiteSpace(partnerReferer) || string.IsNullOrWhiteSpace(cId))
            {
                return;
            }
            this.IsTrackingUrl = true;
            this.PartnerReferer = partnerReferer;
            this.CId = cId;
            this.AffId = affId;
        }

        /// <summary>
        /// Creates the postback link.
        /// </summary>
        /// <returns>The create post back link.</returns>
        public override string CreatePostBackLink()
        {
            // A missing "LordeDexPartnerApi" setting gives null, which throws at the Contains call.
            var partnerApi = ConfigurationManager.AppSettings["LordeDexPartnerApi"];
            _log.Debug("PartnerAPI = " + partnerApi);

            // When the setting has no '?', it is trimmed and '?' is added, so "base/path" gives
            // "base/path?cid=42" for CId "42".
            if (!partnerApi.Contains("?"))
            {
                partnerApi = string.Format("{0}?", partnerApi.Trim());
            }

            var url = string.Format("{0}cid={1}", partnerApi, this.CId);

            return url;
        }
    }
}
