/*
 * Renders the home page of a multi-portal mobile games site and handles the operator callbacks
 * that come back to it. Index first fills ViewData and ViewBag for the current portal and handset.
 * It then checks portal-specific query strings in a fixed order: signed DATA/SIG payloads,
 * status/transactionId pairs, session flags and recall checks. A match sends the user to the
 * Subscribe, Purchase, ReCall or Error controllers; otherwise the view is rendered. The private
 * helpers share state only through ViewData, so SetNorrodorHeaderTxt reads the Credits,
 * TotalGamesAvailable and UserHandset entries that DefineHandsetAndAvailableGamesNumber wrote
 * earlier. Separate actions log install notifications, switch the UI culture with a same-site
 * redirect check, and log users in by signed link or login SMS.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Service.Charging.Velrania;
using TalvoLio.Service.Fendalio;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Web.Rest.Helpers;
using Resources;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.Enum;
using System.Threading;
using log4net;
using TalvoLio.Service.Charging;
using System.Configuration;
using System.Text;
using TalvoLio.Helpers;
using TalvoLio.Workflow.Common;
using System.Web.Configuration;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using PortalType = TalvoLio.Data.Enums.PortalType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Home controller; PortalId, Msisdn, PSession and the data-access helpers come from
    /// ControllerBase.
    /// </summary>
    public class HomeController : ControllerBase
    {
        /// <summary>
        /// One logger shared by all requests to this controller type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(HomeController));

        /// <summary>
        /// Main page redirect
        /// </summary>
        /// <returns></returns>
        [EnsureCookies]
        [LoggingAction(ActionTrackingStatus = ActionTrackingType.Landing)]
        public ActionResult Index()
        {
            // The decrypted* and returnCode locals are filled by the out parameters of the
            // Fendalio and MPS decryption calls further down.
            string decryptedCmd = null;
            int decryptedTransactionId = 0;
            string decryptedPrice = null;
            string decryptedDesc;
            string returnCode;
            string decryptedGameId = null;
            string decryptedReturnCode;
            string decryptedCommandCode = null;
            string decryptedMessage;

            // Set before any early return, so every visit to Index, including the redirects below,
            // counts as a home visit.
            PSession.User.HasVisitedHome = true;

            // Portals 403 and 418 never reach the rest of Index; they go straight to the video
            // home page.
            if (PortalId == 403 || PortalId == 418)
            {
                return RedirectToAction("Index", "VideoHome");
            }

            #region Portal Behavior

            // Both conditions must hold: the FirstWeekFree app setting must be exactly the string
            // "true", and the data layer must still allow the offer for this user. With any other
            // setting value the data lookup is skipped.
            bool isFirstWeekFreeActive = WebConfigurationManager.AppSettings["FirstWeekFree"] == "true" && DataAccess.UserCanStillUseFirstWeekFree(PortalId, Msisdn, Settings.FirstWeekFree);
            ViewData["CanStillUseFirstWeekFree"] = isFirstWeekFreeActive;
            ViewData["IsSuspended"] = PSession.User.SubscriptionStatus == (int)SubscriptionStatus.Suspended;
            ViewData["IsPending"] = PSession.User.SubscriptionStatus == (int)SubscriptionStatus.Pending;

            // Web game portals get their own category listing and return before any handset,
            // feature phone or callback handling.
            PortalType portalType = DAPortal.GetPortalType(PortalId);

            if (portalType == PortalType.WebGamePortal)
            {
                HandleWebGamePortal();
                return View("Index");
            }

            ViewData["IsSubsByEWallet"] = PSession.User.SubscriptionMethod.HasValue && PSession.User.SubscriptionMethod.Value == SubscriptionMethod.EWallet;

            // Portal 3 and portal 428 are the only ones that load terms acceptance into ViewData.
            if (PortalId == 3 || PortalId == 428)
            {
                ViewData["TermsAccepted"] = DataAccess.IsTermsAccepted(PortalId, Msisdn);
            }

            ViewBag.HasActiveSubscription = PSession.User.IsSubscribed;

            if (IsPointSystemVisible)
            {
                ViewBag.PointSystemVisible = true;
                PrepareGameBundleList();
            }
            else
            {
                ViewBag.PointSystemVisible = false;
            }

            // Portal 428 stops here, after the common ViewData and point-system data, and skips
            // the handset and callback handling below.
            if(PortalId == 428)
                return View("Index");

            // Smartphones get handset and game-count data; every other device gets the full
            // feature-phone listing.
            if (IsSmartPhone)
            {
                HandsetGameInformation();
                if (PortalId == 399)
                    ViewData["SubscribeUrl"] = "Subscribe/Subscribe";
            }
            else
                HandleFeaturePhone();
            
            // For the listed portal IDs a smartphone also gets the feature-phone listing, so both
            // sets of ViewData are filled for these users.
            if (IsSmartPhone)
            {
                if (PortalId == 411 || PortalId == 399 || PortalId == 420 || PortalId == 419 || PortalId == 427 || PortalId == 429)
                    HandleFeaturePhone();
            }

            #endregion

            #region Norrodor specific

            // This runs after the handset/feature-phone block on purpose: the header reads the
            // Credits, TotalGamesAvailable and UserHandset ViewData entries that block sets.
            if (PortalId == 19)
                SetNorrodorHeaderTxt();

            #endregion

            #region CydeVo specific

            // When a status/transactionId pair is present, the payment provider's return is handed
            // to Purchase.Direct with only the transaction ID. The status value itself is logged
            // but not passed on.
            if (PortalId == 387)
            {
                var status = Request.QueryString["status"];
                var transactionId = Request.QueryString["transactionId"];
                if (!String.IsNullOrWhiteSpace(status) && !String.IsNullOrWhiteSpace(transactionId))
                {
                    log.DebugFormat("DC status [{0}] transactionId [{1}]", status, transactionId);
                    return RedirectToAction("Direct", "Purchase", new { TransactionID = transactionId });
                }
            }

            #endregion

            #region VelraNia specific

            if (PortalId == 390 || PortalId == 388)
            {
                log.DebugFormat("Log check Recall case");
                // A non-empty DirectSub session value has priority. It is passed as SubType to
                // Subscribe, and only when the user has an MSISDN.
                if (!String.IsNullOrEmpty(Msisdn) && Session["DirectSub"] != null && !String.IsNullOrWhiteSpace((string)Session["DirectSub"]))
                {
                    log.DebugFormat("2.Direct sub Mobi: {0}", Session["DirectSub"]);
                    return RedirectToAction("Subscribe","Subscribe", new { SubType = Session["DirectSub"] });
                }
                else
                {
                    var data = Request.QueryString["data"];
                    var signature = Request.QueryString["signature"];

                    // A signed data/signature pair is checked and decrypted by UserConfirmHelper,
                    // which also chooses the action result.
                    if (!String.IsNullOrWhiteSpace(data) && !String.IsNullOrWhiteSpace(signature))
                    {
                        UserConfirmHelper helper = new UserConfirmHelper(PortalId);
                        return helper.DecryptConfirmData(data, signature);
                    }

                    // Only when there is neither a direct-sub flag nor signed data does the portal
                    // check whether the user must be sent to the recall page.
                    bool isRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                    log.DebugFormat("NeedToRecall[{0}] [{1}] : [{2}]", Msisdn, PortalId, isRecall);
                    if (isRecall)
                    {
                        return RedirectToAction("Index", "ReCall");
                    }
                }
            }

            #endregion

            #region CydeVo 395 specific
            if (PortalId == 395)
            {
                log.DebugFormat("Xhtt- Tracking Return...");

                var transactionId = Request["transactionid"];//TransID
                var msisdn = Request["msisdn"]; //msisdn
                var checkoutdatetime = Request["checkoutdatetime"]; //checkoutdatetime
                var securecode = Request["securecode"]; //securecode
                var orderid = Request["orderid"];

                log.DebugFormat("Xhtt- Tracking Return transactionId:{0}, msisdn: {1},checkoutdatetime: {2},securecode: {3} ,orderid: {4}"
                    , transactionId, msisdn, checkoutdatetime, securecode, orderid);

                // orderid must be longer than 14 characters, because everything from index 14 on
                // is passed on as the date string. For example, a 20-character orderid gives its
                // last 6 characters.
                if (!string.IsNullOrWhiteSpace(transactionId) && !string.IsNullOrWhiteSpace(securecode)
                    && !string.IsNullOrWhiteSpace(orderid) && orderid.Length > 14)
                {
                    log.DebugFormat("Xhtt- Tracking ConfirmData...");
                    var strDate = orderid.Substring(14);
                    UserConfirmHelper helper = new UserConfirmHelper(PortalId);
                    return helper.GalviToConfirmData(transactionId, msisdn, checkoutdatetime, securecode, strDate);
                }
            }

            #endregion

            #region Fendalio specific

            if (PortalId == 393)
            {
                var data = Request.QueryString["DATA"];
                var signature = Request.QueryString["SIG"];

                // Fendalio returns a DATA/SIG pair. Without one, only the recall check runs.
                if (!String.IsNullOrWhiteSpace(data) && !String.IsNullOrWhiteSpace(signature))
                {
                    returnCode = "";
                    decryptedMessage = "";

                    // Decrypts and splits the payload into command, transaction ID, price, message
                    // and return code.
                    WapTransaction.TransactionResponse(data, signature, out decryptedCmd, out decryptedTransactionId, out decryptedPrice, out decryptedMessage, out returnCode);
                    
                    log.DebugFormat("CMD [{0}] TRX [{1}] DATA [{2}] SIG [{3}]", decryptedCmd, decryptedTransactionId, data, signature);

                    // Fendalio general error 417
                    if (returnCode == "417")
                    {
                        // With return code 417, REGISTER and ERROR go back to the site root.
                        // DOWNLOAD and other commands carry on, and the next check sends a 417
                        // DOWNLOAD to error code 1.
                        if (decryptedCmd == "REGISTER" || decryptedCmd == "ERROR")
                        {
                            return Redirect("/");
                        }
                    }
                    // Any non-zero return code fails DOWNLOAD and REGISTER. CANCEL and ERROR pass
                    // through to FendalioTransactionAction whatever the code is.
                    if (returnCode != "0" && (decryptedCmd ==  "DOWNLOAD" || decryptedCmd == "REGISTER"))
                    {
                        return RedirectToAction("Index", "Error", new { code = 1 });
                    }
                    // Reached for a successful DOWNLOAD/REGISTER and for every other command.
                    return FendalioTransactionAction(decryptedCmd, decryptedTransactionId, decryptedPrice, decryptedMessage);
                }
                else
                {
                    bool isRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                    if (isRecall)
                    {
                        return RedirectToAction("Index", "ReCall");
                    }
                }
            }

            #endregion

            #region MPS Uproconfirm

            if (PortalId == 19)
            {
                UproConfirm uproConfirm = new UproConfirm();  
                var data = Request.QueryString["DATA"];
                var signature = Request.QueryString["SIG"];
                var activeMPS = ConfigurationManager.AppSettings["ActiveMPS"];
                // ActiveMPS must parse as a boolean. Convert.ToBoolean throws on any text other
                // than true/false, and an empty or missing value counts as inactive.
                var hasActiveMPS = !String.IsNullOrWhiteSpace(activeMPS) && Convert.ToBoolean(activeMPS);

                // The signed callback is handled only while MPS is active. Otherwise the user only
                // goes through the recall check.
                if (!string.IsNullOrWhiteSpace(data) && !String.IsNullOrWhiteSpace(signature) && hasActiveMPS)
                {
                    decryptedDesc = "";
                    decryptedReturnCode = "";

                    uproConfirm.TransactionResponse(data, signature, out decryptedCommandCode, out decryptedGameId, out decryptedPrice, out decryptedDesc, out decryptedReturnCode);

                    log.DebugFormat("Decrypted: cmd[{0}]-gameId[{1}]-price[{2}]-desc[{3}]-returnCode[{4}]", decryptedCommandCode, decryptedGameId, decryptedPrice, decryptedDesc, decryptedReturnCode);

                    int price;
                    // A price that fails to parse leaves price at 0, which the branches below
                    // treat like a free registration.
                    int.TryParse(decryptedPrice, out price);
                    // Branches are tried in order. REGISTER with a non-408 code and a non-zero
                    // price goes to charging. Example: code "0" with price "3000" goes to
                    // Subscribe with TriggerCharging and MPSCharged.
                    if (!String.IsNullOrWhiteSpace(decryptedReturnCode) && decryptedCommandCode == "REGISTER" && decryptedReturnCode != "408" && price != 0)
                    {
                        return RedirectToAction("Subscribe", "Subscribe", new { TriggerCharging = true, MPSCharged = true });
                    }
                    else if (!String.IsNullOrWhiteSpace(decryptedReturnCode) && decryptedCommandCode == "CANCEL" && (decryptedReturnCode == "411" || decryptedReturnCode == "0"))
                    {
                        return RedirectToAction("Unsubscribe", "Subscribe", new { SendRequest = false });
                    }
                    else if (!String.IsNullOrWhiteSpace(decryptedReturnCode) && decryptedCommandCode == "REGISTER")
                    {
                        // Reached by REGISTER with code 408, or with price 0. Only 408, or price 0
                        // with code 0, tries a restore. Other codes with price 0 fall through to
                        // the normal view.
                        if (decryptedReturnCode == "408" || (price == 0 && decryptedReturnCode == "0"))
                        {
                            log.Debug("Try to restore subscription");
                            // The restore uses the PortalID app setting, not the request's
                            // PortalId. int.Parse throws if that setting is missing or not
                            // numeric.
                            int vtPortalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
                            PortalExtended portal = DataAccess.GetPortal(vtPortalId);
                            IWorkflow wf = WorkflowFactory.Create(portal);

                            log.DebugFormat("Restoreing; msisdn[{0}] - Portal[{1}] - Date[{2}]", Msisdn, vtPortalId, DateTime.Now.ToString());
                            RestoreSubscriptionResult res = wf.SubscribePortalMachine.RestoreSubscription(Msisdn, portal.ID, DateTime.Now);

                            // Only SubscriptionRestored counts as success; every other result goes
                            // to the error route with code -1.
                            switch (res)
                            {
                                case RestoreSubscriptionResult.SubscriptionRestored:
                                    return RedirectToAction("Success", "Subscribe");
                                default:
                                    return RedirectToRoute("Error", new { code = -1 });
                            }
                        }
                    }
                    else if (!String.IsNullOrWhiteSpace(decryptedReturnCode) && decryptedCommandCode == "DOWNLOAD" && decryptedReturnCode != "-789")
                    {
                        int contentId = 0;

                        // A game ID that is not an integer is ignored by the empty catch, and the
                        // request falls through to the rest of Index.
                        try
                        {
                            contentId = Convert.ToInt32(decryptedGameId);
                            return RedirectToAction("Buy", "Purchase", new { ContentId = contentId, AutoStart = true, MPSCharged = true, FilterUnavailable = true});                                
                        }
                        catch { }
                    }
                }
                else
                {
                    bool isRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                    if (isRecall)
                    {
                        return RedirectToAction("Index", "ReCall");
                    }
                }
            }
            #endregion

            #region Portal 403 specific
            if (PortalId == 403)
            {
                var status = Request.QueryString["status"];
                var transactionId = Request.QueryString["transactionId"];
                if (!String.IsNullOrWhiteSpace(status) && !String.IsNullOrWhiteSpace(transactionId))
                {
                    log.DebugFormat("DC status [{0}] transactionId [{1}]", status, transactionId);
                    return RedirectToAction("Direct", "Purchase", new { TransactionID = transactionId });
                }
            }

            #endregion

            #region PelraLio

            if (PortalId == 402)
            {
                var status = Request.QueryString["status"];
                var transactionId = Request.QueryString["transactionId"];
                if (!String.IsNullOrWhiteSpace(status) && !String.IsNullOrWhiteSpace(transactionId))
                {
                    log.DebugFormat("PelraLio :: DC status [{0}] transactionId [{1}]", status, transactionId);
                    return RedirectToAction("Direct", "Purchase", new { TransactionID = transactionId });
                }
                // Logs the pair when the status/transactionId pair is incomplete, and Index goes
                // on.
                log.DebugFormat("PelraLio :: Else DC status [{0}] transactionId [{1}]", status, transactionId);
            }
            #endregion

            #region Portal 3 specific

            if (PortalId == 3)
            {
                // True only when the query string has s=club.
                ViewData["RedirectedFromSubscribePage"] = Request.QueryString["s"] == "club";
                using (PingEntities context = new PingEntities())
                {
                    ViewData["GameCategories"] = ControllerHelper.GetGameCategories(context, PortalId);
                }
            }

            #endregion

            return View();
        }

        /// <summary>
        /// Builds the web-game landing list: one entry per category, holding that category's first
        /// game. The culture code read from config is overwritten with "en", so the categories and
        /// games here are always fetched in English.
        /// </summary>
        public void HandleWebGamePortal()
        {
            string cultureCode = ConfigHelper.GetLanguageCode();
            log.Info("Setting default language to 'en' for category text. fix it asap");
            cultureCode = "en";
            var categories = DataAccess.GetAllCategories(PortalId, cultureCode);

            var games = new List<WebGame>();

            foreach (var cat in categories)
            {
                // Asks for offset 0, count 1, so at most one game per category is fetched.
                // Categories with no games are left out of the list.
                var firstGame = DataAccess.GetWebGames(PortalId, cat.GameCategoryId, cultureCode, 0, 1).FirstOrDefault();

                if (firstGame != null)
                {
                    firstGame.CategoryId = cat.GameCategoryId;
                    firstGame.CategoryName = cat.Text;
                    games.Add(firstGame);
                }
            }

            ViewData["WebGames"] = games;

        }

        /// <summary>
        /// Endpoint that records install notifications. It always returns an empty response,
        /// whether or not anything was logged.
        /// </summary>
        public ActionResult InstallNotify()
        {
            int transactionId;

            // The id query value must be a non-empty integer. Otherwise nothing is read or logged.
            if (Request.QueryString["id"] != null && Request.QueryString["id"] != "" && int.TryParse(Request.QueryString["id"].ToString(), out transactionId))
            {

                try
                {
                    using (var context = new PingEntities())
                    {
                        var dwt = DataAccess.GetDownloadTransaction(transactionId);
                        // The body is logged only when a download transaction with this ID exists.
                        if (dwt != null)
                        {


                            var encoding = Encoding.ASCII;
                            // Reads the whole raw request body and decodes it as ASCII before
                            // storing it.
                            var inputBodyBytes = Request.BinaryRead(Request.TotalBytes);
                            var chars = new char[encoding.GetCharCount(inputBodyBytes, 0, inputBodyBytes.Length)];
                            encoding.GetChars(inputBodyBytes, 0, inputBodyBytes.Length, chars, 0);
                            string inputBody = new string(chars);

                            if (!string.IsNullOrEmpty(inputBody))
                            {
                                context.LogInstallNotify(transactionId, DateTime.Now, inputBody);
                            }
                        }

                    }


                }
                catch (Exception e)
                {

                    log.Error(e);

                }

            }
            return new EmptyResult();

        }

        /// <summary>
        /// Switches the culture.
        /// </summary>
        /// <param name="lang">The lang.</param>
        /// <returns></returns>
        public ActionResult ChangeCulture(string lang, string url)
        {
            // Only vi, en, zh, mk and ml are accepted, in any letter case. A missing or other
            // value is replaced by the configured default language.
            if (string.IsNullOrWhiteSpace(lang) || (
                string.Compare(lang, "vi", true) != 0 &&
                string.Compare(lang, "en", true) != 0 &&
                string.Compare(lang, "zh", true) != 0 &&
                string.Compare(lang, "mk", true) != 0 &&
                string.Compare(lang, "ml", true) != 0
                )
                )
            {
                log.DebugFormat("use default languange code");
                lang = ConfigHelper.GetLanguageCode();
            }
            // The lang cookie keeps the choice for later requests. The thread cultures below
            // affect only the rest of this request.
            HttpCookie langCookie = new HttpCookie("lang", lang);
            langCookie.HttpOnly = true;

            Response.AppendCookie(langCookie);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);

            // The target is everything after the first "url=" in the raw request URL, not the
            // decoded url parameter. Any text after it, such as later query parameters, stays part
            // of the target.
            var currentURL = Request.Url.ToString();
            var iURLStartIndex = currentURL.IndexOf("url=") + 4;
            var redirectURL = currentURL.Substring(iURLStartIndex, currentURL.Length - iURLStartIndex);

            // Targets that fail the same-site check go to Index instead of being followed.
            if (!IsRedirectWithinSite(redirectURL))
            {
                log.DebugFormat("Redirect target [{0}] is outside the site, redirect to home", redirectURL);
                return RedirectToAction("Index");
            }

            log.DebugFormat("Redirect to [{0}]", redirectURL);
            return Redirect(redirectURL);
        }

        /// <summary>
        /// A URL passes if it is local to the application, or if it is an absolute http/https URL
        /// whose host matches the current request's host, ignoring case. For example, "/Games"
        /// passes, while an https URL on another host, or any other scheme on this host, fails.
        /// </summary>
        private bool IsRedirectWithinSite(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;

            if (Url.IsLocalUrl(url))
                return true;

            Uri target;
            return Uri.TryCreate(url, UriKind.Absolute, out target)
                && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Logs a user in from a signed link. StringHelper.ValidateString checks the sign value
        /// against the MSISDN and the SignKey app setting.
        /// </summary>
        public ActionResult Login(string msisdn, string sign)
        {
            log.DebugFormat("Login with msisdn [{0}] sign [{1}]", msisdn, sign);

            Subscription sub = DataAccess.GetSubscription(PortalId, msisdn);

            List<string> strToValidate = new List<string>();
            strToValidate.Add(msisdn);
            strToValidate.Add(ConfigurationManager.AppSettings["SignKey"]);
            bool isValid = StringHelper.ValidateString(sign, strToValidate);

            // The session MSISDN changes only for a valid signature, but the redirect below
            // happens either way.
            if (isValid)
            {
                PSession.Msisdn = msisdn;
            }


            log.DebugFormat("Login valid? [{0}] msisdn [{1}]", isValid, PSession.Msisdn);

            if (PortalId == 403)
                return RedirectToAction("MyAccount", "VideoHome");
            else
                return RedirectToAction("Index");
        }

        /// <summary>
        /// POST login: sends the portal's login text to the entered MSISDN as a zero-price MT
        /// message and then shows notification 8.
        /// </summary>
        [HttpPost]
        public ActionResult Login(string msisdn)
        {
            PortalExtended portal = DataAccess.GetPortal(PortalId);
            // The SMS manager is chosen from the portal, so the login message text depends on the
            // portal.
            var smsMessageManager = SmsMessageManagerFactory.Create(portal);
            var message = smsMessageManager.GetLoginMessage(portal, msisdn);
            var loginSms = new Sm
            {
                Msisdn = msisdn,
                TransactionID = null,
                PortalID = portal.ID,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "FTEU",
                IsDelivered = false,
                ExtraValues = null
            };
            //Send MT message



            var charge = new ChargeService(portal, HardCodedChargingCode.Undefined);
            // Starts with a placeholder ID, so a response object exists even if SendMT throws.
            var chargingResponse = new ChargingResponse { ID = "Not set" };
            try
            {
                // Sends with price 0 and the ResendLogin action. A charging exception is logged,
                // and the user is still redirected to the same notification.
                chargingResponse = charge.SendMT(portal, loginSms, 0, ChargingAction.ResendLogin, null);
            }
            catch (Exception ex)
            {
                chargingResponse.Description = "Charging Exception Thrown";
                log.Error("Charging Exception", ex);
            }

            return RedirectToAction("Index", "Notification", new { messageID = 8 });
        }

        #region private methods
        /// <summary>
        /// Smartphone path: puts the Android flag in ViewData, then the handset and game-count
        /// data.
        /// </summary>
        private void HandsetGameInformation()
        {
            ViewData["IsAndroidPhone"] = PSession.Phone.IsAndroidPhone;
            DefineHandsetAndAvailableGamesNumber();
        }

        /// <summary>
        /// Feature-phone listing, built from the default portal that DAPortal maps this portal to,
        /// not from PortalId itself.
        /// </summary>
        private void HandleFeaturePhone()
        {
            using (PingEntities context = new PingEntities())
            {
                UserDetail userDetail = ControllerHelper.GetUserDetail(context, PortalId, Msisdn, 0);
                int numberOfItems = ConfigHelper.NumberOfItemsPerGroup;
                int defaultPortalId = DAPortal.GetDefaultPortalId(this.PortalId);
                ViewData["GameCategories"] = ControllerHelper.GetGameCategories(context, defaultPortalId);
                // Portal 331 lists one item per portal content group. ViewData["SectionType"] is
                // set to each group's ID just before the call that receives this controller.
                if (PortalId == 331)
                {
                    var contentGroups = ControllerHelper.GetPortalContentGroup(context, defaultPortalId);
                    ViewData["GameCategoriesPortal"] = contentGroups;
                    foreach (var group in contentGroups.ToList())
                    {
                        ViewData["SectionType"] = group.ContentGroupId;
                        ControllerHelper.GetListInfo(this, context, defaultPortalId, Msisdn, userDetail, 1);
                    }
                }
                else
                {
                    // Other portals list three sections, "F", "T" and "N", each with
                    // ConfigHelper.NumberOfItemsPerGroup items. SectionType is set just before
                    // each call.
                    ViewData["SectionType"] = "F";
                    ControllerHelper.GetListInfo(this, context, defaultPortalId, Msisdn, userDetail, numberOfItems);

                    ViewData["SectionType"] = "T";
                    ControllerHelper.GetListInfo(this, context, defaultPortalId, Msisdn, userDetail, numberOfItems);

                    ViewData["SectionType"] = "N";
                    ControllerHelper.GetListInfo(this, context, defaultPortalId, Msisdn, userDetail, numberOfItems);
                    ViewData["ItemCount"] = numberOfItems;
                }

                // Game counts and handset data are refreshed here too, so the feature-phone path
                // also fills the values the Norrodor header needs.
                DefineHandsetAndAvailableGamesNumber();
            }
        }

        /// <summary>
        /// Prepare the list of game bundles to be displayed : Filtered by avaialble game and Supported Handset
        /// </summary>
        private void PrepareGameBundleList()
        {
            string languageId = ConfigHelper.GetLanguageCode();
            using (PingEntities context = new PingEntities())
            {
                ViewData["UserDetail"] = ControllerHelper.GetUserDetail(context, PortalId, Msisdn, 0);
                Handset handset = RequestHelper.GetHandset(HttpContext.Request.UserAgent);

                // When no handset matches the User-Agent, -1 is passed as the handset ID.
                int handsetId = handset == null ? -1 : handset.ID;

                ViewData["Bundles"] = SPDataAccess.GetGameBundles(context, PortalId, Msisdn, languageId, handsetId, 3, false);
            }
        }

        /// <summary>
        /// Sets UserHandset, Credits and TotalGamesAvailable in ViewData for the current handset.
        /// </summary>
        private void DefineHandsetAndAvailableGamesNumber()
        {
            int handsetId = PSession.Phone.HandsetId;
            
            // Returns without setting anything when the handset is unknown (-1) and the phone is
            // not Android. An Android phone with an unknown handset is still counted.
            if (handsetId == -1 && !PSession.Phone.IsAndroidPhone)
                return;
            
            int availableGameCount;
            var defaultPortalId = DAPortal.GetDefaultPortalId(PortalId);
            using (PingEntities pingContext = new PingEntities())
            {
                List<int?> resultList = pingContext.GetGamesCount(defaultPortalId, handsetId, "M",
                    "WAP", (bool?)PSession.Phone.IsAndroidPhone).ToList();
                // The stored procedure returns nullable counts. An empty result or a null first
                // value gives 0.
                availableGameCount = resultList.Any() && resultList.First().HasValue ? resultList.First().Value : 0;

            }

            ViewData["UserHandset"] = PSession.Phone.HandsetBrandAndModel;
            ViewData["Credits"] = PSession.User.NbCredits;
            ViewData["TotalGamesAvailable"] = availableGameCount;
        }

        /// <summary>
        /// True when the referrer URL contains any of the configured advertising link fragments. It
        /// is false when there is no referrer.
        /// </summary>
        private bool isAdvertise()
        {
            bool isAds = false;
            if (Request.UrlReferrer != null)
                isAds = ConfigHelper.AdvertiseLinks.Where(x => Request.UrlReferrer.OriginalString.Contains(x)).Count() > 0;
            return isAds;
        }

        /// <summary>
        /// Returns a neutral culture's name as is, and the first two characters of a specific
        /// culture's name. For example, "vi-VN" gives "vi".
        /// </summary>
        private string GetNeutralCultureName()
        {
            string cultureCode = string.Empty;
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            if (currentCulture.IsNeutralCulture)
            {
                cultureCode = currentCulture.Name;
            }
            else
            {
                cultureCode = currentCulture.Name.Substring(0, 2);
            }
            return cultureCode;
        }

        /// <summary>
        /// Builds the Norrodor header from a format string. {0} is the local mobile number, {1} the
        /// total games, {2} the handset name or the device fallback text, and {3} the credits.
        /// </summary>
        private void SetNorrodorHeaderTxt()
        {
            bool subscribed = PSession.User.IsSubscribed;

            string headerText = string.Empty;

            string MobileNumber = string.Empty;

            if (PSession.Msisdn != null)
            {
                var msisdn = PSession.Msisdn;
                // Turns an international number into local form. "84" followed by nine digits
                // becomes "0" followed by the same nine digits; numbers without the prefix are
                // left as they are.
                MobileNumber = msisdn.StartsWith("84") ? "0" + msisdn.Substring(2) : msisdn;
            }

            // Credits is null when DefineHandsetAndAvailableGamesNumber returned early, and is
            // then taken as 0.
            var credits = ViewData["Credits"] == null ? 0 : (int)ViewData["Credits"];

            string rawHeaderText = GetRawHeaderText(MobileNumber, subscribed, credits);
            headerText = string.Format(rawHeaderText, MobileNumber, ViewData["TotalGamesAvailable"],
                ViewData["UserHandset"] != null ? ViewData["UserHandset"] : Strings.MyAccount_Device,
                    ViewData["Credits"]);

            ViewData["HeaderText"] = headerText;
        }

        /// <summary>
        /// Chooses the header template in priority order. Users with a first-week-free history
        /// whose status is FirstWeekFree or Suspended get a text from the database. After that come
        /// unsubscribed users, then subscribers with at most 1 credit, then subscribers with more
        /// credits.
        /// </summary>
        private string GetRawHeaderText(string msisdn, bool isSubscribed, int credits)
        {   
            if (DataAccess.GetSubscriptionIndexHasBeenFirstWeekFree(PortalId, PSession.Msisdn))
            {
                if (PSession.User.SubscriptionStatus == (int)SubscriptionStatus.FirstWeekFree
                    || PSession.User.SubscriptionStatus == (int)SubscriptionStatus.Suspended)
                {
                    // The database text is looked up by the current URL without its culture part
                    // and by the neutral culture name.
                    string currentUrl = RequestHelper.GetUrlWithNoCulture(RequestHelper.GetUrl(), CultureInfo.CurrentCulture);
                    return DataAccess.GetText(PortalId, currentUrl, "FWFandFWFSuspended_Header", CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), true);
                }
            }

            if (!isSubscribed)
            {
                return Resources.NorrodorPort.HeaderText;
            }
            if (credits <= 1)
            {
                return Resources.NorrodorPort.HeaderTextSubscribed;
            }

            return Resources.NorrodorPort.HeaderTextSubscribedWCredits;

        }

        /// <summary>
        /// Applies a decrypted Fendalio command and picks the redirect. Any unknown command renders
        /// the default view.
        /// </summary>
        private ActionResult FendalioTransactionAction(string cmd, int transactionId, string price, string desc)
        {
            switch (cmd)
            {
                case "DOWNLOAD":
                    // Marks the pre-download order as paid before sending the user to the purchase
                    // page for its content, which starts automatically.
                    PreDownloadOrder dwt = DataAccess.GetDownloadTransaction(transactionId);
                    dwt.IsPaid = true;
                    DataAccess.Update(dwt);
                    return RedirectToAction("Buy", "Purchase", new { ContentId = dwt.ContentID, AutoStart = true });

                case "REGISTER":

                    // Creates or updates the subscription first, then reads the latest subscriber
                    // transaction for it. That transaction decides between the restore path and
                    // the charged path below.
                    var returnTuple = SubscribePortal.SubscribeUser(this.PortalId, this.Msisdn, DateTime.Now, SubscriptionMethod.PUSHWap, "", HardCodedChargingCode.Undefined);
                    SubscriberTransaction strans = DataAccess.GetLastSubscriberTransaction(returnTuple.Item2.ID, this.Msisdn, this.PortalId);
                    log.DebugFormat("Redirect back from MPS. Continue subscription process.");

                    // decimal.Parse throws if price is not numeric. Price 0 on a NewSubscription
                    // transaction is handled as a restore, not a charge.
                    if (decimal.Parse(price) == 0 && strans.Type == (int)SubscriberTransactionType.NewSubscription)
                    {

                        log.Debug("Try to restore subscription");
                        PortalExtended portal = DataAccess.GetPortal(this.PortalId);
                        IWorkflow wf = WorkflowFactory.Create(portal);

                        RestoreSubscriptionResult res = wf.SubscribePortalMachine.RestoreSubscription(this.Msisdn, portal.ID, DateTime.Now);

                        switch (res)
                        {
                            case RestoreSubscriptionResult.SubscriptionRestored:
                                return RedirectToAction("Success", "Subscribe");
                            default:
                                return RedirectToRoute("Error", new { code = -1 });
                        }
                    }

                    // Charged path: the transaction is marked paid before the subscription itself
                    // is updated.
                    strans.IsPaid = 1;
                    strans.Remarks = "Charging Success";
                    DataAccess.Update(strans);
                    log.DebugFormat("SubscriberTransaction updated");

                    bool isFirstWeekFree = strans.Type == (int)SubscriberTransactionType.FirstWeekFree;
                    if (isFirstWeekFree)
                    {
                        // The subscription index is updated only for first-week-free transactions.
                        DataAccess.InsertOrUpdateSubscriptionIndex(PortalId, Msisdn, isFirstWeekFree, true);
                    }
                    
                    log.DebugFormat("First week free status: {0}", isFirstWeekFree);

                    Subscription sub = DataAccess.GetSubscription(strans.PortalID, strans.Msisdn);
                    sub.LastUpdate = DateTime.Now;
                    // Expiry is set to midnight seven days from now. For example, any time on the
                    // 10th gives the start of the 17th.
                    sub.ExpiryDate = DateTime.Now.AddDays(7).Date;
                    sub.Credits = DataAccess.GetNumberOfCreditForNewSub(PortalId, Msisdn, isFirstWeekFree, sub.SubspType);

                    // Only NewSubscription and FirstWeekFree change the status. Other transaction
                    // types keep the current status but still get the new expiry and credits.
                    switch (strans.Type)
                    {
                        case (int)SubscriberTransactionType.NewSubscription:
                            DataAccess.SetStatus(sub, SubscriptionStatus.Active);
                            break;
                        case (int)SubscriberTransactionType.FirstWeekFree:
                            DataAccess.SetStatus(sub, SubscriptionStatus.FirstWeekFree);
                            break;
                    }

                    DataAccess.Update(sub);

                    return RedirectToAction("Success", "Subscribe");

                case "CANCEL":
                    return RedirectToAction("Unsubscribe", "Subscribe", new { SendRequest = false });

                case "ERROR":
                    // The transaction ID and the decrypted message are passed as the error code
                    // and description.
                    return RedirectToAction("Index", "Error", new { code = transactionId, description = desc });
            }

            return View();
        }

        #endregion
    }
}
