/*
 * Declares the game purchase contract: buy or update content for a subscriber number on a handset,
 * build a redirect address for a pre-download order, and charge directly through a portal.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;

namespace TalvoLio.Workflow
{
    public interface IPurchaseGame
    {
        /// <summary>
        /// The result is nullable; null indicates that no id was produced.
        /// </summary>
        int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded);
        /// <summary>
        /// Update takes the same inputs as Purchase except the charging-code override.
        /// </summary>
        int? Update(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd);
        string GetRedirectUrl(PreDownloadOrder order, bool reDownload);
        string DirectCharging(PortalExtended portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, int? transactionId);

    }

   
}
