using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Web.Mvc;
using System.Xml.Linq;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// My account and points (045 MyAccountController, PointController) on the portal of App.config
    /// (335) with its point system on, called as MVC calls the actions in the subscriber's session.
    /// </summary>
    public class MyAccountTests
    {
        // Point/BuyCoin: a subscriber with enough points (50 a credit) buys a credit; his
        // subscription and point transactions record it and his account page shows it.
        [Fact]
        public void SubscriberBuysACreditWithPointsAndHisAccountShowsIt()
        {
            FreshAppDomain.Run(BuyCoin);
        }

        private static void BuyCoin()
        {
            AppDomain.CurrentDomain.AssemblyResolve += StoreBrowsingTests.GlobalResources;
            PortalVisit.Portal(335, "Smart");
            TestDatabase.Execute(TestDatabase.Ping, "UPDATE dbo.\"portalextensions\" SET \"pointenabled\" = true");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\", \"points\") VALUES (335, '639171234567', 2, now() - interval '3 days', now() + interval '4 days', 1, 1, 1, 120)");
            var point = PortalVisit.Open(new PointController(), "http://127.0.0.1/Point/BuyCoin", "639171234567");

            Assert.Equal("Index", ((RedirectToRouteResult)point.BuyCoin()).RouteValues["action"]);
            Assert.Equal("Purchase credit success", point.TempData["Message"]);

            Assert.Equal(new object[] { 3, 70 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"credits\", \"points\" FROM dbo.\"subscription\"")[0]);
            Assert.Equal(new object[] { 335, "639171234567", 9, -50 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"msisdn\", \"pointtransactiontype\", \"point\" FROM dbo.\"pointtransaction\"")[0]);
            var account = PortalVisit.Open(new MyAccountController(), "http://127.0.0.1/MyAccount", "639171234567");
            Assert.IsType<ViewResult>(account.Index());
            var user = (UserDetail)account.ViewData["UserDetail"];
            Assert.Equal(new object[] { 3, 70, "Active" }, new object[] { user.Credits, user.Points, account.ViewData["SubscriptionStatusText"] });
        }
    }
}
