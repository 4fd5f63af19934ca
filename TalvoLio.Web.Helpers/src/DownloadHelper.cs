/*
 * Checks a download request against a stored order and returns a status code paired with a
 * download link. It loads the portal and the order, using a first-download lookup that also takes
 * the transaction id for portals 330, 335 and 387, and a paid-download lookup for all other
 * portals. It then rejects the request with 5001, 8000 or 5577 when a check fails. If every check
 * passes, it records the download and returns 0 with the order's DnldLink.
 */
using System;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;

namespace TalvoLio.Web.Helpers
{
    public static class DownloadHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DownloadHelper));

        /// <summary>
        /// Item1 is 0 only on success, and then Item2 holds the link; every nonzero code comes with
        /// an empty string. userIp is used only when the download is recorded.
        /// </summary>
        public static Tuple<int,string> GetAndCheckDownloadFileUrl(int contentId, int transactionId, string msisdn, int handsetId, int portalId, string userIp)
        {
            log.DebugFormat("DownloadHelper GetAndCheckDownloadFileUrl msisdn [{0}] [{1}] [{2}] [{3}] [{4}]", contentId, transactionId, msisdn, handsetId, portalId);
            PortalExtended portal = DataAccess.GetPortal(portalId);
            PreDownloadOrder transaction = new PreDownloadOrder();

            //should not try to download if not first download - except for some portals
            switch (portalId)
            {
                // These three portals look the order up with the requested transactionId as well.
                // The default branch passes no transaction id, so the id check below is what ties
                // the result to the request.
                case 330:
                case 335:
                case 387:
                    transaction = DataAccess.GetFirstDownloadTransactionsByMsisdnContentId(
                        portalId,
                        msisdn,
                        contentId,
                        handsetId,
                        transactionId);
                    break;
                default:
                    transaction = DataAccess.GetPaidDownloadTransactionsByMsisdnContentId(portalId, msisdn, contentId, handsetId);
                    break;
            }

            // Both a missing order and one whose id differs from the requested transactionId give
            // 5001. Nothing is recorded in that case.
            if (transaction == null || transaction.TransactionID != transactionId)
            {
                log.WarnFormat("DownloadController Transaction id does not match. There might be a bug or, some user might try to get content for free. + contentId [{0}], transactionId [{1}], msisdn [{2}], handsetId [{3}]",
                        contentId,
                        transactionId,
                        msisdn,
                        handsetId);
                return new Tuple<int, string>(5001, "");
            }

            //just in case but this case has not been seen yet
            if (!transaction.IsPaid && transaction.PortalID == 387) //only valid or dual charge models
            {
                log.WarnFormat("DownloadController not yet paid contentId [{0}], transactionId [{1}], msisdn [{2}], handsetId [{3}])",
                        contentId,
                        transactionId,
                        msisdn,
                        handsetId);
                return new Tuple<int, string>(8000, "");
            }

            // The comparison on a null DnldCount is false, so a null count never blocks the
            // download. With MaxDnldCount 3, a count of 3 returns 5577 and a count of 2 passes.
            if (transaction.DnldCount >= portal.MaxDnldCount && transaction.DnldCount.HasValue)
            {
                log.WarnFormat("DownloadController Redownload to many times. DnldCount [{4}]. contentId [{0}], transactionId [{1}], uid [{2}], handsetId [{3}]",
                        contentId,
                        transactionId,
                        msisdn,
                        handsetId,
                        transaction.DnldCount);
                return new Tuple<int, string>(5577, "");
            }

            //log
            switch (portalId)
            {
                // Portals 330 and 335 record with the flag false; all other portals, including
                // 387, record with true. The download is recorded before the link is returned.
                case 330:
                case 335:
                    DataAccess.LogDownload(transaction, userIp, false);
                    break;
                default:
                    DataAccess.LogDownload(transaction, userIp, true);
                    break;
            }

            log.DebugFormat("DownloadHelper GetAndCheckDownloadFileUrl msisdn [{0}] [{1}] [{2}] [{3}] [{4}]before last redirect to [{5}]",
                contentId, transactionId, msisdn, handsetId, portalId, transaction.DnldLink);
            return new Tuple<int, string>(0, transaction.DnldLink);
        }
    }
}
