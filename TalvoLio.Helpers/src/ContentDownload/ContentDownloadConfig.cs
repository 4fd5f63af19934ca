/*
 * Holds the settings used to build content download links and to find game files: server URLs and
 * physical paths, cloud credentials, portal and language. The constructor sets defaults only for
 * language, content type, both media source URLs and the bundle flag. The other strings stay null
 * and the other numbers and flags stay zero or false until a caller sets them.
 */
namespace TalvoLio.Helpers.ContentDownload
{
    public class ContentDownloadConfig
    {
        public ContentDownloadConfig()
        {
            Language = "en"; //Default Language
            GameContentType = 1; // Free download
            MediaContentSourceUrl = "http://content.portal.example/ContentStorage";
            MediaContentSourceCloudUrl = "http://cdn.portal.example/Images";
            IsGameBundle = false;
        }
        public string InstallnotifyUrl { get; set; }
        public string RootURL { get; set; }
        public bool IsGameFilesFromCloud { get; set; }
        public string CloudPrivateKeyId { get; set; }
        public string CloudPrivateKey { get; set; }
        public string MediaContentSourceCloudUrl { get; set; }
        public string MediaContentSourceUrl { get; set; }
        public string ContentDownloadUrl { get; set; }
        public string ContentDownloadPhysicalPath { get; set; }
        public string Language { get; set; }
        public int GameContentType { get; set; }
        public int PortalId { get; set; }
        public bool IsGameBundle { get; set; }
       
    }
}
