/*
 * Reads a tracking link's query string into a partner tag, a campaign id and an optional campaign
 * action id, then builds the postback URL that reports an order to the configured partner API.
 * CheckRequestAndSetParameters resets all state first, so a failed or incomplete parse leaves
 * IsTrackingUrl false and every property empty. CreatePostBackLink reads those properties plus the
 * inherited OrderId, so it should run after a successful parse.
 */
using System;
using System.Configuration;

namespace TalvoLio.Tracking.MobPartner
{
    public class PartnerRequestParams : TalvoLio.Tracking.Default.PartnerRequestParams
    {
        public string MobTag { get; private set; }
        public string CampaignId { get; private set; }
        public string CampaignActionId { get; private set; }

        public PartnerRequestParams()
            : base(false, string.Empty)
        {
            MobTag = string.Empty;
            CampaignId = string.Empty;
            CampaignActionId = string.Empty;
        }

        public override void CheckRequestAndSetParameters(string requestLink)
        {
            // Every result is reset first so that an early return never keeps values from an
            // earlier call.
            IsTrackingUrl = false;
            MobTag = string.Empty;
            CampaignId = string.Empty;
            CampaignActionId = string.Empty;

            if (string.IsNullOrEmpty(requestLink))
            {
                return;
            }

            string partnerReference = string.Empty;
            string campaignReference = string.Empty;
            string campaignActionReference = string.Empty;

            try
            {
                if (requestLink.Contains("?"))
                {
                    // Keeps only the text after the first '?'; a link without '?' is parsed whole
                    // as a query string.
                    requestLink = requestLink.Split('?')[1];
                }

                foreach (string item in requestLink.Split('&'))
                {
                    string[] splitItem = item.Split('=');

                    // Keys match in any letter case, unknown keys are skipped, and a repeated key
                    // keeps its last value.
                    switch (splitItem[0].ToLower())
                    {
                        case "partnerreferer":
                            partnerReference = splitItem[1];
                            break;
                        case "campaign_id":
                            campaignReference = splitItem[1];
                            break;
                        case "campaign_action_id":
                            campaignActionReference = splitItem[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (System.Exception)
            {
                // A matched key with no '=' throws at splitItem[1]; landing here drops all partial
                // values and leaves IsTrackingUrl false.
                return;
            }

            // Only partnerreferer and campaign_id are required; campaign_action_id may stay empty.
            if (string.IsNullOrEmpty(partnerReference) || string.IsNullOrEmpty(campaignReference))
            {
                return;
            }

            IsTrackingUrl = true;
            MobTag = partnerReference;
            CampaignId = campaignReference;
            CampaignActionId = campaignActionReference;
        }

        public override string CreatePostBackLink()
        {
            string mobPartnerApi = ConfigurationManager.AppSettings["MobPartnerApi"];

            // A base such as api/track is trimmed and becomes api/track? so the parameters follow
            // it directly; a base already holding '?' is used untrimmed as is.
            if (!mobPartnerApi.Contains("?"))
            {
                mobPartnerApi = string.Format("{0}?", mobPartnerApi.Trim());
            }

            // With CampaignId 12, MobTag abc, CampaignActionId 3 and OrderId 99 the link ends in
            // campaign_id=12&mobtag=abc&campaign_action_id=3&order_id=99; an empty action id still
            // sends its key.
            return
                string.Format(
                    "{0}campaign_id={1}&mobtag={2}&campaign_action_id={3}&order_id={4}" ,
                    mobPartnerApi,
                    CampaignId,
                    MobTag,
                    CampaignActionId,
                    OrderId);
        }
    }
}
