/*
 * Builds the local file paths and download URLs for a game bundle purchase. Each file goes under a
 * GameBundle folder named by the transaction id. Java games get a JAD and JAR pair, and Android
 * games get an APK. The cloud variants replace one of these locations with a time-limited signed
 * URL from CloudFrontSecurityProvider. Every setter finishes by pointing DownloadUrl at the file
 * the client fetches, which is the JAD for Java and the APK for Android.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers.WebConfigParameters;
using System;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    class ContentDownloadFileBundle : ContentDownloadFile
    {
        public override void SetJavaFileName(string downloadUrl, string localPath, string jadFileName, string jarFileName, decimal priceAmount, int transactionId, string contentName)
        {
            // Physical paths use backslashes and URLs use forward slashes. For example, localPath
            // "D:\c", transaction 42 and jad "g.jad" give the physical path
            // "D:\c\GameBundle\42\g.jad".
            this.PhysicalJadFilePath = string.Format("{0}\\GameBundle\\{1}\\{2}", localPath, transactionId, jadFileName);
            this.PhysicalJarFilePath = string.Format("{0}\\GameBundle\\{1}\\{2}", localPath, transactionId, jarFileName);
            this.DownloadJadFileURL = string.Format("{0}/GameBundle/{1}/{2}", downloadUrl, transactionId, jadFileName);
            this.DownloadJarFileURL = string.Format("{0}/GameBundle/{1}/{2}", downloadUrl, transactionId, jarFileName);
            this.DownloadUrl = this.DownloadJadFileURL;
        }

        public override void SetAndroidFileName(string downloadUrl, string localPath, int transactionId, string fileName, decimal price, string contentName)
        {
            // Only the Android setters write IsJavaGame; the Java setters leave it as it was.
            this.IsJavaGame = false;
            this.PhysicalApkFilePath = string.Format("{0}\\GameBundle\\{1}\\{2}", localPath, transactionId, fileName);
            this.DownloadApkFileURL = string.Format("{0}/GameBundle/{1}/{2}", downloadUrl, transactionId, fileName);
            this.DownloadUrl = this.DownloadApkFileURL;
        }

        public override void SetAndroidFileNameCloud(string orginalCloudUrl, string privateKeyId, string privateKey, int timeout)
        {
            this.IsJavaGame = false;
            CloudFrontSecurityProvider cloudFrontSecurityProvider = new CloudFrontSecurityProvider(privateKeyId, privateKey);
            // The signed URL expires timeout minutes after the local DateTime.Now. No physical APK
            // path is set in this variant.
            this.DownloadApkFileURL = cloudFrontSecurityProvider.GetCustomUrl(orginalCloudUrl, DateTime.Now.AddMinutes(timeout));
            this.DownloadUrl = this.DownloadApkFileURL;
        }

        public override void SetJavaFileNameCloud(string downloadUrl, string localPath, string jadFileName, string jarFileName, decimal priceAmount, string transactionId, string contentName, string orginalCloudUrl, string privateKeyId, string privateKey, int timeout)
        {
            this.PhysicalJadFilePath = string.Format("{0}\\GameBundle\\{1}\\{2}", localPath, transactionId, jadFileName);
            // The JAR is reached only through the signed cloud URL, so it has no local path. The
            // JAD keeps its local path and URL, and DownloadUrl points at it.
            this.PhysicalJarFilePath = "";
            CloudFrontSecurityProvider cloudFrontSecurityProvider = new CloudFrontSecurityProvider(privateKeyId, privateKey);
            this.DownloadJarFileURL = cloudFrontSecurityProvider.GetCustomUrl(orginalCloudUrl, DateTime.Now.AddMinutes(timeout));
            this.DownloadJadFileURL = string.Format("{0}/GameBundle/{1}/{2}", downloadUrl, transactionId, jadFileName);
            this.DownloadUrl = this.DownloadJadFileURL;
        }
    }
}
