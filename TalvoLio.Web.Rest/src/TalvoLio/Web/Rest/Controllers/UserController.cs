/*
 * Handles user sign-in, sign-out, registration and an Account Kit login redirect for the web
 * portal, keeping session state in PSession. Login accepts either an email or a phone number,
 * records it as a temporary user and remembers it in a UserTemp cookie for a month; Logout expires
 * that cookie. SignOut resets the session to a guest and expires the session-token cookie. The
 * Register POST validates the form, completes registration for the session's Msisdn through the
 * authorization manager and marks the profile complete. RegisterAll runs the same manager over
 * every subscription of a portal and only answers local requests.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Net.Http;
using System.Globalization;
using System.Text;

// import external namespaces
using log4net;

// import internal namespaces
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Authentication;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.ViewModel;
using TalvoLio.Web;
using TalvoLio.Workflow;

namespace TalvoLio.Web.Rest.Controllers
{
    public class UserController : ControllerBase
    {

        static readonly ILog Log = LogManager.GetLogger(typeof(UserController));

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult SignOut()
        {
            // Only the presence of the cookie is checked; its value is never read.
            var sessionCookie = Request.Cookies["session-token"];

            if (sessionCookie == null)
            {
                return RedirectToAction("Index", "Home");
            }

            PSession.Msisdn = "Guest";
            PSession.Authentication.IsLoggedIn = false;

            // Sending a same-named cookie with a past expiry makes the browser delete its copy.
            var expiredCookie = new HttpCookie("session-token");
            expiredCookie.Expires = DateTime.Now.AddDays(-1d);
            Response.SetCookie(expiredCookie);

            return RedirectToAction("Index", "Home");
        }

        public ActionResult Logout()
        {
            // The Response.Cookies indexer adds an empty cookie when none exists, so an
            // already-expired UserTemp cookie is always sent.
            Response.Cookies["UserTemp"].Expires = DateTime.Now.AddDays(-1d);
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Login(string txtLogin)
        {
            try
            {
                var msisdn = string.Empty;

                if (FormHelper.IsEmailFormat(txtLogin))
                {
                    // Failures while checking or inserting the temporary user are swallowed, so
                    // the cookie is still set and the redirect still happens.
                    try
                    {
                        if (!DataAccess.IsUserTempExist(txtLogin))
                        {
                            DataAccess.InsertUserTemp(txtLogin);
                        }
                    }
                    catch (Exception) {}

                    Response.Cookies["UserTemp"].Value = txtLogin;
                    Response.Cookies["UserTemp"].Expires = DateTime.Now.AddMonths(1);
                    return RedirectToAction("Index", "MyAccount");
                }
                else if (FormHelper.IsPhoneFormat(txtLogin, out msisdn))
                {
                    try
                    {
                        if (!DataAccess.IsUserTempExist(msisdn))
                        {
                            DataAccess.InsertUserTemp(msisdn);
                        }
                    }
                    catch (Exception) { }

                    // The database receives the normalised msisdn, but the cookie keeps the text
                    // as the user typed it.
                    Response.Cookies["UserTemp"].Value = txtLogin;
                    Response.Cookies["UserTemp"].Expires = DateTime.Now.AddMonths(1);
                    return RedirectToAction("Index", "MyAccount", new { msisdn });
                }
            }
            catch (Exception exception)
            {
                ModelState.AddModelError("", exception.Message);
            }

            // Input that is neither an email nor a phone number, or that caused an exception, ends
            // here. The model error added above does not survive the redirect.
            return RedirectToAction("Index", "Home");
        }

        //
        // GET: /Register
        public ActionResult Register()
        {
            return View();
        }

        //
        // POST: /Register
        [HttpPost]
        public ActionResult Register(RegisterViewModel model)
        {
            // Validate the input
            var errorMessage = ValidateInput(model);

            // ValidateInput returns an empty string when every check passes.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                ViewBag.ErrorMessage = errorMessage;
                return View(model);
            }

            // Merge and register
            var isRegistrationCompleted = CompleteRegistration(model);

            if (isRegistrationCompleted)
            {
                DataAccess.SetRegistrationComplete(Msisdn);
                PSession.User.IsProfileCompleted = true;
                // Success redirects to the Notification page with code 10; any failure re-shows
                // the form with a generic message.
                return RedirectToAction("Index", "Notification", new { code = 10 });
            }

            ViewBag.ErrorMessage = "* Registration failed. Please try again or contact us.";
            return View(model);
        }


        //
        // GET: /Login with FB Account Kit login
        public ActionResult AccountKitLogin(string returnUrl = "")
        {
            Log.DebugFormat("Return URL: {0}", returnUrl);
            PSession.Authentication.AccountKitRedirectUrl = returnUrl;
            // The state is a fresh GUID written as 32 hex digits without hyphens. It is stored in
            // the session alongside the return URL and also passed into the authorization URL.
            PSession.Authentication.AccountKitState = Guid.NewGuid().ToString("N");
            // Initialize the AccountKit.
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            var authUrl = FacebookAccountKit.GetAuthUrl(culture, PSession.Authentication.AccountKitState);
            return Redirect(authUrl);
        }

        //
        // GET: /AuthRequired
        public ActionResult AuthRequired()
        {
            return View();
        }

        //
        // Validate the input field before saving to Database
        private string ValidateInput(RegisterViewModel model)
        {
            // Messages are joined with "<br/>* ", added only when something is already present. A
            // bad username plus a bad email gives "* {username msg}<br/>* {email msg}", while a
            // bad email alone gives just "{email msg}" with no leading "* ".
            var error = new StringBuilder();

            // The length counts whitespace, so a username must be at least 6 characters long and
            // not blank.
            if (string.IsNullOrWhiteSpace(model.Username) || model.Username.Length < 6)
            {
                error.Append("* ");
                error.Append(Resources.Strings.UserRegistration_InvalidUsername);
            }

            if (!model.Email.IsEmailValid())
            {
                if (error.Length > 0)
                {
                    error.Append("<br/>* ");
                }
                error.Append(Resources.Strings.UserRegistration_InvalidEmail);
            }

            if (string.IsNullOrWhiteSpace(model.Firstname))
            {
                if (error.Length > 0)
                {
                    error.Append("<br/>* ");
                }
                error.Append(Resources.Strings.UserRegistration_InvalidFirstname);
            }

            if (!StringHelper.IsDateValid(model.Birthday))
            {
                if (error.Length > 0)
                {
                    error.Append("<br/>* ");
                }
                error.Append(Resources.Strings.UserRegistration_InvalidBirthday);
            }

            if (string.IsNullOrWhiteSpace(model.Password) || model.Password.Length < 6)
            {
                if (error.Length > 0)
                {
                    error.Append("<br/>* ");
                }
                error.Append(Resources.Strings.UserRegistration_InvalidPassword);
            }
            else if (string.IsNullOrWhiteSpace(model.ConfirmPassword) || !model.Password.Equals(model.ConfirmPassword))
            {
                if (error.Length > 0)
                {
                    error.Append("<br/>* ");
                }
                error.Append(Resources.Strings.UserRegistration_InvalidConfirmPassword);
            }

            return error.ToString();
        }

        private bool CompleteRegistration(RegisterViewModel model)
        {
            // The format is day first, so 5/3/yyyy is 5 March. Text that does not match throws
            // FormatException, which this action does not catch.
            var birthday = DateTime.ParseExact(model.Birthday, "d/M/yyyy", CultureInfo.InvariantCulture);
            var manager = new TalvoLio.Workflow.Default.AuthorizationManagerBase(CurrentPortal, false);
            return manager.CompleteRegistration(PortalId, Msisdn, model.Username, model.Password, model.Email, model.Firstname, model.Lastname, birthday, model.Gender);
        }

        //
        // Register all msisdn ID
        public ActionResult RegisterAll(int portalId)
        {
            // IsLocal is true only for loopback requests; any other caller gets 403 before any
            // data is loaded.
            if (!Request.IsLocal)
            {
                return new HttpStatusCodeResult(403);
            }

            var portal = DataAccess.GetPortal(portalId);
            var msisdnList = DataAccess.GetAllSubscriptions(portalId);
            var manager = new TalvoLio.Workflow.Default.AuthorizationManagerBase(portal, false);
            var results = new StringBuilder();

            foreach (var item in msisdnList)
            {
                // Each MSISDN has its own try block, so one failure is logged and listed while the
                // loop carries on with the rest.
                try
                {
                    manager.PrepareRegistrationInfo(portal, item.Msisdn);
                    manager.RegisterOnUserBase(portal, item.Msisdn);
                }
                catch (Exception exception)
                {
                    Log.Error(string.Format("Registration failed for {0}", item.Msisdn), exception);
                    results.Append("Registration failed for ").Append(item.Msisdn).Append("<br>");
                }
            }

            // Only failures are listed, so an empty reply means every subscription registered, or
            // that the portal had none.
            return Content(results.ToString());
        }
    }
}
