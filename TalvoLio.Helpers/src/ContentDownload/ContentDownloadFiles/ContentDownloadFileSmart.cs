/*
 * Builds download URLs and physical paths for Android and Java content, placing files under a
 * charging folder chosen from the integer part of the price. Java JAD files sit directly under the
 * base path, while JAR files go into the charging folder with the transaction id as a filename
 * prefix. A price of zero needs a subscription lookup to choose the folder. The cloud variants are
 * not supported and throw.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers.WebConfigParameters;
using System;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    public class ContentDownloadFileSmart : ContentDownloadFile
    {
        /// <summary>
        /// Folder used for zero-price downloads whose subscription is not a renewal.
        /// </summary>
        private const string P5gameFolderName = "P5game";

        #region ContentDownloadFile Members

        public override void SetAndroidFileName(string downloadURL, string physicalPath, int transactionId, string fileName, decimal priceAmount, string contentName)
        {
            this.IsJavaGame = false;
            // May throw NotSupportedException for an unmapped price, and queries the database when
            // the price is 0. For example, price 30, transaction 7 and "a.apk" give the URL
            // downloadURL + "/S/7/a.apk".
            string chargingFolder = this.getChargingFolder(priceAmount, transactionId);
            this.DownloadApkFileURL = string.Format("{0}{1}/{2}/{3}", downloadURL, chargingFolder, transactionId, fileName);
            // The folder's forward slashes become backslashes for the file-system path. Because
            // the folder starts with a separator or is empty, physicalPath is concatenated
            // directly.
            this.PhysicalApkFilePath = string.Format("{0}{1}\\{2}\\{3}", physicalPath, chargingFolder.Replace("/", "\\"), transactionId, fileName);
            this.DownloadUrl = this.DownloadApkFileURL;
        }

        public override void SetJavaFileName(string downloadURL, string physicalPath, string jadFileName, string jarFileName,
            decimal priceAmount, int transactionId, string contentName)
        {
            string chargingFolder = this.getChargingFolder(priceAmount,transactionId);
            // Unlike the JAR, the JAD URL adds its own slash and gets no charging folder or
            // transaction prefix.
            this.DownloadJadFileURL = string.Format("{0}/{1}", downloadURL, jadFileName);
            // For example, price 10, transaction 5 and "g.jar" give downloadURL + "/X/5_g.jar".
            this.DownloadJarFileURL = string.Format("{0}{1}/{2}_{3}", downloadURL, chargingFolder, transactionId, jarFileName);
            this.PhysicalJadFilePath = string.Format("{0}\\{1}", physicalPath, jadFileName);
            this.PhysicalJarFilePath = string.Format("{0}{1}\\{2}_{3}", physicalPath, chargingFolder.Replace("/","\\"), transactionId, jarFileName);
            this.DownloadUrl = this.DownloadJadFileURL;
        }

        private string getChargingFolder(decimal priceAmount, int transactionId)
        {
            // The cast truncates the decimal, so 10.99 maps to "/X". Any integer part other than
            // 0, 10, 30 or 50 throws.
            switch ((int)priceAmount) {
                case 10: return "/X";
                case 30: return "/S";
                case 50: return "/P";
                case 0:
                    // For a Renewal subscription the folder is empty, so files land directly under
                    // the base path and transaction folder. Any other type uses "/P5game".
                    Data.Enums.SubscriptionType subType = DataAccess.GetSubscriptionType(transactionId);
                    return (subType == SubscriptionType.Renewal) ? "" : "/"+ContentDownloadFileSmart.P5gameFolderName ;
                default:
                    throw new NotSupportedException();
            }           
        }

        public override void SetAndroidFileNameCloud(string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            throw new NotSupportedException();
        }

        public override void SetJavaFileNameCloud(string downloadURL, string physicalPath, string jadFileName, string jarFileName, decimal priceAmount, string transactionId,
            string contentName, string orginalCloudURL, string privateKeyId, string privateKey, int min)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
