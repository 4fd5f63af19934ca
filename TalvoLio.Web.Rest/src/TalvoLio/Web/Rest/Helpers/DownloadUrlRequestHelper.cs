/*
 * Records download-URL requests and later checks that a user asking for a download matches a
 * recorded request. On the first successful check of a request looked up by numeric ID, it creates
 * the game download transaction through PurchaseGame and stores the transaction ID back on the
 * request, so later checks reuse it. The lookup by partner request ID only accepts requests that
 * already have a transaction. Both checks report failure as false and use out parameters for the
 * game, transaction and handset IDs.
 */
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.Default;
using log4net;
using System;
using System.Linq;
using System.Web;

namespace TalvoLio.Web.Rest.Helpers
{
    public class DownloadUrlRequestHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DownloadUrlRequestHelper));

        /// <summary>
        /// Builds a request record and returns the int that DataAccess.LogDownloadUrlRequest
        /// returns. reqTime must match "yyyyMMddHHmmss" in invariant culture, for example
        /// "20240101120000" is accepted. Any other form throws FormatException to the caller.
        /// </summary>
        public int LogDownloadUrlRequest(string gameId, string msisdn, string reqTime, string shortCode, string reqId)
        {
            Log.Info(string.Format("LogDownloadUrlRequest[gameId,msisdn,reqTime,shortCode,reqId][{0},{1},{2},{3},{4}]", gameId, msisdn, reqTime, shortCode, reqId));
            DownloadUrlRequest downloadUrlRequest = new DownloadUrlRequest()
            {
                GameId = gameId,
                Msisdn = msisdn,
                ReqTime = DateTime.ParseExact(reqTime, "yyyyMMddHHmmss",
                            System.Globalization.CultureInfo.InvariantCulture),
                ShortCode = shortCode,
                ReqId = reqId,
            };

            return DataAccess.LogDownloadUrlRequest(downloadUrlRequest);

        }

        /// <summary>
        /// Creates a download transaction only when the handset lookup status is exactly "ok".
        /// transactionId is the value from GetContentDownload, or 0 when the status is not ok or no
        /// value comes back.
        /// </summary>
        private bool IsCreatedDownloadGameUrl(string msisdn, int contentId, string userIp, string handsetAndMapStatus, Handset handset, int handsetGameMapId, PortalExtended portal, out int transactionId)
        {
            transactionId = 0;
            if (handsetAndMapStatus != "ok")
            {
                return false;
            }
            else
            {
                Log.DebugFormat("DownloadUrlRequestHelper - handsetAndMapStatus[{0}]", handsetAndMapStatus);
                PurchaseGame purchaseGame = new PurchaseGame((IWorkflowSetting)portal);
                int? getContentDownLoadStatus = purchaseGame.GetContentDownload(contentId, msisdn, handset, handsetGameMapId, userIp, true);
                Log.DebugFormat("DownloadUrlRequestHelper - end time: {0}", DateTime.Now.ToString("yyyyMMddHHmmssffff"));
                if (getContentDownLoadStatus.HasValue)
                {
                    transactionId = getContentDownLoadStatus.Value;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Validates a request found by numeric ID against the caller's msisdn, compared
        /// case-insensitively. If the request has no transaction yet, it creates one and saves it.
        /// The out values are set as steps succeed, so a false result can still carry a non-zero
        /// gameId or handsetId. Any exception, such as a null handset or handsetGameMapId, is
        /// logged and turned into false.
        /// </summary>
        public bool IsCorrectUser(int requestId, string msisdn, string userAgent, string userIp, PortalExtended portal, out int gameId, out int transactionId, out int handsetId)
        {
            gameId = 0;
            transactionId = 0;
            handsetId = 0;
            try
            {
                DownloadUrlRequest downloadUrlRequest = DataAccess.GetDownloadUrlRequestById(requestId);
                if (downloadUrlRequest == null)
                {
                    return false;
                }
                if (!downloadUrlRequest.Msisdn.Equals(msisdn, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                gameId = Convert.ToInt32(downloadUrlRequest.GameId);
                Handset handset;
                int? handsetGameMapId;
                string handsetAndMapStatus = ControllerHelper.GetHandsetAndHandSetMapId(userAgent, gameId, handsetId,
                    out handset,
                    out handsetGameMapId);
                // handset.ID is read before the transaction check, so a null handset ends in the
                // catch block.
                handsetId = handset.ID;

                // Recording the transaction ID on the request makes repeated calls idempotent. The
                // second call for the same request skips PurchaseGame and returns the stored ID.
                if (downloadUrlRequest.TransactionID == null)
                {
                    if (IsCreatedDownloadGameUrl(msisdn, gameId, userIp, handsetAndMapStatus, handset, handsetGameMapId.Value, portal, out transactionId))
                    {
                        downloadUrlRequest.TransactionID = transactionId;
                        DataAccess.UpdateDownloadUrlRequest(downloadUrlRequest);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                transactionId = downloadUrlRequest.TransactionID.Value;

                return true;
            }
            catch (Exception ex)
            {
                Log.Error("DownloadUrlRequestHelper - got error when checks requested from user", ex);
                return false;
            }
        }

        /// <summary>
        /// Same checks as the numeric overload, but looked up by the partner's request ID. It never
        /// creates a transaction and returns false while TransactionID is still null.
        /// </summary>
        public bool IsCorrectUser(string cpRequestId, string msisdn, string userAgent, string userIp, PortalExtended portal, out int gameId, out int transactionId, out int handsetId)
        {
            gameId = 0;
            transactionId = 0;
            handsetId = 0;
            try
            {
                DownloadUrlRequest downloadUrlRequest = DataAccess.GetDownloadUrlRequestByreqId(cpRequestId);
                if (downloadUrlRequest == null)
                {
                    return false;
                }
                if (!downloadUrlRequest.Msisdn.Equals(msisdn, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                gameId = Convert.ToInt32(downloadUrlRequest.GameId);
                Handset handset;
                int? handsetGameMapId;
                string handsetAndMapStatus = ControllerHelper.GetHandsetAndHandSetMapId(userAgent, gameId, handsetId,
                    out handset,
                    out handsetGameMapId);
                handsetId = handset.ID;

                if (downloadUrlRequest.TransactionID == null)
                {
                    return false;
                }
                transactionId = downloadUrlRequest.TransactionID.Value;

                return true;
            }
            catch (Exception ex)
            {
                Log.Error("DownloadUrlRequestHelper - got error when checks requested from user", ex);
                return false;
            }
        }
    }
}
