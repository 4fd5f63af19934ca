using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Reflection.Emit;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using System.Xml.Linq;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Web.Rest;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Browsing the store on the web portal (045) from a feature phone: each page is routed by
    /// RouteConfig and run by MVC's action invoker (the controller's filters, the action, its
    /// OnActionExecuted) on the rows the test writes for portal 335; the page's model is checked,
    /// the view is not rendered.
    /// </summary>
    public class StoreBrowsingTests
    {
        private static readonly string[] Settings = { "LanguageCode", "en", "PortalCurrency", "PHP", "DefaultOfficeIPAddress", "10.0.0.1", "NumberOfItemsPerPage", "10", "NumberOfItemsPerGroup", "4" };

        // Home: the portal's categories and its top games, each with its name, category and buy
        // text at the portal's price.
        [Fact]
        public void HomeShowsTheCategoriesAndTheTopGames()
        {
            FreshAppDomain.Run(Home, Settings);
        }

        private static void Home()
        {
            Store();
            var home = new HomeController();

            Assert.Equal("Index_FP", ((ViewResult)Get(home, "/")).ViewName);
            Assert.Equal("Action", Assert.Single((IEnumerable<GameCategory>)home.ViewData["GameCategories"]).Name);
            Assert.Equal("Racer", ((Dictionary<int, Game>)home.ViewData["DictGameT"])[42].Name);
            Assert.Equal("Buy PHP 30", ((Dictionary<int, string>)home.ViewData["DictGamePriceT"])[42]);
        }

        // List: a page of the top list, each game with its name and buy text; no next page.
        [Fact]
        public void ListShowsAPageOfTheTopGames()
        {
            FreshAppDomain.Run(List, Settings);
        }

        private static void List()
        {
            Store();
            var list = new ListController();

            Get(list, "/list/t");

            Assert.Equal("Top games", list.ViewData["PageTitle"]);
            Assert.Equal(new[] { "Racer", "Ninja" }, ((Dictionary<int, Game>)list.ViewData["DictGame"]).Values.Select(g => g.Name));
            Assert.Equal("Buy PHP 30", ((Dictionary<int, string>)list.ViewData["DictGamePrice"])[43]);
            Assert.Equal(false, list.ViewData["HasNextPage"]);
        }

        // Category page: the category's name and its games.
        [Fact]
        public void CategoryPageShowsTheCategorysGames()
        {
            FreshAppDomain.Run(Category, Settings);
        }

        private static void Category()
        {
            Store();
            var category = new GameCategoryController();

            Get(category, "/GameCategory/Index?categoryId=7");

            Assert.Equal("Action", category.ViewData["CategoryName"]);
            Assert.Equal(new[] { 42, 43 }, ((Dictionary<int, Game>)category.ViewData["DictGame"]).Keys);
        }

        // Detail: the game with its category, provider, buy text and the provider's other games.
        [Fact]
        public void DetailShowsTheGameItsProviderAndTheProvidersOtherGames()
        {
            FreshAppDomain.Run(Detail, Settings);
        }

        private static void Detail()
        {
            Store();
            var detail = new DetailController();

            Get(detail, "/detail/42");

            Assert.Equal("Racer", ((Game)detail.ViewData["Game"]).Name);
            Assert.Equal("Action", ((GameCategory)detail.ViewData["GameCategory"]).Name);
            Assert.Equal("Gameloft", ((GameProvider)detail.ViewData["GameProvider"]).Name);
            Assert.Equal("Buy PHP 30", detail.ViewData["GamePrice"]);
            Assert.Equal("Ninja", Assert.Single((List<Game>)detail.ViewData["OtherGames"]).Name);
        }

        // Promotion: on Viettel's portal (19) a visitor whose subscription confirmation, asked
        // within the minute, is still unanswered is sent to the recall page.
        [Fact]
        public void PromotionSendsAVisitorWithAnUnansweredConfirmationToTheRecall()
        {
            FreshAppDomain.Run(Promotion, Settings.Concat(new[] { "PortalId", "19", "DefaultOfficeMsisdn", "84912345678" }).ToArray());
        }

        private static void Promotion()
        {
            Store(19);
            Sql("INSERT INTO dbo.\"userconfirmcharging\" (\"portalid\", \"cprequestid\", \"msisdn\", \"requesttime\", \"cmd\") VALUES (19, 'r1', '84912345678', now(), 'REGISTER')");

            var result = (RedirectToRouteResult)Get(new PromotionController(), "/promotion");

            Assert.Equal("ReCall/Index", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
        }

        // rest/categories and rest/groups: the portal's categories and game groups, named in its
        // default language.
        [Fact]
        public void RestGivesTheCategoriesAndGroupsInThePortalsLanguage()
        {
            FreshAppDomain.Run(CategoriesAndGroups, Settings);
        }

        private static void CategoriesAndGroups()
        {
            Store();
            Sql("INSERT INTO dbo.\"portalpagelanguages\" (\"portalid\", \"languagecode\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\", \"isdefault\") VALUES (335, 'en', now(), 't', now(), 't', true)");
            Sql("INSERT INTO dbo.\"dsptlang\" VALUES (71, 'en', 'Top games'); INSERT INTO dbo.\"portalcontentgroup\" VALUES ('T', 335, 71)");

            Assert.Equal("[{\"GameCategoryId\":7,\"LanguageCode\":\"en\",\"Name\":\"Action\",\"ContentId\":0}]", Rest("rest/categories"));
            Assert.Equal("[{\"ContentGroupId\":\"T\",\"LanguageCode\":\"en\",\"Name\":\"Top games\"}]", Rest("rest/groups"));
        }

        // rest/gameprice: a subscriber pays the subscriber price of the game's type when it is
        // below the game's own.
        [Fact]
        public void RestGamePriceIsTheSubscriberPriceForASubscriber()
        {
            FreshAppDomain.Run(SubscriberPrice, Settings);
        }

        private static void SubscriberPrice()
        {
            Store();
            Sql("INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (335, '639171234567', 0, now(), now() + interval '3 days', 1, 1, 1)");
            Sql("INSERT INTO dbo.\"subscribercontentprice\" VALUES (335, 1, 1, 10)");

            Assert.Equal("{\"Amount\":10.0000,\"Currency\":\"PHP\",\"ContentId\":42,\"IsFree\":false}", Rest("rest/gameprice?contentId=42&uid=639171234567&handsetId=-1"));
        }

        private static string Rest(string path)
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
                return client.GetAsync("http://127.0.0.1/" + path).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Portal 335 (its visitors known by the Dummy workflow's managers), games 42 "Racer" and
        /// 43 "Ninja" of provider 5 in category 7 "Action", in the top ("T") and master ("M")
        /// lists, at price class A (PHP 30).
        /// </summary>
        private static void Store(int portal = 335)
        {
            TestDatabase.Clear();
            Sql("INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"isactive\", \"maxdnldcount\") VALUES (@p0, 1, now(), 'SM', 'a', 1, 'Games', true, 3)", portal);
            Sql("INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\", \"msisdnmanager\", \"authorizationmanager\") VALUES (@p0, 't', now(), 't', now(), 'TalvoLio.Workflow.Dummy.MsisdnManager, TalvoLio.Workflow.Dummy', 'TalvoLio.Workflow.Dummy.AuthorizationManager, TalvoLio.Workflow.Dummy')", portal);
            Sql("INSERT INTO dbo.\"provider\" (\"id\", \"createdate\", \"title\", \"coname\", \"isactive\", \"providertype\", \"baserate\", \"taxvat\", \"taxwithholding\", \"migratelevel\") VALUES (5, now(), 'GL', 'Gameloft', true, 1, 0, 0, 0, 0)");
            Sql("INSERT INTO dbo.\"content\" (\"id\", \"createdate\", \"lastupdated\", \"contenttype\", \"contentname\", \"providerid\", \"isactive\", \"baserate\", \"offsetrate\", \"exclusive\", \"rating\", \"migratelevel\") SELECT id, now(), now(), 1, 'g', 5, true, 0, 0, false, 0, 0 FROM unnest(ARRAY[42, 43]) id");
            Sql("INSERT INTO dbo.\"contentgame\" (\"id\", \"contentid\", \"providerid\", \"priceclass\", \"platformsupportid\") SELECT id, id, 5, 'A', 1 FROM unnest(ARRAY[42, 43]) id");
            Sql("INSERT INTO dbo.\"contenttexts\" SELECT id, k, 'en', CASE k WHEN 'Name' THEN n ELSE k END, 't', now(), 't', now() FROM (VALUES (42, 'Racer'), (43, 'Ninja')) g(id, n), unnest(ARRAY['Name', 'Control', 'Copyright', 'Feature', 'Help', 'LongDescription', 'ShortDescription', 'Wap']) k");
            Sql("INSERT INTO dbo.\"contentlistpriority\" (\"portalid\", \"contentid\", \"contenttype\", \"sitetype\", \"listgrp\", \"priority\") SELECT 335, id, 1, 'W', l, id FROM unnest(ARRAY[42, 43]) id, unnest(ARRAY['T', 'M']) l");
            Sql("INSERT INTO dbo.\"contentgamecategory\" (\"cntgmeid\", \"gmecatgid\") VALUES (42, 7), (43, 7); INSERT INTO dbo.\"portalcategory\" (\"portalid\", \"gmecatgid\") VALUES (335, 7)");
            Sql("INSERT INTO dbo.\"gamecategorytexts\" VALUES (7, 'ShortDescription', 'en', 'Action', 't', now(), 't', now()); INSERT INTO dbo.\"dsptlang\" VALUES (70, 'en', 'Action'); INSERT INTO dbo.\"gamecategoryshortdspt\" (\"gmecatgid\", \"dsptlangid\") VALUES (7, 70)");
            Sql("INSERT INTO dbo.\"portalmasterprice\" (\"createdate\", \"portalid\", \"priceclass\", \"currency\", \"price\", \"isshwdollaronly\", \"contenttype\") VALUES (now(), 335, 'A', 'PHP', 30, false, 1)");
        }

        private static void Sql(string sql, params object[] values)
        {
            TestDatabase.Execute(TestDatabase.Ping, sql, values);
        }

        /// <summary>
        /// The page at path as ASP.NET and MVC serve it to a feature phone that keeps cookies:
        /// HttpContext.Current with a session, RouteConfig's route, the action run by MVC's invoker;
        /// the action's result is given back instead of executed.
        /// </summary>
        private static ActionResult Get(Controller controller, string path)
        {
            AppDomain.CurrentDomain.AssemblyResolve += GlobalResources;
            var context = PortalVisit.Visit("http://127.0.0.1" + path, userAgent: "Nokia6300/2.0 (05.00) Profile/MIDP-2.0");
            var routes = new RouteCollection();
            RouteConfig.RegisterRoutes(routes);
            var http = new HttpContextWrapper(context);
            var route = routes.GetRouteData(http);
            controller.ControllerContext = new ControllerContext(new RequestContext(http, route), controller);
            var invoker = new Invoker();
            Assert.True(invoker.InvokeAction(controller.ControllerContext, (string)route.Values["action"]));
            return invoker.Result;
        }

        /// <summary>
        /// The portal's texts (Resources.*), which ASP.NET compiles from App_GlobalResources into
        /// the assembly of that name.
        /// </summary>
        internal static Assembly GlobalResources(object sender, ResolveEventArgs e)
        {
            if (!e.Name.StartsWith("App_GlobalResources"))
                return null;
            var directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "talvolio-tests", AppDomain.CurrentDomain.FriendlyName)).FullName;
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("App_GlobalResources"), AssemblyBuilderAccess.Save, directory);
            var module = builder.DefineDynamicModule("App_GlobalResources", "App_GlobalResources.dll");
            foreach (var resx in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../TalvoLio.Web.Rest/App_GlobalResources"), "*.resx"))
            {
                var writer = module.DefineResource("Resources." + Path.GetFileNameWithoutExtension(resx) + ".resources", "");
                foreach (var data in XDocument.Load(resx).Root.Elements("data"))
                    writer.AddResource((string)data.Attribute("name"), (string)data.Element("value"));
            }
            builder.Save("App_GlobalResources.dll");
            return Assembly.LoadFrom(Path.Combine(directory, "App_GlobalResources.dll"));
        }

        private sealed class Invoker : ControllerActionInvoker
        {
            public ActionResult Result;

            protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
            {
                Result = actionResult;
            }
        }
    }
}
