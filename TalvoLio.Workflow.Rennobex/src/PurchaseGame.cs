/*
 * Purchase flow for this portal that always uses the base two-step purchase and builds no purchase
 * SMS text. The charge happens through a redirect URL requested from RennobexWapChargingService.
 * Any charging transaction id the service returns is stored on the pre-download order.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Specific.WapCharging;
using TalvoLio.Service.Charging.Specific.WapCharging.Rennobex;
using TalvoLio.Workflow.Default;
using log4net;
using System;

namespace TalvoLio.Workflow.Rennobex
{
    public class PurchaseGame : Default.PurchaseGame
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting):base(setting)
        {

        }

        public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd,
                HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
           return base.PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        protected override string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Subscription subscription, Price price, bool useCredit)
        {
            // An empty text, so this portal's purchase path carries no SMS content.
            return string.Empty;
        }

        public override String GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // Re-downloads and free orders need no charge, so they get an empty URL and the
            // charging service is not called.
            if (reDownload || order.Price == 0)
            {
                return String.Empty;
            }
            ulong transactionId = 0;
            // transactionId keeps its initial 0 unless the service hands back an id.
            var RedirectUrl = RennobexWapChargingService.ChargeProcessGetUrlToRedirectTo(order.Price, ChargingAction.Purchase, false, out transactionId);
            // A zero id leaves the order untouched. Any other id is written to Remarks as text and
            // the order is saved through DataAccess.Update.
            if (transactionId != 0)
            {
                order.Remarks = transactionId.ToString();
                Data.DataAccess.Update(order);
            }
            log.InfoFormat("RedirectUrl: [{0}]", RedirectUrl);
            return RedirectUrl;
        }
    }
}
