/*
 * Reads a partner's incoming link into a partner referer, a transaction id (kept as CId) and an
 * affiliate id, then builds the postback URL from them. CheckRequestAndSetParameters must run
 * first, because CreatePostBackLink reads the CId and AffId it sets. The inherited IsTrackingUrl
 * flag becomes true only when both the referer and the transaction id were found.
 */
using System;
using log4net;
using System.Configuration;

namespace TalvoLio.Tracking.YeahMobile
{
    public class PartnerRequestParams : Default.PartnerRequestParams
    {
        private readonly ILog _log = LogManager.GetLogger(typeof(PartnerRequestParams));
        public string PartnerReferer { get; private set; }

        public string CId { get; private set; }

        public string AffId { get; private set; }

        public PartnerRequestParams()
            : base(false, string.Empty)
        {
            this.PartnerReferer = string.Empty;
            this.CId = string.Empty;
            this.AffId = string.Empty;
        }

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Clears the flag and every value first, so an empty, failed or partial parse never
            // leaves data from an earlier call.
            IsTrackingUrl = false;
            this.PartnerReferer = string.Empty;
            this.CId = string.Empty;
            this.AffId = string.Empty;
            if (string.IsNullOrWhiteSpace(requestLink))
                return;

            string reqPartnerReferer = string.Empty;
            string reqCId = string.Empty;
            string reqAffId = string.Empty;

            try
            {
                // Keeps only the text between the first and second '?'. For example, "p?a=1&b=2"
                // becomes "a=1&b=2".
                if (requestLink.Contains("?"))
                    requestLink = requestLink.Split('?')[1];

                string[] linkSplit = requestLink.Split('&');

                foreach (string param in linkSplit)
                {
                    string[] data = param.Split('=');

                    // Keys match regardless of case, and a repeated key keeps its last value. A
                    // value is cut at any further '='. A matched key with no '=' throws on
                    // data[1], which the catch turns into an untracked result.
                    switch (data[0].ToLower())
                    {
                        case "partnerreferer":
                            reqPartnerReferer = data[1];
                            break;

                        case "transaction_id":
                            reqCId = data[1];
                            break;

                        case "affiliate_id":
                            reqAffId = data[1];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return;
            }

            // The affiliate id is optional. It may stay empty while the link still counts as
            // tracking.
            if (string.IsNullOrWhiteSpace(reqPartnerReferer) || string.IsNullOrWhiteSpace(reqCId))
                return;

            IsTrackingUrl = true;

            this.PartnerReferer = reqPartnerReferer;
            this.CId = reqCId;
            this.AffId = reqAffId;
        }

        public override string CreatePostBackLink()
        {
            string baseUrl = ConfigurationManager.AppSettings["YeahPartnerApi"];
            // Adds '?' only when the configured URL has none, so a base of "api" yields
            // "api?transaction_id=...".
            if (!baseUrl.Contains("?"))
                baseUrl = string.Format("{0}?", baseUrl.Trim());

            string postBackLink = string.Format("{0}transaction_id={1}&affiliate_id={2}&adv_sub=carrier&source=sampleco", 
                baseUrl, this.CId, this.AffId);
            return postBackLink;
        }
    }
}
