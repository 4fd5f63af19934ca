/*
 * Tests how download files are prepared for a Java game bundle, for Smart's price folders and for
 * Telderia's charged links. The bundle test sets the static ContentDownload.Config and serves the
 * JAD and JAR from a local server. It then checks the URLs, the copied JAR and the rewritten JAD
 * inside a temp folder that it deletes afterwards. The Smart and Telderia tests only call the file
 * classes' setters and read back their URLs and paths.
 */
using System;
using System.IO;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.ContentDownload;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;
using Xunit;

namespace TalvoLio.Tests.Helpers
{
    public class ContentDownloadTests
    {
        /// <summary>
        /// Port of the local content server. The Telderia CMP links expected below carry the same
        /// port.
        /// </summary>
        private const int Port = 18945;

        // A bundle's Java game: JAR and JAD are copied from the content source into the order's
        // folder and the JAD is pointed at the order's JAR and at the install notification.
        [Fact]
        public void JavaGameDownloadCopiesTheFilesAndPointsTheJadAtTheOrdersJar()
        {
            // Each run gets its own temp folder, so runs never share copied files.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "talvolio-dl-" + Guid.NewGuid().ToString("N"))).FullName;
            // Config is static, so this setting stays for any later code that reads
            // ContentDownload.Config.
            ContentDownload.Config = new ContentDownloadConfig
            {
                IsGameBundle = true,
                ContentDownloadUrl = "http://dl.example/Download",
                ContentDownloadPhysicalPath = folder,
                InstallnotifyUrl = "http://portal.example/notify?t=5"
            };
            string jarPath = null;
            ContentDownloadFile file = null;
            try
            {
                // Any path other than the JAD or JAR gets the body "missing", which fails the
                // content checks below.
                using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200,
                    req.Url.AbsolutePath == "/Storage/Game/game.jad" ? "MIDlet-Name: Game\nMIDlet-Jar-URL: game.jar\nMIDlet-Jar-Size: 3\n"
                    : req.Url.AbsolutePath == "/Storage/Game/game.jar" ? "JAR" : "missing")))
                {
                    // The map's file name has a trailing space. The expected URLs below place both
                    // files under GameBundle/5 and name the JAD Game_5.
                    file = ContentDownload.DownloadJavaGame("http://127.0.0.1:" + Port + "/Storage/Game/game.jad", "Game", "Game",
                        new HandsetGmeCtntMap { GameFileName = "game.jad " }, 1, 5, 3m, ref jarPath);
                }

                Assert.Equal("http://dl.example/Download/GameBundle/5/Game_5.jad", file.DownloadUrl);
                Assert.Equal("http://dl.example/Download/GameBundle/5/game.jar", file.DownloadJarFileURL);
                // jarPath, passed by ref, receives the physical path of the copied JAR.
                Assert.Equal(file.PhysicalJarFilePath, jarPath);
                Assert.Equal("JAR", File.ReadAllText(jarPath));
                var jad = File.ReadAllText(file.PhysicalJadFilePath);
                // The source's relative MIDlet-Jar-URL is replaced by the absolute order URL, and
                // an install-notify line from Config is added.
                Assert.Contains("MIDlet-Jar-URL: http://dl.example/Download/GameBundle/5/game.jar", jad);
                Assert.Contains("MIDlet-Install-Notify: http://portal.example/notify?t=5", jad);
                Assert.Contains("MIDlet-Name: Game", jad);
            }
            finally
            {
                // file stays null if the download threw; in that case only the folder is removed.
                if (file != null)
                {
                    File.Delete(file.PhysicalJarFilePath);
                    File.Delete(file.PhysicalJadFilePath);
                }
                Directory.Delete(folder, true);
            }
        }

        // Smart serves a priced JAR from the folder of its price: 10 X, 30 S, 50 P; other prices
        // have no folder.
        [Theory]
        [InlineData(10, "X")]
        [InlineData(30, "S")]
        [InlineData(50, "P")]
        [InlineData(20, null)]
        public void SmartJarLiesInTheFolderOfItsPrice(int price, string folder)
        {
            var file = new ContentDownloadFileSmart();
            // Wrapped in an Action so the unsupported-price row can assert the throw while the
            // other rows call it directly.
            Action set = () => file.SetJavaFileName("http://dl", "D:\\dl", "Game_5.jad", "game.jar", price, 5, "Game");

            if (folder == null)
            {
                Assert.Throws<NotSupportedException>(set);
                return;
            }
            set();
            Assert.Equal("http://dl/Game_5.jad", file.DownloadUrl);
            Assert.Equal("http://dl/" + folder + "/5_game.jar", file.DownloadJarFileURL);
            Assert.Equal("D:\\dl\\" + folder + "\\5_game.jar", file.PhysicalJarFilePath);
        }

        // Telderia charges a priced download through its CMP link with the service keyword of the
        // price (TelderiaServiceKeyword3 for 3); a free one is served directly. (Telderia's
        // settings are read through WebConfigurationManager: see FreshAppDomain.)
        [Fact]
        public void TelderiaPricedDownloadGoesThroughTheChargingLink()
        {
            FreshAppDomain.Run(TelderiaLinks);
        }

        private static void TelderiaLinks()
        {
            var apk = new ContentDownloadFileTelderia();
            apk.SetAndroidFileName("http://dl", "D:\\dl", 5, "game.apk", 3m, "Game");
            // The APK link goes to the CMP path on the local port, with transaction 5 in both the
            // path and transID, and skeyword GAME3 for price 3.
            Assert.Equal("http://127.0.0.1:18945/cmp/5/game.apk?akeyword=GAME&skeyword=GAME3&cpID=33333&srvType=PD&srvID=77&transID=5", apk.DownloadUrl);

            var jar = new ContentDownloadFileTelderia();
            jar.SetJavaFileName("http://dl", "D:\\dl", "Game_5.jad", "game.jar", 3m, 5, "Game");
            // For a Java game only the JAR URL is charged; the JAD remains a direct link.
            Assert.Equal("http://dl/Game_5.jad", jar.DownloadUrl);
            Assert.Equal("http://127.0.0.1:18945/cmp/game.jar?akeyword=GAME&skeyword=GAME3&cpID=33333&srvType=PD&srvID=77&transID=5", jar.DownloadJarFileURL);

            var free = new ContentDownloadFileTelderia();
            free.SetAndroidFileName("http://dl", "D:\\dl", 5, "game.apk", 0m, "Game");
            // A free APK is a direct link under the transaction folder.
            Assert.Equal("http://dl/5/game.apk", free.DownloadUrl);

            // A price with no keyword, such as 2, throws instead of falling back to a direct link.
            Assert.Throws<ApplicationException>(() =>
                new ContentDownloadFileTelderia().SetAndroidFileName("http://dl", "D:\\dl", 5, "game.apk", 2m, "Game"));
        }
    }
}
