using System.Net.Http;
using System.Web.Http;
using TalvoLio.Web.Rest;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The REST content API (rest/..., 045 WebApiConfig) as Web API serves it, on the games of
    /// the portal of App.config (335) in the database.
    /// </summary>
    public class RestContentApiTests
    {
        // rest/gamenames: the names of the portal's games for the handset that contain the keyword,
        // whatever its case, in the portal's list order (stored procedure GetGameNamesByKeyword).
        [Fact]
        public void GameNamesAreThePortalsGamesForTheHandsetMatchingTheKeywordInListOrder()
        {
            TestDatabase.Clear();
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"contentlistpriority\" (\"portalid\", \"contentid\", \"contenttype\", \"sitetype\", \"listgrp\", \"priority\") VALUES (335, 42, 1, 'T', 'M', 2), (335, 43, 1, 'T', 'M', 1), (335, 44, 1, 'T', 'M', 3), (335, 45, 1, 'T', 'M', 4)");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"contenttexts\" VALUES (42, 'Name', 'en', 'Ninja Run', 't', now(), 't', now()), (43, 'Name', 'en', 'Super NINJA', 't', now(), 't', now()), (44, 'Name', 'en', 'Racer', 't', now(), 't', now()), (45, 'Name', 'en', 'Ninja Bay', 't', now(), 't', now())");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"handsetgmectntmap\" (\"handsetid\", \"contentid\", \"gamefilename\") VALUES (501, 42, 'a.apk'), (501, 43, 'b.apk'), (501, 44, 'c.apk'), (502, 45, 'd.apk')");

            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                var response = client.GetAsync("http://127.0.0.1/rest/gamenames?keyword=ninja&handsetId=501").Result;

                Assert.Equal("[\"Super NINJA\",\"Ninja Run\"]", response.Content.ReadAsStringAsync().Result);
            }
        }

        // rest/gameimage: a size the stored image cannot be resized to (a width of 0) answers the
        // stored image as it is.
        [Fact]
        public void GameImageAskedAtAnEmptySizeIsTheStoredImage()
        {
            TestDatabase.Clear();
            byte[] png;
            using (var bitmap = new System.Drawing.Bitmap(4, 2))
            using (var stream = new System.IO.MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalpagelanguages\" (\"portalid\", \"languagecode\", \"isdefault\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\") VALUES (335, 'en', true, now(), 't', now(), 't')");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"contentimages\" (\"contentid\", \"key\", \"languagecode\", \"imagedata\", \"encoding\", \"height\", \"width\", \"filepath\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\") VALUES (42, 'Square0', 'en', @p0, 'png', 2, 4, 'a.png', now(), 't', now(), 't')", png);

            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                var response = client.GetAsync("http://127.0.0.1/rest/gameimage/42?key=Square0&width=0").Result;

                Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
                Assert.Equal(png, response.Content.ReadAsByteArrayAsync().Result);
            }
        }
    }
}
