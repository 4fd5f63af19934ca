using System;
using System.IO;
using System.Linq;
using System.Net;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;

namespace TalvoLio.Helpers.ContentDownload
{
    /// <summary>
    /// Builds the download of a purchased game: copies the original files from the content source
    /// into the download folder (ContentDownloadPhysicalPath) under the names the portal's
    /// ContentDownloadFile gives, points the JAD at its JAR and the install notification, or signs
    /// the cloud URL. Written from its callers (the purchase workflow and PurchaseGameBundle), which
    /// set Config before each call.
    /// </summary>
    public static class ContentDownload
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ContentDownload));

        /// <summary>
        /// GameFileType of an Android game in HandsetGmeCtntMap.
        /// </summary>
        private const short AndroidGameFileType = 2;

        public static ContentDownloadConfig Config { get; set; }

        public static string GetOriginalFileUrl(string mediaContentSourceUrl, string contentName, string fileName)
        {
            return string.Format("{0}/{1}/{2}", mediaContentSourceUrl.TrimEnd('/'), contentName, fileName);
        }

        public static string GetOriginalFileCloudUrl(string mediaContentSourceCloudUrl, string contentName, string fileName)
        {
            return string.Format("{0}/{1}/{2}", mediaContentSourceCloudUrl.TrimEnd('/'), contentName, fileName);
        }

        /// <summary>
        /// Download of the order's game for its handset map; null when the order has no map.
        /// </summary>
        public static ContentDownloadFile CreateGameDownloadFile(int portalId, PreDownloadOrder transaction)
        {
            HandsetGmeCtntMap map;
            using (var dc = new PingEntities())
            {
                map = dc.HandsetGmeCtntMaps.FirstOrDefault(m => m.ID == transaction.HgcmID);
            }
            if (map == null)
            {
                log.WarnFormat("CreateGameDownloadFile: no handset game map [{0}] for transaction [{1}]", transaction.HgcmID, transaction.TransactionID);
                return null;
            }

            var contentName = DataAccess.GetContentName(transaction.ContentID);
            var gameFile = map.GameFileName.Trim();
            var sourceUrl = GetOriginalFileUrl(Config.MediaContentSourceUrl, contentName, gameFile);
            var cloudSourceUrl = GetOriginalFileCloudUrl(Config.MediaContentSourceCloudUrl, contentName, gameFile);
            var timeout = 24 * 60;
            string physicalPath = null;

            if (Config.IsGameFilesFromCloud)
            {
                return map.GameFileType == AndroidGameFileType
                    ? DownloadAndroidGameCloud(cloudSourceUrl, portalId, timeout)
                    : DownloadJavaGameCloud(sourceUrl, cloudSourceUrl, contentName, contentName, map, portalId, transaction.TransactionID, transaction.Price, timeout, ref physicalPath);
            }

            return map.GameFileType == AndroidGameFileType
                ? DownloadAndroidGame(contentName, sourceUrl, portalId, transaction.TransactionID, transaction.Price, ref physicalPath)
                : DownloadJavaGame(sourceUrl, contentName, contentName, map, portalId, transaction.TransactionID, transaction.Price, ref physicalPath);
        }

        public static ContentDownloadFile DownloadAndroidGame(string contentName, string sourceApkUrl, int portalId, int transactionId, decimal price, ref string physicalApkPath)
        {
            var file = CreateContentDownloadFile(portalId);
            var fileName = sourceApkUrl.Substring(sourceApkUrl.LastIndexOf('/') + 1);
            file.SetAndroidFileName(Config.ContentDownloadUrl, Config.ContentDownloadPhysicalPath, transactionId, fileName, price, contentName);
            CopyFile(sourceApkUrl, file.PhysicalApkFilePath);
            physicalApkPath = file.PhysicalApkFilePath;
            return file;
        }

        public static ContentDownloadFile DownloadAndroidGameCloud(string cloudApkUrl, int portalId, int timeout)
        {
            var file = CreateContentDownloadFile(portalId);
            file.SetAndroidFileNameCloud(cloudApkUrl, Config.CloudPrivateKeyId, Config.CloudPrivateKey, timeout);
            return file;
        }

        /// <summary>
        /// Copies the JAD and JAR; the JAD is named after fileName and the transaction, so each
        /// order has its own JAD pointing at its own JAR.
        /// </summary>
        public static ContentDownloadFile DownloadJavaGame(string sourceFileUrl, string contentName, string fileName, HandsetGmeCtntMap map, int portalId, int transactionId, decimal price, ref string physicalJarPath)
        {
            var file = CreateContentDownloadFile(portalId);
            var jarFileName = Path.ChangeExtension(map.GameFileName.Trim(), ".jar");
            var jadFileName = GetJadFileName(fileName, transactionId);
            file.SetJavaFileName(Config.ContentDownloadUrl, Config.ContentDownloadPhysicalPath, jadFileName, jarFileName, price, transactionId, contentName);

            CopyFile(Path.ChangeExtension(sourceFileUrl, ".jar"), file.PhysicalJarFilePath);
            CopyFile(Path.ChangeExtension(sourceFileUrl, ".jad"), file.PhysicalJadFilePath);
            UpdateJad(file, transactionId);
            physicalJarPath = file.PhysicalJarFilePath;
            return file;
        }

        /// <summary>
        /// As DownloadJavaGame, but the JAR is served from the cloud by a signed URL; only the JAD is
        /// copied.
        /// </summary>
        public static ContentDownloadFile DownloadJavaGameCloud(string sourceFileUrl, string cloudSourceUrl, string contentName, string fileName, HandsetGmeCtntMap map, int portalId, int transactionId, decimal price, int timeout, ref string physicalJarPath)
        {
            var file = CreateContentDownloadFile(portalId);
            var jarFileName = Path.ChangeExtension(map.GameFileName.Trim(), ".jar");
            var jadFileName = GetJadFileName(fileName, transactionId);
            file.SetJavaFileNameCloud(Config.ContentDownloadUrl, Config.ContentDownloadPhysicalPath, jadFileName, jarFileName, price, transactionId.ToString(), contentName,
                Path.ChangeExtension(cloudSourceUrl, ".jar"), Config.CloudPrivateKeyId, Config.CloudPrivateKey, timeout);

            CopyFile(Path.ChangeExtension(sourceFileUrl, ".jad"), file.PhysicalJadFilePath);
            UpdateJad(file, transactionId);
            physicalJarPath = file.PhysicalJarFilePath;
            return file;
        }

        /// <summary>
        /// Bundles and cloud files have their own kinds; otherwise the portal's workflow tells the
        /// operator (Telderia and Smart name their files their own way).
        /// </summary>
        private static ContentDownloadFile CreateContentDownloadFile(int portalId)
        {
            if (Config.IsGameBundle)
                return new ContentDownloadFileBundle();
            if (Config.IsGameFilesFromCloud)
                return new ContentDownloadFileCloud();

            var workflow = DataAccess.GetPortal(portalId).Workflow ?? string.Empty;
            if (workflow.Contains(".Telderia"))
                return new ContentDownloadFileTelderia();
            if (workflow.Contains(".Smart"))
                return new ContentDownloadFileSmart();
            return new ContentDownloadFileDefault();
        }

        private static string GetJadFileName(string fileName, int transactionId)
        {
            return string.Format("{0}_{1}.jad", fileName, transactionId);
        }

        private static void UpdateJad(ContentDownloadFile file, int transactionId)
        {
            var notify = string.IsNullOrEmpty(Config.InstallnotifyUrl) ? null : new Uri(Config.InstallnotifyUrl);
            JadFile.UpdateJadProperties(
                new Uri(Path.GetFullPath(file.PhysicalJadFilePath)),
                new Uri(file.DownloadJarFileURL),
                notify,
                string.Format("ContentDownload: unable to update jad of transaction [{0}]", transactionId),
                notify != null);
        }

        private static void CopyFile(string sourceUrl, string physicalPath)
        {
            log.DebugFormat("ContentDownload: copy [{0}] to [{1}]", sourceUrl, physicalPath);
            var directory = Path.GetDirectoryName(physicalPath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            using (var client = new WebClient())
            {
                client.DownloadFile(sourceUrl, physicalPath);
            }
        }
    }
}
