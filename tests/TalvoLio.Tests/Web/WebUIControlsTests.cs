using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Web.Routing;
using System.Web.UI;
using TalvoLio.Web.Rest;
using TalvoLio.Web.UI.Controls;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The web UI controls (057) as 045's Controls.aspx places them on portal 19, rendered for a
    /// request of that page with the portal's routes and the page's neutral culture "en".
    /// </summary>
    public class WebUIControlsTests
    {
        // The page text and the page image are the portal's rows for the key in the page's language
        // under the generic route; the date image's address is PathFormat with today's date.
        [Fact]
        public void ControlsPageShowsThePageTextThePageImageAndTheDateImage()
        {
            FreshAppDomain.Run(ControlsPage);
        }

        private static void ControlsPage()
        {
            TestDatabase.Clear();
            Sql("INSERT INTO dbo.\"portalpagelanguages\" (\"portalid\", \"languagecode\", \"isdefault\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\") VALUES (19, 'en', true, now(), 't', now(), 't')");
            Sql("INSERT INTO dbo.\"portalpagetexts\" (\"portalid\", \"url\", \"key\", \"languagecode\", \"text\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\", \"priority\") VALUES (19, '{controller}/{action}/{id}', 'Welcome', 'en', 'Welcome to the store', now(), 't', now(), 't', 1)");
            Sql("INSERT INTO dbo.\"portalpageimages\" (\"portalid\", \"url\", \"key\", \"languagecode\", \"encoding\", \"height\", \"width\", \"priority\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\", \"group\", \"text\") VALUES (19, '{controller}/{action}/{id}', 'Banner', 'en', 'image/png', 40, 200, 1, now(), 't', now(), 't', gen_random_uuid(), 'Banner')");
            var id = TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"id\" FROM dbo.\"portalpageimages\"");
            PortalVisit.Visit("http://127.0.0.1/Controls.aspx");
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");

            Assert.EndsWith("Welcome to the store", Html(new PortalPageText { PortalId = 19, Key = "Welcome" }));
            Assert.Equal("<img src=\"/portalimage/" + id + "\" alt=\"Banner\" />", Html(new PortalPageImage { PortalId = 19, Key = "Banner" }));
            Assert.Contains("src=\"img/date/" + DateTime.Now.ToString("yyyyMMdd") + ".png\"", Html(new DateTimeImage { PathFormat = "img/date/{0}.png", DateFormat = "yyyyMMdd" }));
        }

        private static string Html(Control control)
        {
            var html = new StringWriter();
            control.RenderControl(new HtmlTextWriter(html));
            return html.ToString();
        }

        private static void Sql(string sql)
        {
            TestDatabase.Execute(TestDatabase.Ping, sql);
        }
    }
}
