/*
 * Static helpers that build a portal-specific workflow through WorkflowFactory and pass purchase,
 * charging and subscription requests to its state machines. The predownload entry point first
 * tries to reuse a recent paid order for a re-download. Only when that fails does it start a new
 * purchase or an update, and it reports which path it took through an out flag.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using log4net;
using System.Web;

namespace TalvoLio.Web.Rest.Helpers
{
    public class TransactionHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(TransactionHelper));

        public static int? GetOrCreatePredownloadOrderTransactionId(PortalExtended portal, Handset handset, int contentId, int? handsetGameMapId, string msisdn, bool forceUsePpd, bool isUpdate, out bool tryToRedownload)
        {
            // A re-download is tried on every portal except 387, and on portal 399 only when the
            // msisdn is not "Guest". For example, portal 399 with "Guest" goes straight to a new
            // purchase.
            tryToRedownload = portal.ID != 387 && (portal.ID != 399 || msisdn != "Guest");
            if (tryToRedownload)
            {
                var preOrder = DataAccess.GetPaidDownloadTransactionsByMsisdnContentId(portal.ID, msisdn, contentId, handset.ID);
                // An order is reused only if it is under a day old and has been downloaded fewer
                // than the portal's MaxDnldCount times. Otherwise it falls through to a new
                // transaction.
                if (preOrder != null && preOrder.CreateDate > DateTime.Now.AddDays(-1) && preOrder.DnldCount < portal.MaxDnldCount)
                {
                    Log.DebugFormat("GetOrCreatePredownloadOrderTransactionId [{0}] use current order[{1}]", msisdn, preOrder);
                    return preOrder.TransactionID;
                }
                else
                {
                    Log.DebugFormat("GetOrCreatePredownloadOrderTransactionId [{0}] order found[{1}]but either datetime too old or dnldCount", msisdn, preOrder);
                }
            }
            // Cleared here so that callers see true only when an existing order's transaction id
            // was returned.
            tryToRedownload = false;
            
            return PurchaseWorkflow(portal, handset, contentId, handsetGameMapId, msisdn, forceUsePpd, isUpdate);
        }

        private static int? PurchaseWorkflow(PortalExtended portal, Handset handset, int contentId, int? handsetGameMapId, string msisdn, bool forceUsePpd, bool isUpdate)
        {
            var workflow = WorkflowFactory.Create(portal);
            // Updates call Update without a charging code, while new purchases pass
            // HardCodedChargingCode.Unknown. Both read the client IP from HttpContext.Current, so
            // this must run inside a live request.
            if (isUpdate)
                return workflow.PurchaseGameMachine.Update(contentId, msisdn, handset, handsetGameMapId, HttpContext.Current.Request.UserHostAddress, forceUsePpd);

            var service = workflow.PurchaseGameMachine.Purchase(contentId, msisdn, handset, handsetGameMapId, HttpContext.Current.Request.UserHostAddress, forceUsePpd, HardCodedChargingCode.Unknown);
            return service;
        }

        public static string GetRedirectUrl(PortalExtended portal, int transactionId, bool reDownload)
        {
            var workflow = WorkflowFactory.Create(portal);
            var downloadTran = DataAccess.GetDownloadTransaction(portal.ID, transactionId);

            return workflow.PurchaseGameMachine.GetRedirectUrl(downloadTran, reDownload);
        }

        public static string DirectCharging(PortalExtended portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, int? transactionId)
        {
            var workflow = WorkflowFactory.Create(portal);
            return workflow.PurchaseGameMachine.DirectCharging(portal, contentId, msisdn, handset, handsetGameMapId, transactionId);
        }



        public static string GetRedirectSubscribeUrl(PortalExtended portal, SubscriberTransaction transaction = null, string referer = null)
        {
            var workflow = WorkflowFactory.Create(portal);
            var redirectUrl = workflow.SubscribePortalMachine.GetRedirectSubscribeUrl(portal, transaction);

            // A non-blank referer is URL-encoded and appended after the workflow's URL with "&".
            if (!string.IsNullOrWhiteSpace(referer))
            {
                return $"{redirectUrl}&referer={HttpUtility.UrlEncode(referer)}";
            }
            return redirectUrl;
        }

        public static string GetRedirectUnsubscribeUrl(PortalExtended portal, string msisdn)
        {
            var workflow = WorkflowFactory.Create(portal);

            return workflow.SubscribePortalMachine.GetRedirectUnsubscribeUrl(portal, msisdn);
        }
    }
}
