/*
 * Read-only record of one postback attempt: the charging response derived from the partner's
 * reply, the link that was requested, and the partner name. It is used to update the stored
 * tracking row.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Tracking.Default
{
    public class PostBackRequestResult
    {
        public PostBackRequestResult(ChargingResponse postbackResponse, string postbackLink, string partnerName)
        {
            PostbackResponse = postbackResponse;
            PostbackLink = postbackLink;
            PartnerName = partnerName;
        }

        public ChargingResponse PostbackResponse { get; private set; }

        public string PostbackLink { get; private set; }

        public string PartnerName { get; private set; }
    }
}
