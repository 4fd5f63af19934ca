using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Test helper: an operator's portal as its rows in the database (the portal, its extension naming
    /// the operator's workflow classes, an Android handset known by its user agent), and one visit
    /// to it as ASP.NET serves it: HttpContext.Current of the address, with the agent and a
    /// session (the visitor's MSISDN set in it as the portal's sign-in sets it). Used in FreshAppDomain.
    /// </summary>
    internal static class PortalVisit
    {
        public const string Android = "Mozilla/5.0 (Linux; Android 4.4.2; GT-I9505 Build/KOT49H) AppleWebKit/537.36 Chrome/34.0 Mobile Safari/537.36";
        public const int Handset = 501;

        /// <summary>Rows of portal id whose workflow classes are in TalvoLio.Workflow.{operator}.</summary>
        public static void Portal(int id, string workflowOperator, string smsOperator = null)
        {
            TestDatabase.Clear();
            Func<string, string> type = name => string.Format("TalvoLio.Workflow.{0}.{1}, TalvoLio.Workflow.{0}", workflowOperator, name);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"currency\", \"url\", \"isactive\", \"maxdnldcount\") VALUES (@p0, 1, now(), 'P', 'A', 1, 'Games', 'USD', 'http://portal.example', true, 3)", id);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"shortcode\", \"stopcommand\", \"subscribecommand\", \"renewalservicekeyword\", \"notificationservicekeyword\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\", \"paymentgatewayid\", \"creditsforafreegame\", \"downloadwindowperiodinminutes\", \"workflow\", \"smsmessagemanager\", \"msisdnmanager\", \"authorizationmanager\", \"blockdownloadedfile\", \"desactivateforbidunsubscriberesubscribewithinaweek\") VALUES (@p0, '33333', 'STOP', 'GAME', 'REN', 'NOTIF', 't', now(), 't', now(), 1, 1, 1440, @p1, @p2, @p3, @p4, false, false)",
                id, type("Workflow"), smsOperator ?? type("SmsMessageManager"), type("MsisdnManager"), type("AuthorizationManager"));
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"handset\" (\"id\", \"model\", \"operatingsystemid\") VALUES (@p0, 'GT-I9505', 2); INSERT INTO dbo.\"handsetoperatingsystem\" VALUES (2, 'Android')", Handset);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"useragent\" (\"id\", \"string\") VALUES (1, @p0); INSERT INTO dbo.\"handset_useragent\" VALUES (@p1, 1)", Android, Handset);
        }

        /// <summary>The portal's charger: a class of TalvoLio.Service.Charging (ChargingApiFactory).</summary>
        public static void Charger(int portalId, string className)
        {
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"chargingapiconfigurations\" VALUES (@p0, @p1, 'TalvoLio.Service.Charging', 't', now(), 't', now(), 'user', 'pass', '11', '22', 'WAP', null)", portalId, "TalvoLio.Service.Charging." + className);
        }

        /// <summary>Game 42 ("Racer", Android file racer.apk) at the portal's price class A of the given price.</summary>
        public static void Game(int portalId, decimal price)
        {
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"content\" (\"id\", \"createdate\", \"lastupdated\", \"contenttype\", \"contentname\", \"providerid\", \"isactive\", \"baserate\", \"offsetrate\", \"exclusive\", \"rating\", \"migratelevel\") VALUES (42, now(), now(), 1, 'Racer', 1, true, 0, 0, false, 0, 0)");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"contenttexts\" VALUES (42, 'Name', 'en', 'Racer', 't', now(), 't', now())");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"handsetgmectntmap\" (\"handsetid\", \"contentid\", \"gamefilename\", \"gamefiletype\") VALUES (@p0, 42, 'racer.apk', 2)", Handset);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalcontentpriceclass\" VALUES (@p0, 42, 'A'); INSERT INTO dbo.\"portalmasterprice\" (\"createdate\", \"portalid\", \"priceclass\", \"currency\", \"price\", \"isshwdollaronly\", \"contenttype\") VALUES (now(), @p0, 'A', 'USD', @p1, false, 1)", portalId, price);
        }

        /// <summary>
        /// Makes url the current request (from an Android browser that keeps cookies) in a new session of the portal of
        /// the PortalId setting, signed in as msisdn when one is given; a POST of the XML body when one is given.
        /// </summary>
        public static HttpContext Visit(string url, string msisdn = null, string userAgent = Android, string body = null)
        {
            // Mono's web configuration: a hosted application at "/" whose web.config is the test's config.
            Directory.CreateDirectory(AppPath);
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, AppPath + "web.config", true);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppPath);
            AppDomain.CurrentDomain.SetData(ApplicationHost_MonoHostedDataKey, "yes");
            var context = new HttpContext(new WorkerRequest(new Uri(url), userAgent, body));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            // The site's culture: the globalization of TalvoLio.Web.Rest/Web.config, as ASP.NET sets it for each request.
            var globalization = XDocument.Load(SiteConfig()).Root.Element("system.web").Element("globalization");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo((string)globalization.Attribute("culture"));
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo((string)globalization.Attribute("uiCulture"));
            if (msisdn != null)
                TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(int.Parse(System.Configuration.ConfigurationManager.AppSettings["PortalId"]))).Msisdn = msisdn;
            return context;
        }

        /// <summary>Visit, and gives the MVC controller that request as MVC does.</summary>
        public static T Open<T>(T controller, string url, string msisdn = null, string body = null, string userAgent = Android) where T : Controller
        {
            var requestContext = new RequestContext(new HttpContextWrapper(Visit(url, msisdn, userAgent, body)), new RouteData());
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext);
            return controller;
        }

        private static string SiteConfig([CallerFilePath] string here = null)
        {
            return Path.Combine(Path.GetDirectoryName(here), "../../../TalvoLio.Web.Rest/Web.config");
        }

        private const string ApplicationHost_MonoHostedDataKey = ".:!MonoAspNetHostedApp!:.";
        private static readonly string AppPath = Path.Combine(Path.GetTempPath(), "talvolio-tests", "web-" + Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)) + "/";

        private sealed class WorkerRequest : SimpleWorkerRequest
        {
            private readonly Uri url;
            private readonly string userAgent;
            private readonly byte[] body;

            public WorkerRequest(Uri url, string userAgent, string body) : base("/", AppPath, url.AbsolutePath.TrimStart('/'), url.Query.TrimStart('?'), TextWriter.Null)
            {
                this.url = url;
                this.userAgent = userAgent;
                this.body = body == null ? null : System.Text.Encoding.UTF8.GetBytes(body);
            }

            public override string GetServerName() { return url.Host; }
            public override int GetLocalPort() { return url.Port; }
            public override string GetRemoteAddress() { return "127.0.0.1"; }
            public override string MapPath(string path) { return AppPath + path.TrimStart('/'); }
            public override string GetKnownRequestHeader(int index)
            {
                if (body != null && index == HeaderContentType) return "application/xml";
                if (body != null && index == HeaderContentLength) return body.Length.ToString();
                return index == HeaderUserAgent ? userAgent : index == HeaderHost ? url.Authority : index == HeaderCookie ? "cookies-enabled=1" : null;
            }
            public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return body; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        }
    }
}
