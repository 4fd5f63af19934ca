/*
 * Base type for downloadable Java (JAD/JAR) or Android (APK) content. Subclasses implement the
 * abstract setters, which fill the download URL and physical path properties for local or
 * cloud-hosted files. The base class supplies a check on link length and a Size taken from
 * whichever physical file exists.
 */
using System;
using System.IO;
using log4net;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    public abstract class ContentDownloadFile : IContentDownloadFile
    {
        #region Logger

        private static readonly ILog log = LogManager.GetLogger(typeof(ContentDownloadFile));
        #endregion
        #region SetDynamiceFileName

        public abstract void SetJavaFileName(string downloadURL, string physicalPath, string jadFileName, string jarFileName, decimal priceAmount, int transactionId, string contentName);
        public abstract void SetAndroidFileName(string downloadURL, string physicalPath, int transactionId, string fileName, decimal priceAmount, string contentName);
        #endregion

        #region SetCloudFileName

        public abstract void SetAndroidFileNameCloud(string orginalCloudURL, string privateKeyId, string privateKey, int min);


        public abstract void SetJavaFileNameCloud(string downloadURL, string physicalPath, string jadFileName, string jarFileName, decimal priceAmount, string transactionId, string contentName, string orginalCloudURL, string privateKeyId, string privateKey,int min);


        #endregion

        /// <summary>
        /// Throws ApplicationException when the link is null or at least 300 characters long. A
        /// 299-character link passes and a 300-character link fails. The link is logged at debug
        /// level before either check runs.
        /// </summary>
        public static void CheckDnldLinkSize(string link)
        {
            log.DebugFormat("CheckDnldLinkSize dnldLink [{0}]", link);

            var maxSize = 300;
            if (link == null)
            {
                throw new ApplicationException("Generated link cannot be null");
            }

            if (link.Length >= maxSize)
            {
                throw new ApplicationException(string.Format("Generated link too long [{0}]. Size:[{1}]. Should be under [{2}]", link, link.Length, maxSize));
            }
        }
        public string DownloadApkFileURL { get; set; }
        public string PhysicalApkFilePath { get; set; }

        public string DownloadJarFileURL { get; set; }
        public string DownloadJadFileURL { get; set; }

        public string PhysicalJarFilePath { get; set; }
        public string PhysicalJadFilePath { get; set; }

        public string DownloadUrl { get; set; }
        /// <summary>
        /// Defaults to true, so Size looks at the JAR path first unless a subclass clears this
        /// flag.
        /// </summary>
        protected bool IsJavaGame = true;

        /// <summary>
        /// Returns the JAR file's length in bytes when IsJavaGame is set and the JAR exists.
        /// Otherwise it returns the APK file's length if that file exists, and 0 if neither exists.
        /// A Java game whose JAR is missing therefore falls back to the APK path. Unset paths give
        /// 0, because File.Exists returns false for null.
        /// </summary>
        public long Size
        {
            get
            {
                long size = 0;
                if (IsJavaGame == true && File.Exists(PhysicalJarFilePath))
                {
                    size = new FileInfo(PhysicalJarFilePath).Length;
                }
                else if (File.Exists(PhysicalApkFilePath))
                {
                    size = new FileInfo(PhysicalApkFilePath).Length;
                }
                return size;
            }
        }
    }
}
