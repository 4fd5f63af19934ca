/*
 * Handles the purchase side of a game download portal in ASP.NET MVC: a price page, buying a game,
 * direct charging and a feature-phone purchase history. Buy checks the caller's identity, portal
 * rules, credits and handset support. It then either hands pay-per-download requests on certain
 * portals to a two-stage confirmation flow, or creates a pre-download order and either redirects
 * to its URL or renders the download view. In the confirmation flow, the first request redirects
 * to a charging request URL. A later request carrying a cprequestid has its confirmation checked
 * before the order is created. Actions rely on PortalId, Msisdn and PSession from ControllerBase.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Helpers;
using TalvoLio.Service.Charging.Velrania;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Web.Rest.Helpers.Exceptions;
using TalvoLio.Web.Rest.Models;
using TalvoLio.Web.Rest.ViewModel;
using log4net;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Video.Plasma;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;

#endregion

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// The actions share the per-request portal and subscriber identity from ControllerBase, and
    /// the private methods below hold the confirmation-based charging that Buy branches into.
    /// </summary>
    public class PurchaseController : ControllerBase
    {
        #region Variables

        /// <summary>
        /// One logger for the class; most steps log at debug level with the msisdn and content id,
        /// so a single purchase can be followed through the log.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseController));

        #endregion Variables

        #region Actions

        /// <summary>
        /// Fills ViewBag for the price page. contentId is -1 when the request does not carry one.
        /// The price lookup here includes the msisdn, unlike the one in Buy. Credits show 0 when
        /// the subscriber has no subscription record.
        /// </summary>
        public ActionResult Index(int contentId = -1)
        {
            var price = DataAccess.GetPrice(PortalId, contentId, Msisdn);
            var subscription = DataAccess.GetSubscription(PortalId, Msisdn);
            ViewBag.ContentId = contentId;
            ViewBag.ContentTitle = DataAccess.GetGameName(contentId, "en");
            ViewBag.Price = price.Amount;
            ViewBag.Currency = price.Currency;
            ViewBag.Credits = (subscription != null) ? subscription.Credits : 0;
            ViewBag.HideJoinButton = true;
            return View();
        }

        /// <summary>
        /// Main purchase action. Checks run in a fixed order and the first failing one redirects to
        /// the Error route with its code: guest handling, pay-per-download eligibility, a
        /// free-content shortcut, credits, then handset support. For example, ppd=false with
        /// NbCredits 0 ends at E1004 before any handset lookup.
        /// </summary>
        [EnsureCookies]
        public ActionResult Buy(int contentId, bool ppd = false)
        {
            Log.DebugFormat("PurchaseController Buy: Msisdn[{0}] contentId[{1}] ppd[{2}]", Msisdn, contentId, ppd);

            // An empty msisdn or the literal "Guest" counts as an anonymous caller. On one portal
            // such callers go to the login action with the current absolute URL, so they can
            // return to this purchase.
            if (string.IsNullOrEmpty(Msisdn) || Msisdn == "Guest")
            {
                if (PortalId == (int)Portal.Opera_CG)
                {
                    var directUrl = Request.Url.AbsoluteUri;
                    return RedirectToAction("AccountKitLogin", "User", new { directUrl });
                }
            }
            // Anonymous callers on portals outside this list are refused with E2023, while callers
            // on the listed portals continue without an identity.
            if (string.IsNullOrEmpty(Msisdn) || Msisdn == "Guest")
            {
                if (PortalId != (int)Portal.dtacSharing && PortalId != (int)Portal.TimwesempPH
                    && PortalId != (int)Portal.sunrise && PortalId != (int)Portal.AceBook && PortalId != (int)Portal.Claro)
                {
                    return RedirectToRoute("Error", new { code = (int)ErrorCodes.E2023 });
                }
            }
            // On this portal a pay-per-download request is allowed only when the subscriber
            // qualifies for the newer charging path; otherwise it fails with E1000.
            if (PortalId == (int) Portal.indosat)
            {
                if (ppd && !DataAccess.UseSmartNewCharging(Msisdn))
                {
                    return RedirectToRoute("Error", new { code = (int) ErrorCodes.E1000});
                }
            }

            // Content priced exactly zero that has a configured download link is redirected
            // straight there, before the credit and handset checks. Free content without a link
            // continues through the normal flow.
            var price = DataAccess.GetPrice(PortalId, contentId);
            if (decimal.Equals(price.Amount, 0))
            {
                var directDownloadLink = DataAccess.GetRedirectDownload(PortalId, contentId);
                if (!string.IsNullOrWhiteSpace(directDownloadLink))
                {
                    return Redirect(directDownloadLink);
                }
            }

            Log.DebugFormat("Purchase Buy - Start time [{0}] Msisdn [{1}]", DateTime.Now.ToString("yyyyMMddHHmmssffff"), Msisdn);

            //Check has available download
            if (!ppd && PSession.User.NbCredits <= 0)
            {
                return RedirectToRoute("Error", new { code = (int)ErrorCodes.E1004 });
            }

            // check game support handset - do it here or in next function
            Handset handset;
            int? handsetGameMapId;
            // GetHandsetAndHandSetMapId signals success with the string "ok" and fills the handset
            // and the handset-game map id, both of which are needed when the order is created. Any
            // other result ends with E4461.
            var isValidHandset = ControllerHelper.GetHandsetAndHandSetMapId(HttpContext.Request.UserAgent, contentId, PSession.Phone.HandsetId, out handset, out handsetGameMapId);

            if (isValidHandset != "ok")
            {
                return RedirectToRoute("Error", new { code = (int)ErrorCodes.E4461 });
            }

            // The full PortalExtended record is loaded only after validation, because the charging
            // helpers and order creation below take it.
            var portal = DataAccess.GetPortal(PortalId);

            // Pay-per-download requests may leave here for a portal-specific flow. Unmatched
            // portals, and cases that break, fall through to the common order creation below.
            if (ppd)
            {
                switch (PortalId)
                {
                    // This portal uses the common flow even for pay-per-download.
                    case (int)Portal.TIGO_TIGHTEN:
                        break;

                    case (int)Portal.TIGO:
                        return HandleVelraniaPaymentWithConfirmation(contentId, portal, handset, handsetGameMapId);

                    case (int)Portal.CYDEVO:
                        return HandleCydevoPaymentWithConfirmation(contentId, portal, handset, handsetGameMapId);
                    case (int)Portal.upro:
                        Log.DebugFormat("Xhtt- HandleXhttConfirmCharging. -contentId:{0}, portalId:{1}", contentId, PortalId);
                        return HandleGalviToPaymentWithConfirmation(contentId, portal, handset, handsetGameMapId);
                    case (int)Portal.AllPortal:
                        // The upgraded confirmation page is used only when the
                        // ActiveUproUpgradConfirmWAP app setting is true and the request's cf flag
                        // is not true. Convert.ToBoolean throws for any non-blank value other than
                        // a true/false string.
                        var activeUproUpgradeAction = ConfigurationManager.AppSettings["ActiveUproUpgradConfirmWAP"];
                        var isUproUpgradeActive = !string.IsNullOrWhiteSpace(activeUproUpgradeAction) && Convert.ToBoolean(activeUproUpgradeAction);
                        var cf = Request.QueryString["cf"];
                        var forceUsePpd = !string.IsNullOrWhiteSpace(cf) && Convert.ToBoolean(cf);

                        if (isUproUpgradeActive && !forceUsePpd)
                        {
                            GamePrice gamePrice = PriceHelper.GetGamePrice(contentId, portal.ID, Msisdn, handset.ID);

                            int errorCode = 0;

                            var uproConfirm = new UproConfirm();
                            string redirectUri = uproConfirm.GetRedirectPPDUrl(portal, Msisdn, contentId, gamePrice, 
                                handset.ID, out errorCode);
                            Log.DebugFormat("UPRO Confirm WAP - urlRequest[{0}]", redirectUri);

                            Log.DebugFormat(
                                    "ContentId = {0}, TransactionId = {1}, CreatedDate = {2}, PortalId = {3}, ForceUsePpd = {4}, RedirectUrl = {5}",
                                    contentId, Msisdn, DateTime.Now, portal.ID, true, redirectUri);
                            // An empty URL from GetRedirectPPDUrl does not fail the request; the
                            // switch breaks and the common order creation runs instead.
                            if (!string.IsNullOrWhiteSpace(redirectUri))
                            {
                                return Redirect(redirectUri);
                            }
                        }
                        break;
                }
            }

            // Gets or creates the pre-download order and reports through reDownload whether this
            // is a repeat download. ppd is passed through with the order. A null id means no order
            // could be made and ends with E1000.
            var predownloadOrderTransactionId = TransactionHelper.GetOrCreatePredownloadOrderTransactionId(portal, handset, contentId, handsetGameMapId, Msisdn, ppd, false, out bool reDownload);
            Log.DebugFormat("Purchase Buy: [{0}] reDownload[{1}]", Msisdn, reDownload);
            Log.DebugFormat("Purchase Buy - End time [{0}] transactionId [{1}]", DateTime.Now.ToString("yyyyMMddHHmmssffff"), predownloadOrderTransactionId);

            if (!predownloadOrderTransactionId.HasValue)
            {
                return RedirectToRoute("Error", new { code = (int)ErrorCodes.E1000 });
            }

            // A non-empty redirect URL for the order takes priority; only when the portal yields
            // none is the download view rendered with the order id.
            var urlRequest = TransactionHelper.GetRedirectUrl(portal, predownloadOrderTransactionId.Value, reDownload);

            if (!string.IsNullOrEmpty(urlRequest))
            {
                Log.DebugFormat("Purchase Buy: [{0}] Redirect to urlRequest[{1}] ", Msisdn, urlRequest);
                return Redirect(urlRequest);
            }
            var viewModelBuyDownload = new ViewModelBuyDownload
            {
                ContentID = contentId,
                ID = predownloadOrderTransactionId.Value,
                Msisdn = Msisdn,
                HandsetID = handset.ID
            };

            // On this portal the view also shows the title in the configured language, plus the
            // price and currency stored on the created transaction.
            if (PortalId == (int)Portal.Dunia)
            {
                var transaction = DataAccess.GetDownloadTransaction(predownloadOrderTransactionId.Value);
                var languageCode = ConfigHelper.GetLanguageCode();
                ViewBag.ContentTitle = DataAccess.GetGameName(contentId, languageCode);
                ViewBag.Price = transaction.Price;
                ViewBag.Currency = transaction.Currency;
            }

            Log.DebugFormat("Purchase Buy - Redirect to Buy_FP.cshtml contentID [{0}] ID[{1}] Msisdn[{2}] handsetID[{3}]", contentId, predownloadOrderTransactionId.Value, Msisdn, handset.ID);
            return View(viewModelBuyDownload);
        }

        /// <summary>
        /// Charges directly, without Buy's credit and guest checks. A missing or unsupported
        /// contentId is replaced by a random game for the handset. DirectCharging returns a string
        /// that the switch interprets: "Subscribe" sends the user to subscribe, the other listed
        /// values (including empty) are echoed as plain text, and anything else is treated as a
        /// redirect URL.
        /// </summary>
        public ActionResult Direct(int contentId = 0, int? transactionId = null)
        {
            var portal = DataAccess.GetPortal(PortalId);
            var handsetId = PSession.Phone.HandsetId;

            // A negative session handset id means none was detected, so a fixed default handset id
            // is used for the support checks.
            if (handsetId < 0)
            {
                handsetId = 35531;
            }

            if (contentId == 0 || !DataAccess.isGameSupportHandset(contentId, handsetId))
            {
                contentId = DataAccess.GetGamesByRandom(PortalId, "T", handsetId, true);
            }


            Handset handset;
            int? handsetGameMapId;
            var isValidHandset = ControllerHelper.GetHandsetAndHandSetMapId(HttpContext.Request.UserAgent, contentId, handsetId, out handset, out handsetGameMapId);

            if (isValidHandset != "ok")
            {
                return Content("Handset not supported");
            }

            var directResult = TransactionHelper.DirectCharging(portal, contentId, Msisdn, handset, handsetGameMapId, transactionId);

            switch (directResult)
            {
                case "Subscribe":
                    return RedirectToAction("Subscribe", "Subscribe");
                case "Transaction Invalid":
                case "Request Invalid":
                case "":
                    return Content(directResult);

                default:
                    return Redirect(directResult);
            }
        }

        /// <summary>
        /// Shows the purchase history. History data is gathered only for feature phones;
        /// smartphones get the view with nothing added to ViewData here. handsetId comes from the
        /// request, not the session.
        /// </summary>
        [EnsureCookies]
        public ActionResult History(int handsetId, int pageNumber = 0)
        {
            Log.DebugFormat("Purchase History Msisdn: {0}", Msisdn);
            if (!PSession.Phone.IsSmartPhone)
            {
                HandleFeaturePhone(handsetId, pageNumber);
            }
            return View();
        }

        #endregion Actions

        #region Private Methods

        /// <summary>
        /// Returns the download link stored on the portal's transaction, and expects that
        /// transaction to exist.
        /// </summary>
        protected static string GetDownloadLink(int portalId, int transactionId)
        {
            var order = DataAccess.GetDownloadTransaction(portalId, transactionId);
            return order.DnldLink;
        }

        /// <summary>
        /// Renders the processing page, passing the transaction id to the view through ViewBag.
        /// </summary>
        public ActionResult Processing(int id)
        {
            ViewBag.TransactionId = id;
            return View();
        }

        /// <summary>
        /// Maps a download transaction to a numeric status by checking existence first, then
        /// IsPaid. As an MVC action, the int is written to the response as text; an existing unpaid
        /// transaction gives 1.
        /// </summary>
        public int GetStatus(int transactionId)
        {
            var transaction = DataAccess.GetDownloadTransaction(transactionId);

            if (transaction == null)
            {
                return 2; // Failed
            }

            return transaction.IsPaid ? 0 : 1; // 0:Success 1:Processing
        }

        #region HandleFeaturePhone

        /// <summary>
        /// Puts the feature-phone history into ViewData: whether any download transactions exist
        /// for this msisdn and handset, the page number, and four dictionaries keyed by content id
        /// that SetDictionaries fills. The PingEntities context is shared with those helper calls
        /// and disposed when this method ends.
        /// </summary>
        private void HandleFeaturePhone(int handsetId, int pageNumber)
        {
            using (var dc = new Data.Ping.PingEntities())
            {
                var downloadTransactions = DataAccess.GetDownloadTransactionsByMsisdnAndHandset(PortalId, Msisdn, handsetId);
                ViewData["HasDownloadTranscations"] = downloadTransactions.Count > 0;
                ViewData["PageNumber"] = pageNumber;

                var userDetail = ControllerHelper.GetUserDetail(dc, PortalId, Msisdn);

                var dictGameCategory = new Dictionary<int, GameCategory>();
                var dictGame = new Dictionary<int, Game>();
                var dictGamePrice = new Dictionary<int, string>();
                var dictGameIsDownload = new Dictionary<int, PreDownloadOrder>();
                SetDictionaries(dc, userDetail, ref dictGameCategory, ref dictGame, ref dictGamePrice, ref dictGameIsDownload);

                ViewData["DictGameCategory"] = dictGameCategory;
                ViewData["DictGame"] = dictGame;
                ViewData["DictGamePrice"] = dictGamePrice;
                ViewData["DictGameIsDownload"] = dictGameIsDownload;
            }
        }

        /// <summary>
        /// Builds one entry per distinct content id across the subscriber's download transactions
        /// for the user's handset. When a content id repeats, the first transaction returned
        /// decides its entry. Each content id gets a category, a buy text, a game, and either a
        /// pre-download order or null.
        /// </summary>
        private void SetDictionaries(PingEntities dc, UserDetail userDetail, ref Dictionary<int, GameCategory> dictGameCategory, ref Dictionary<int, Game> dictGame, ref Dictionary<int, string> dictGamePrice, ref Dictionary<int, PreDownloadOrder> dictGameIsDownload)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            foreach (var downloadTransaction in DataAccess.GetDownloadTransactionsByMsisdnAndHandset(PortalId, Msisdn, userDetail.HandsetId))
            {
                var contentId = downloadTransaction.ContentId;
                // dictGameCategory serves as the seen set. All four dictionaries receive the same
                // key in the same pass, so the Add calls never meet an existing key.
                if (dictGameCategory.ContainsKey(contentId))
                {
                    continue;
                }

                // gameCategory
                var gameCategory = ControllerHelper.GetGameCategory(dc, contentId, languageCode);
                dictGameCategory.Add(contentId, gameCategory);

                // gamePrice
                var price = PriceHelper.GetGamePrice(contentId, PortalId, Msisdn, userDetail.HandsetId);
                // The buy text depends on both the handset-specific price and whether the portal
                // price is exactly zero.
                var isGameFree = decimal.Equals(DataAccess.GetPrice(PortalId, contentId).Amount, 0);
                var buyText = ControllerHelper.GetGamePriceBuyText(price, userDetail, isGameFree);
                dictGamePrice.Add(contentId, buyText);

                // A pre-download order is attached only while downloads remain. With DnldCount 2
                // and MaxDnldCount 5 the order is looked up; with 5 of 5, or a missing count or
                // transaction id, the entry is null.
                if (downloadTransaction.TransactionId.HasValue && downloadTransaction.DnldCount < downloadTransaction.MaxDnldCount && downloadTransaction.DnldCount.HasValue && downloadTransaction.MaxDnldCount.HasValue)
                {
                    var preDownloadOder = ControllerHelper.GetPreDownloadOrder(dc,
                        PortalId, Msisdn, contentId, downloadTransaction.TransactionId.Value);
                    dictGameIsDownload.Add(contentId, preDownloadOder);
                }
                else
                {
                    dictGameIsDownload.Add(contentId, null);
                }


                // game
                var game = ControllerHelper.GetGame(dc, contentId, languageCode);
                dictGame.Add(contentId, game);
            }
        }

        #endregion Handle Feature Phone

        #region CydevoPayment

        /// <summary>
        /// Two-stage confirmation for the portal routed here from Buy. A pending stage returns the
        /// redirect to the charging request; otherwise the confirmation is checked and the download
        /// delivered.
        /// </summary>
        private ActionResult HandleCydevoPaymentWithConfirmation(
            int contentId,
            PortalExtended portal,
            Handset handset,
            int? handsetGameMapId)
        {
            var userConfirmHelper = new UserConfirmHelper(PortalId);

            ActionResult buyGameRedirectionAction;
            string cpRequestId;
            if (NeedUserConfirmationRedirectionAndChargeUser(contentId, portal, handset,
                userConfirmHelper, out buyGameRedirectionAction, out cpRequestId)) return buyGameRedirectionAction;

            return GetGameAfterUserHasConfirmed(userConfirmHelper, portal, handset, handsetGameMapId, cpRequestId);
        }
        /// <summary>
        /// Same two-stage sequence as HandleCydevoPaymentWithConfirmation; the portal-specific
        /// request is chosen inside NeedUserConfirmationRedirectionAndChargeUser from portal.ID.
        /// </summary>
        private ActionResult HandleGalviToPaymentWithConfirmation(
            int contentId,
            PortalExtended portal,
            Handset handset,
            int? handsetGameMapId)
        {

            ActionResult buyGameRedirectionAction;
            UserConfirmHelper userConfirmHelper = new UserConfirmHelper(PortalId);
            
            Log.DebugFormat("Xhtt- Checking NeedUserConfirmationRedirectionAndChargeUser. -contentId:{0}, portalId:{1}", contentId, PortalId);
            
            string cpRequestId;
            if (NeedUserConfirmationRedirectionAndChargeUser(contentId, portal, handset,
                userConfirmHelper, out buyGameRedirectionAction, out cpRequestId)) return buyGameRedirectionAction;

            return GetGameAfterUserHasConfirmed(userConfirmHelper, portal, handset, handsetGameMapId, cpRequestId);
        }


        #endregion CydevoPayment

        #region VelraniaPayment

        /// <summary>
        /// Same two-stage sequence again, for the portal that reaches the fallback charging request
        /// in NeedUserConfirmationRedirectionAndChargeUser.
        /// </summary>
        private ActionResult HandleVelraniaPaymentWithConfirmation(
            int contentId,
            PortalExtended portal,
            Handset handset,
            int? handsetGameMapId)
        {
            var userConfirmHelper = new UserConfirmHelper(PortalId);
            
            ActionResult buyGameRedirectionAction;
            string cpRequestId;
            if (NeedUserConfirmationRedirectionAndChargeUser(contentId, portal, handset,
                userConfirmHelper, out buyGameRedirectionAction, out cpRequestId)) return buyGameRedirectionAction;

            return GetGameAfterUserHasConfirmed(userConfirmHelper, portal, handset, handsetGameMapId, cpRequestId);
        }

        #endregion VelraniaPayment

        #region Velrania & Cydevo Method

        /// <summary>
        /// Decides which stage applies. A cprequestid from the query string, or else one found for
        /// a game this subscriber already bought on this handset, makes it return false with no
        /// action, passing the id on. Otherwise it stores a redirect to the portal's charging
        /// request and returns true. The request's return path is this controller's Buy action.
        /// </summary>
        private bool NeedUserConfirmationRedirectionAndChargeUser(
            int contentId,
            PortalExtended portal,
            Handset handset,
            UserConfirmHelper userConfirmHelper,
            out ActionResult buyGameRedirectionAction,
            out string cprequestid)
        {
            Log.DebugFormat("Xhtt- Checking NeedUserConfirmationRedirectionAndChargeUser. -contentId:{0}, portalId:{1}", contentId, PortalId);
            cprequestid = Request.QueryString["cprequestid"];
            cprequestid = string.IsNullOrWhiteSpace(cprequestid)
                ? userConfirmHelper.GetCpRequestIdWhenGameHasBought(portal, Msisdn, contentId, handset.ID)
                : cprequestid;
            
            Log.DebugFormat("Xhtt- Checking cprequestid. -contentId:{0}, portalId:{1}, requestId:{2}", contentId, PortalId, cprequestid);

            if (!string.IsNullOrWhiteSpace(cprequestid))
            {
                buyGameRedirectionAction = null;
                Log.DebugFormat("IsRequestBuyGameVelraniaToGetUserConfirmResult cprequestid found [{0}]", cprequestid);
                return false;
            }

            string confirmurl;
            // The content id is sent as a plain decimal string, and the price is the
            // handset-specific game price rather than the portal base price.
            var graveContentId = contentId.ToString("G");

            GamePrice gamePrice = PriceHelper.GetGamePrice(contentId, portal.ID, Msisdn, handset.ID);
            decimal price = gamePrice.Amount;

            // Portals are told apart by portal.ID. Two have their own request builders whose URL
            // is used directly. Every other portal goes through VelraniaChargingRequest, then
            // DownloadUrlRequest, which combines the confirm URL with the first request URL.
            if (portal.ID == (int)Portal.upro)
            {
                cprequestid = Request.QueryString["transactionid"];
                var requestUrl = userConfirmHelper.GalviToChargingRequest(
                graveContentId, "Nova Game", price, ChargingAction.Play, "/Purchase/Buy", Msisdn);

                Log.DebugFormat("Xhtt- Tracking UrlRequest:{0}", requestUrl);

                buyGameRedirectionAction = Redirect(requestUrl);
                return true;
            }
            else if (portal.ID == (int)Portal.CYDEVO)
            {
                var urlRequest = userConfirmHelper.CydevoChargingRequest(
                    graveContentId, "Nova Game", price, ChargingAction.Play, "/Purchase/Buy", out confirmurl, Msisdn);

                buyGameRedirectionAction = Redirect(urlRequest);
                return true;
            }

            var subUrlRequest = userConfirmHelper.VelraniaChargingRequest(
                graveContentId, "Nova Game", price, ChargingAction.Play, "/Purchase/Buy", out confirmurl, Msisdn);

            subUrlRequest = userConfirmHelper.DownloadUrlRequest(graveContentId, Msisdn, confirmurl, subUrlRequest);

            Log.DebugFormat("IsRequestBuyGameVelraniaToGetUserConfirmResult subUrlRequest [{0}]", subUrlRequest);

            buyGameRedirectionAction = Redirect(subUrlRequest);
            return true;
        }

        /// <summary>
        /// Second stage. IsConfirmed must succeed and report the session's msisdn (after trimming),
        /// or the request fails with E5001. The response code must then equal the Success value as
        /// a decimal string; otherwise the raw response code becomes the error code. The order uses
        /// the game id and msisdn from the confirmation.
        /// </summary>
        private ActionResult GetGameAfterUserHasConfirmed(UserConfirmHelper userConfirmHelper,
            PortalExtended portal,
            Handset handset,
            int? handsetGameMapId,
            string cprequestid)
        {
            Log.DebugFormat("Xhtt- Tracking GetGameAfterUserHasConfirmed");
            // check ppd confirmed
            string responsecode;
            string mobile;
            string chargetype;
            decimal? price;
            DateTime? createddate;
            string gameid;
            string cmd;

            if (!(userConfirmHelper.IsConfirmed(cprequestid, out responsecode, out mobile, out chargetype, out price, out createddate,
                out gameid, out cmd) &&
                Msisdn == mobile.Trim()))
            {
                Log.DebugFormat("cprequestid[{5}] responsecode[{0}], mobile[{1}], chargetype[{2}], gameid[{3}], cmd[{4}]", responsecode, mobile, chargetype, gameid, cmd, cprequestid);
                Log.Debug("User hadn't confirmed");

                return RedirectToRoute("Error", new { code = (int) ErrorCodes.E5001});
            }

            Log.DebugFormat("cprequestid[{5}] responsecode[{0}], mobile[{1}], chargetype[{2}], gameid[{3}], cmd[{4}]", responsecode, mobile, chargetype, gameid, cmd, cprequestid);

            if (responsecode != ((int) ReceiveUserConfirmYesResponseCode.Success).ToString("G"))
            {
                Log.Debug("DoGetGameAfterReceivedUserConfirmYesSuccess responsecode not successful");

                return
                    RedirectToRoute("Error", new { code = responsecode});
            }
            Log.DebugFormat("Xhtt- Tracking GetOrCreatePredownloadOrderTransactionId");

            // Convert.ToInt32 gives 0 for a null gameid and throws for non-numeric text.
            var gameId = Convert.ToInt32(gameid);
            bool reDownload;
            // The order is created with the pay-per-download flag set. Failure here gives E1005,
            // not Buy's E1000.
            var predownloadOrderTransactionId =
                TransactionHelper.GetOrCreatePredownloadOrderTransactionId(portal, handset, gameId, handsetGameMapId,
                    mobile, true, false, out reDownload);

            Log.DebugFormat("Purchase Buy - end time: {0}", DateTime.Now.ToString("yyyyMMddHHmmssffff"));

            if (!predownloadOrderTransactionId.HasValue)
            {
                return RedirectToRoute("Error", new { code = (int) ErrorCodes.E1005});
            }

            var urlRequest = TransactionHelper.GetRedirectUrl(portal, predownloadOrderTransactionId.Value, reDownload);

            // The download link is recorded against the cprequestid before the response is chosen,
            // even when it is empty and the view is rendered instead.
            userConfirmHelper.LogDnldLink(cprequestid, (int) ReceiveUserConfirmYesResponseCode.Success, urlRequest,
                predownloadOrderTransactionId.Value);

            if (!string.IsNullOrEmpty(urlRequest))
            {
                Log.DebugFormat("Redirect: {0}", urlRequest);

                return Redirect(urlRequest);
            }

            var viewModelBuyDownload = new ViewModelBuyDownload
            {
                ContentID = gameId,
                ID = predownloadOrderTransactionId.Value,
                Msisdn = Msisdn,
                HandsetID = handset.ID
            };

            Log.DebugFormat("Purchase Buy - Redirect to Buy_FP.cshtml ContentID [{0}] ID[{1}] Msisdn[{2}] HandsetID[{3}]",
                gameId, predownloadOrderTransactionId.Value, Msisdn, handset.ID);

            return View(viewModelBuyDownload);
        }

        #endregion Velrania & Cydevo Method
        #endregion Private Method
    }
}
