namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    /// <summary>
    /// Describes where a downloaded game is delivered: browser URLs and server file paths for APK,
    /// JAD and JAR files, plus the size.
    /// </summary>
    internal interface IContentDownloadFile
    {
        string DownloadApkFileURL { get; set; }
        string DownloadJadFileURL { get; set; }
        string DownloadJarFileURL { get; set; }
        /// <summary>
        /// This property will used for Symbian and other downloads.
        /// </summary>
        string DownloadUrl { get; set; }

        string PhysicalApkFilePath { get; set; }
        string PhysicalJadFilePath { get; set; }
        string PhysicalJarFilePath { get; set; }

        long Size { get; }
    }
}
