/*
 * Wraps the default download links with a Telderia charging URL when content has a price. The base
 * class first fills in the plain paths and URLs. Then, for paid content, the APK link or the JAR
 * link is replaced by a link built from WebConfigParameters settings and the transaction id.
 */
using log4net;
using System;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    public class ContentDownloadFileTelderia : ContentDownloadFileDefault
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ContentDownloadFileTelderia));

        public override void SetAndroidFileName(String downloadURL, String physicalPath, int transactionId, String fileName, decimal priceAmount, String contentName)
        {
            base.SetAndroidFileName(downloadURL, physicalPath, transactionId, fileName, priceAmount, contentName);
            // Free content (priceAmount 0 or less) keeps the plain links from the base class.
            if (priceAmount > 0)
            {
                DownloadApkFileURL = GetTelderiaChargingDownloadLink(transactionId.ToString(), priceAmount, contentName, fileName);
                DownloadUrl = DownloadApkFileURL;
            }
        }

        public override void SetJavaFileName(String downloadURL, String physicalPath, String jadFileName, String jarFileName, decimal priceAmount, int transactionId, String contentName)
        {
            log.DebugFormat("SetJavaFileName [{0}] [{1}] [{2}] [{3}] [{4}] [{5}] [{6}]", downloadURL, physicalPath, jadFileName, jarFileName, priceAmount, transactionId, contentName);

            base.SetJavaFileName(downloadURL, physicalPath, jadFileName, jarFileName, priceAmount, transactionId, contentName);
            if (priceAmount > 0)
            {
                DownloadJarFileURL = GetTelderiaChargingDownloadLink(transactionId.ToString(), priceAmount, contentName, jarFileName);
                // The user still downloads the plain JAD; only the JAR URL it refers to goes
                // through charging.
                DownloadUrl = DownloadJadFileURL;
            }
        }

        private static string GetTelderiaChargingDownloadLink(string transactionId, decimal transactionAmount, string contentName, string fileName)
        {
            log.DebugFormat("GetTelderiaChargingJarDownloadLink [{0}] [{1}] [{2}] [{3}]",
                            transactionId, transactionAmount, contentName, fileName);

            // The service keyword is chosen by price; when none is configured for that amount, the
            // download fails with an ApplicationException instead of building a link.
            var skeyword = WebConfigParameters.Telderia.ServiceKeyword(transactionAmount);
            if (skeyword == null)
            {
                throw new System.ApplicationException("Unable to find a Service Keyword for RM" + transactionAmount.ToString());
            }

            // APKs are addressed by their per-transaction folder, so transaction "123" with
            // "game.apk" gives "123/game.apk" while "game.jar" stays "game.jar"; a name shorter
            // than three characters makes Substring throw.
            var fileToDownload = fileName.Substring(fileName.Length - 3).Equals("apk") ? String.Format("{0}/{1}", transactionId, fileName) : fileName;

            // The query parameter order follows the format placeholders: akeyword, skeyword, cpID,
            // srvType, srvID and then transID.
            string result = String.Format("{0}/{1}?akeyword={2}&skeyword={3}&cpID={4}" +
                                          "&srvType={5}&srvID={6}&transID={7}",
                                          WebConfigParameters.Settings.TelderiaCMP, fileToDownload,
                                          WebConfigParameters.Telderia.ActionKeyword, skeyword,
                                          WebConfigParameters.Settings.ShortCode,
                                          WebConfigParameters.Telderia.ServiceTypePerDownload, WebConfigParameters.Telderia.ServiceID,
                                          transactionId);
            log.DebugFormat("GetTelderiaChargingJarDownloadLink [{0}]", result);

            // Checked before returning so an over-long link never reaches DownloadApkFileURL or
            // DownloadJarFileURL.
            ContentDownloadFile.CheckDnldLinkSize(result);
            return result;
        }
    }
}
