/*
 * Builds local file paths and public download URLs for Android APKs and Java JAD/JAR pairs,
 * storing them in the ContentDownloadFile properties. The cloud variants throw, so callers serving
 * cloud content must use ContentDownloadFileCloud.
 */
using System;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    public class ContentDownloadFileDefault : ContentDownloadFile
    {
        #region constructor

        #endregion

        #region override methods

        public override void SetAndroidFileName(String downloadURL, String physicalPath, int transactionId, String fileName, decimal priceAmount, String contentName)
        {
            IsJavaGame = false;
            
            // APKs live in a folder per transaction, using backslashes on disk and slashes in
            // URLs; physicalPath "p", downloadURL "d", transactionId 42 and "a.apk" give
            // "p\42\a.apk" and "d/42/a.apk".
            PhysicalApkFilePath = String.Format("{0}\\{1}\\{2}", physicalPath, transactionId, fileName);
            DownloadApkFileURL = String.Format("{0}/{1}/{2}", downloadURL, transactionId, fileName);
            DownloadUrl = DownloadApkFileURL;
        }

        public override void SetJavaFileName(String downloadURL, String physicalPath, String jadFileName, String jarFileName, decimal priceAmount, int transactionId, String contentName)
        {            
            // Java files sit directly under the base folder with no transaction subfolder, and the
            // JAD is what the user is sent to download.
            PhysicalJadFilePath = String.Format("{0}\\{1}", physicalPath, jadFileName);
            PhysicalJarFilePath = String.Format("{0}\\{1}", physicalPath, jarFileName);
            DownloadJarFileURL = String.Format("{0}/{1}", downloadURL, jarFileName);
            DownloadJadFileURL = String.Format("{0}/{1}", downloadURL, jadFileName);
            DownloadUrl = DownloadJadFileURL;
        }

        public override void SetAndroidFileNameCloud(string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            // This class has no signing keys, so any caller needing a signed cloud URL must use
            // ContentDownloadFileCloud.
            throw new NotSupportedException();
        }

        public override void SetJavaFileNameCloud(string downloadURL, string physicalPath, string jadFileName, string jarFileName, decimal priceAmount,
                                             string transactionId, string contentName, string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
