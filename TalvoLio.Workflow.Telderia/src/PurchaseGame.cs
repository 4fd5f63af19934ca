/*
 * Customizes game purchases for one operator. Every purchase goes through the base class's
 * two-step flow with this workflow's portal, and the download redirect is taken straight from the
 * order.
 */
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Telderia
{
    public class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (PurchaseGame));
        
        public PurchaseGame(IWorkflowSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Offers the purchase in two steps.
        /// </summary>
        public override int? Purchase(int contentId, string msisdn, TalvoLio.Data.Ping.Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            return PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(TalvoLio.Data.Ping.PreDownloadOrder order, bool reDownload)
        {
            // reDownload is ignored, so first and repeat downloads both go to the order's
            // DnldLink.
            return order.DnldLink;
        }
    }
}
