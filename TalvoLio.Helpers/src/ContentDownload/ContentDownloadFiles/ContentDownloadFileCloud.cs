/*
 * Builds download links for content served from CloudFront instead of local storage. Each URL is
 * signed with CloudFrontSecurityProvider and expires a set number of minutes from now. For
 * Android, the signed APK link is the download link. For Java, the JAR is signed, while the JAD
 * stays a plain link and remains what the user downloads.
 */
using System;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    public class ContentDownloadFileCloud : ContentDownloadFileDefault
    {
        #region Override Methods

        public override void SetAndroidFileNameCloud(string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            IsJavaGame = false;

            var objCloudFrontSecurityProvider = new CloudFrontSecurityProvider(privateKeyId, privateKey);
            // The expiry is local time plus min, so min = 30 gives a link that stops working half
            // an hour after this call.
            DownloadApkFileURL = objCloudFrontSecurityProvider.GetCustomUrl(orginalCloudURL, DateTime.Now.AddMinutes(min));
            DownloadUrl = DownloadApkFileURL;
        }

        public override void SetJavaFileNameCloud(string downloadURL, string physicalPath, string jadFileName, string jarFileName, decimal priceAmount,
                                             string transactionId, string contentName, string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            PhysicalJadFilePath = String.Format("{0}\\{1}", physicalPath, jadFileName);
            // Only the JAD has a local file here; the JAR exists only behind the signed URL.
            PhysicalJarFilePath = "";

            var objCloudFrontSecurityProvider = new CloudFrontSecurityProvider(privateKeyId, privateKey);
            DownloadJarFileURL = objCloudFrontSecurityProvider.GetCustomUrl(orginalCloudURL, DateTime.Now.AddMinutes(min));

            // The JAD URL uses the plain download base, not the CloudFront address.
            DownloadJadFileURL = String.Format("{0}/{1}", downloadURL, jadFileName);
            DownloadUrl = DownloadJadFileURL;
        }

        #endregion
    }
}
