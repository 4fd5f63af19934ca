using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using TalvoLio.Web.Rest.Controllers;
using TalvoLio.Web.Rest.ViewModel;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Registering a subscriber on the user base (045 UserController, 025 AuthorizationManagerBase) on the
    /// portal of App.config (335), with the user base and its sign-in server of the UserBase_* settings
    /// answered on 127.0.0.1:18743.
    /// </summary>
    public class UserRegistrationTests
    {
        // User/Register (POST, a valid form): a client-credentials token, the number registered on the user
        // base, its profile sent under the id it answered; the id saved and the page tells the registration completed.
        [Fact]
        public void ValidRegisterFormRegistersTheNumberOnTheUserBase()
        {
            FreshAppDomain.Run(Register);
        }

        private static void Register()
        {
            PortalVisit.Portal(335, "Smart");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"userregistration\" (\"portalid\", \"msisdn\", \"createdate\", \"profilecompleted\") VALUES (335, '639171234567', now(), false)");
            var requests = new List<string>();
            RedirectToRouteResult result;
            using (new LocalHttpServer(18743, (req, body) =>
            {
                requests.Add(req.HttpMethod + " " + req.Url.AbsolutePath + " " + req.Headers["Authorization"]);
                if (req.Url.AbsolutePath == "/oauth/token")
                    return Tuple.Create(200, "{\"access_token\":\"T" + requests.Count + "\"}");
                if (req.Url.AbsolutePath == "/userbase/api/register")
                    return Tuple.Create(200, "{\"userid\":\"U" + JObject.Parse(body)["Username"] + "\",\"success\":\"0\"}");
                return Tuple.Create(200, "{\"status\":\"" + (req.Url.AbsolutePath == "/userbase/api/user/U639171234567" ? "0" : "1") + "\"}");
            }))
            {
                var user = PortalVisit.Open(new UserController(), "http://127.0.0.1/User/Register", "639171234567");
                result = (RedirectToRouteResult)user.Register(new RegisterViewModel { Username = "gamer01", Firstname = "Ana", Lastname = "Cruz",
                    Email = "ana@mail.example", Password = "secret1", ConfirmPassword = "secret1", Birthday = "5/3/1990", Gender = "F" });
            }

            Assert.Equal(new object[] { "Notification", 10 }, new[] { result.RouteValues["controller"], result.RouteValues["code"] });
            var basic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("ub-client:ub-secret"));
            Assert.Equal(new[] { "POST /oauth/token " + basic, "POST /userbase/api/register Bearer T1", "POST /oauth/token " + basic, "PUT /userbase/api/user/U639171234567 Bearer T3" }, requests);
            Assert.Equal(new object[] { "U639171234567", true }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"userid\", \"profilecompleted\" FROM dbo.\"userregistration\"")[0]);
        }
    }
}
