/*
 * Buys a game bundle with points for one subscriber and prepares a download link for each game in
 * it. The constructor captures the bundle, the handset, the caller IP from the current HTTP
 * request, and a download configuration read from application settings. Execute then runs
 * CheckCondition and, only on success, records a point transaction, then a bundle transaction tied
 * to it, then one bundle download row per game. The bundle transaction id must exist before
 * CreateContentDownload runs, because every download row and download call uses it.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.ContentDownload;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;

namespace TalvoLio.Helpers.SP
{
    public class PurchaseGameBundle : SpAction
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof (PurchaseGameBundle));

        // input
        private int bundleId;
        /// <summary>
        /// Can be null; CheckCondition tests for that before anything reads handset.ID.
        /// </summary>
        private Handset handset;
        private string ipAddress;

        // internal use
        private int pointTransactionId;
        /// <summary>
        /// Stays zero until Execute creates the bundle transaction; download rows and file requests
        /// read it after that.
        /// </summary>
        private int bundleTransactionId;
        private string language;

        // out
        private ContentDownloadConfig config;

        /// <summary>
        /// Reads HttpContext.Current, so it can only run inside a web request. BuildDownloadConfig
        /// also opens the key file here, so a missing setting or an unreadable file makes
        /// construction throw.
        /// </summary>
        public PurchaseGameBundle(int portalId, string msisdn, int bundleId, int handsetId, string language)
            : base(SPActionType.PurchaseGameBundle, portalId, msisdn)
        {
            this.bundleId = bundleId;
            this.language = language;
            handset = DataAccess.GetHandset(handsetId);
            ipAddress = HttpContext.Current.Request.UserHostAddress;
            this.config = BuildDownloadConfig(PortalId, bundleTransactionId);
        }

        /// <summary>
        /// Returns the first failing condition with nothing written. On Success the point
        /// transaction is created first, because its id is stored on the bundle transaction.
        /// </summary>
        public PurchaseGameBundleResult Execute()
        {
            Log.Debug("PurchaseGameBundle - checking condition");
            // check for valid condition
            var result = CheckCondition();

            // process
            if (result == PurchaseGameBundleResult.Success)
            {
                Log.Debug("PurchaseGameBundle - CheckCondition() success.");
                // create point transaction
                pointTransactionId = SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.PurchaseGameBundle, null, ActionDate);
                Log.DebugFormat("PurchaseGameBundle.PointTransaction created: {0}", pointTransactionId);

                // create bundle transaction
                bundleTransactionId = SPDataAccess.CreateBundleTransaction(PortalId, Msisdn, bundleId, handset.ID, ipAddress, pointTransactionId);
                Log.DebugFormat("PurchaseGameBundle.BundleTransaction created: {0}", bundleTransactionId);

                // create game in bundle
                CreateContentDownload();
            }

            return result;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure is returned. The null test on handset
        /// comes before the purchased check that reads handset.ID. A balance under 400 points is
        /// refused: 399 gives NotEnoughPoint and 400 passes.
        /// </summary>
        private PurchaseGameBundleResult CheckCondition()
        {
            if (!SpEnabled)
            {
                return PurchaseGameBundleResult.SpDisabled;
            }
            if (handset == null)
            {
                return PurchaseGameBundleResult.UnsupportedHandset;
            }
            if (!DataAccess.HasActiveSubscription(PortalId, Msisdn, true, null))
            {
                return PurchaseGameBundleResult.UserNotSubscribed;
            }
            if (!SPDataAccess.IsBundleExist(PortalId, bundleId))
            {
                return PurchaseGameBundleResult.InvalidBundleId;
            }
            if (SPDataAccess.IsBundlePurchased(bundleId, PortalId, Msisdn, handset.ID))
            {
                return PurchaseGameBundleResult.AlreadyPurchased;
            }
            if (SPDataAccess.GetPoint(PortalId, Msisdn) < 400)
            {
                return PurchaseGameBundleResult.NotEnoughPoint;
            }
            return PurchaseGameBundleResult.Success;
        }

        /// <summary>
        /// A single PingEntities context serves the bundle contents query and every name lookup,
        /// and it is disposed when the loop ends.
        /// </summary>
        private void CreateContentDownload()
        {
            using (PingEntities entities = new PingEntities())
            {
                // get games in bundle
                List<GameBundleContent> gameBundleContents = SPDataAccess.GetBundleContents(bundleId, handset.ID, 20, entities);
                foreach (GameBundleContent content in gameBundleContents)
                {
                    // get game name
                    string contentName = SPDataAccess.GetContentName(content.ContentID, entities);

                    // get handset game mapping
                    HandsetGmeCtntMap map = DataAccess.GetGameHandsetMap(content.ContentID, handset.ID);
                    // A game with no mapping for this handset still gets a row, with map id 0 and
                    // no link. A mapped game whose file creation failed is also stored with a null
                    // link, because CreateGameDownloadFile returns null on error.
                    if (map != null)
                    {
                        // physical url game
                        string contentDownloadLink = CreateGameDownloadFile(contentName, map);

                        Log.DebugFormat("PurchaseGameBundle - content download link: {0}", contentDownloadLink);

                        // update link
                        SPDataAccess.CreateBundleDownloads(bundleTransactionId, content.ContentID, map.ID, contentDownloadLink);

                        Log.Debug("PurchaseGameBundle - download link saved");
                    }
                    else
                    {
                        // Handset is not supported
                        Log.DebugFormat("PurchaseGameBundle: Handset is not supported - content-id:{0} handset-id:{1}", content.ContentID, handset.ID);
                        SPDataAccess.CreateBundleDownloads(bundleTransactionId, content.ContentID, 0, null);
                    }
                }
            }
        }

        
        /// <summary>
        /// Create brower download url or physical file real path
        /// </summary>
        /// <param name="contentName"></param>
        /// <param name="map"></param>
        /// <returns></returns>
    public string CreateGameDownloadFile(string contentName, HandsetGmeCtntMap map)
    {
        try
        {
            // ContentDownload.Config is static, so it is set here before the download calls run.
            // Any exception is logged and becomes a null link.
            string gameFile = map.GameFileName.Trim();
            string sourceUrl = ContentDownload.ContentDownload.GetOriginalFileUrl(this.config.MediaContentSourceUrl, contentName, gameFile);
            string cloudSourceUrl = ContentDownload.ContentDownload.GetOriginalFileCloudUrl(this.config.MediaContentSourceCloudUrl, contentName, gameFile);
            ContentDownload.ContentDownload.Config = this.config;
            if (this.config.IsGameFilesFromCloud)
            {
                // Download game files from the cloud
                Log.Debug("PurchaseGameBundle - Download from cloud");
                // GameFileType 2 takes the Android path, which returns the APK link; any other
                // type takes the Java path, which returns the JAD link.
                if (map.GameFileType == 2 && map.GameFileType != null) // Android game
                {
                   return DownloadAndroidGameFromCloud(contentName, cloudSourceUrl);
                }
                else
                {
                   return DownloadJavaGameFromCloud(contentName, sourceUrl, cloudSourceUrl, map);
                }
            }
            else
            {
                Log.Debug("PurchaseGameBundle - Not download from cloud");
                if (map.GameFileType == 2 && map.GameFileType != null) // Android game
                {
                    return DownloadAndroidGame(contentName, sourceUrl);
                }
                else
                {
                    return DownloadJavaGame(contentName, sourceUrl, map);
                }
            }

        }
        catch (Exception ex)
        {
            Log.ErrorFormat("Exception thrown (PurchaseGameBundle.CreateGameDownloadFile: {0}", ex);
            return null;
        }
    }

        /// <summary>
        /// The physical path returned through ref is not used; only the public APK URL is passed
        /// back.
        /// </summary>
        private string DownloadAndroidGame(string contentName, string sourceApkUrl)
        {
            string physicalApkPath = null;
            ContentDownloadFile contentDownloadFile = ContentDownload.ContentDownload.DownloadAndroidGame(
            contentName,
            sourceApkUrl,
            PortalId,
            bundleTransactionId,
            0M,
            ref physicalApkPath);
            return contentDownloadFile.DownloadApkFileURL;
        }

        /// <summary>
        /// Unlike the local variant, neither the content name nor the transaction id reaches the
        /// download call. The last argument is 24 * 60 * 365 = 525,600.
        /// </summary>
        private string DownloadAndroidGameFromCloud(string contentName, string sourceApkUrl)
        {
            ContentDownloadFile contentDownloadFile = ContentDownload.ContentDownload.DownloadAndroidGameCloud(
                sourceApkUrl,
                PortalId,
                24 * 60 * 365);
            return contentDownloadFile.DownloadApkFileURL;
        }

        /// <summary>
        /// Passes contentName for two arguments and returns the JAD URL, not the JAR URL. The
        /// physical JAR path set through ref is discarded.
        /// </summary>
        private string DownloadJavaGame(string contentName, string sourceFileUrl, HandsetGmeCtntMap map)
        {
            Log.DebugFormat("PurchaseGameBundle: Download java game - content: {0} source-url: {1}", contentName, sourceFileUrl);

            string physicalJarPath = null;
            ContentDownloadFile contentDownloadFile = ContentDownload.ContentDownload.DownloadJavaGame(
                sourceFileUrl
                , contentName
                , contentName
                , map
                , PortalId
                , bundleTransactionId
                , 0M
                , ref physicalJarPath);
            return contentDownloadFile.DownloadJadFileURL;
        }

        /// <summary>
        /// Takes both the origin URL and the cloud URL and, like the Android cloud path, passes 24
        /// * 60 * 365 = 525,600.
        /// </summary>
        private string DownloadJavaGameFromCloud(string contentName, string sourceUrl, string cloudSourceUrl, HandsetGmeCtntMap map)
        {
            string physicalJarPath = null;
            ContentDownloadFile contentDownloadFile = ContentDownload.ContentDownload.DownloadJavaGameCloud(sourceUrl,
                cloudSourceUrl,
                contentName,
                contentName,
                map,
                PortalId,
                bundleTransactionId,
                0M,
                24 * 60 * 365,
                ref physicalJarPath);
            return contentDownloadFile.DownloadJadFileURL;
        }


        /// <summary>
        /// Reads every value from web configuration. CloudGameFiles defaults to false when absent,
        /// but a value other than true or false makes Boolean.Parse throw. Only the first line of
        /// the key file is kept as CloudPrivateKey. InstallnotifyUrl joins RootUrl and the id
        /// passed in, so RootUrl X and id 5 give X/InstallNotify?id=5.
        /// </summary>
        protected ContentDownloadConfig BuildDownloadConfig(int portalId, int transactionId)
        {
            ContentDownloadConfig config = new ContentDownloadConfig();
            config.IsGameBundle = true;
            config.RootURL = WebConfigurationManager.AppSettings["RootUrl"];
            config.IsGameFilesFromCloud = Boolean.Parse(WebConfigurationManager.AppSettings["CloudGameFiles"] ?? "false");
            config.CloudPrivateKeyId = WebConfigurationManager.AppSettings["CloudPrivateKeyId"];
            string cloudPrivateKeyPath = WebConfigurationManager.AppSettings["CloudPrivateKeyPath"];
            TextReader tr = new StreamReader(cloudPrivateKeyPath);
            config.CloudPrivateKey = tr.ReadLine();
            tr.Close();
            config.PortalId = portalId;
            config.InstallnotifyUrl = string.Format("{0}/InstallNotify?id={1}", config.RootURL, transactionId);
            config.MediaContentSourceUrl = WebConfigurationManager.AppSettings["MediaContentSourceUrl"];
            config.ContentDownloadUrl = WebConfigurationManager.AppSettings["ContentDownloadUrl"];
            config.ContentDownloadPhysicalPath = WebConfigurationManager.AppSettings["ContentDownloadPhysicalPath"];
            return config;
        }
    }
}
