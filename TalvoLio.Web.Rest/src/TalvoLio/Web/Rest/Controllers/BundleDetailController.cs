/*
 * Shows one game bundle and lets the current user buy it. Index checks for an existing purchase
 * transaction and fills ViewBag with the bundle name and either the owned games or the offered
 * games. Buy runs PurchaseGameBundle and turns its result into a message and a colour. It stores
 * both in TempData and redirects to Index, where SetNotification copies them into ViewBag. The
 * notification therefore only appears when the next request after Buy is Index.
 */
using log4net;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.SP;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Resources;
namespace TalvoLio.Web.Rest.Controllers
{
    public class BundleDetailController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(BundleDetailController));

        public ActionResult Index(int id = -1)
        {
            // ******** Display bundle details ********
            var langCode = ConfigHelper.GetLanguageCode();
            using (var context = new PingEntities())
            {
                int handsetId = PSession.Phone.HandsetId;
                // A transaction found for this portal, MSISDN, handset and bundle means the bundle
                // is already bought; null means it is not.
                GameBundleTransaction transaction = TalvoLio.Data.SPDataAccess.GetBundleTransaction(id, PortalId, Msisdn, handsetId, context);
                bool purchased = (transaction == null) ? false : true;
                ViewBag.isActiveSubscriber = PSession.User.IsSubscribed;
                ViewBag.BundleId = id;
                ViewBag.IsPurchased = purchased;
                ViewBag.BundleName = TalvoLio.Data.SPDataAccess.GetBundleName(id, langCode, context);
                List<SPDataAccess.GameInBundle> games = null;
                // Owned games are looked up by the transaction ID, offered games by the bundle ID.
                if (purchased)
                {
                    games = TalvoLio.Data.SPDataAccess.GetPurchasedGamesInBundle(transaction.ID, langCode, handsetId, context);
                }
                else
                {
                    games = TalvoLio.Data.SPDataAccess.GetGamesInBundle(id, langCode, handsetId, 20, context);
                }
                ViewBag.Games = games;
            }
            // Must run before View() so the view receives the notification flags that a preceding
            // Buy left in TempData.
            SetNotification();
            return View();
        }

        public ActionResult Buy(int id = -1)
        {
            // ******** Purchase bundle ********
            Log.DebugFormat("Purchase game bundle. id = {0}", id);
            // check exist
            if (!TalvoLio.Data.SPDataAccess.IsBundleExist(PortalId, id)) // not found
            {
                // redirect to game bundle front page
                return RedirectToAction("Index", "GameBundle");
            }
            Log.DebugFormat("PurchaseGameBundle - portal-id:{0} msisdn:{1} bundle-id:{2} handset-id:{3} language:{4}", PortalId, Msisdn, id, PSession.Phone.HandsetId, ConfigHelper.GetLanguageCode());
            // Every PurchaseGameBundleResult, including values without their own case, becomes a
            // message through GetStatusMessage.
            PurchaseGameBundle bundle = new PurchaseGameBundle(PortalId, Msisdn, id, PSession.Phone.HandsetId, ConfigHelper.GetLanguageCode());
            PurchaseGameBundleResult result = bundle.Execute();
            string bundleName = TalvoLio.Data.SPDataAccess.GetBundleCategoryName(id, ConfigHelper.GetLanguageCode());
            var message = GetStatusMessage(result, bundleName);
            TempData["ShowNotification"] = true;
            TempData["Message"] = message.Item1;
            TempData["Color"] = message.Item2;
            // Redirecting instead of rendering means a refresh of the result page reloads Index
            // rather than calling Buy again.
            return RedirectToAction("Index", new { id = id }); 
        }

        private void SetNotification()
        {
            // Only the ShowNotification key is tested; the message and colour are expected to have
            // been written by the same Buy request.
            if (TempData.ContainsKey("ShowNotification"))
            {
                ViewBag.ShowNotification = true;
                ViewBag.NotificationText = TempData["message"];
                ViewBag.NotificationColor = TempData["color"];
            }
            else
            {
                ViewBag.ShowNotification = false;
            }
        }

        /// <summary>
        /// Maps a purchase result to a (message, colour) pair. Colour stays red for every failure,
        /// and only Success turns it yellow. An unlisted result keeps red with an empty message.
        /// Example: NotEnoughPoint gives (Strings.Point_PurchaseBundleNotEnoughPoint, "red").
        /// </summary>
        private static Tuple<string, string> GetStatusMessage(PurchaseGameBundleResult statusCode, string bundleName)
        {
            string color = "red";
            string message = "";
            switch (statusCode)
            {
                case PurchaseGameBundleResult.Success:
                    color = "yellow";
                    // The bundle name is passed as the first format argument of the localized
                    // success text.
                    message = string.Format(Strings.Point_PurchaseBundleSuccess, bundleName);
                    break;
                case PurchaseGameBundleResult.SpDisabled:
                    message = "Unfortunately, this services has been disabled.";
                    break;
                case PurchaseGameBundleResult.NotEnoughPoint:
                    message = Strings.Point_PurchaseBundleNotEnoughPoint;
                    break;
                case PurchaseGameBundleResult.UserNotSubscribed:
                    message = Strings.MyAccount_NotSubscribed;
                    break;
                case PurchaseGameBundleResult.InvalidBundleId:
                    message = "Invalid game bundle.";
                    break;
                case PurchaseGameBundleResult.UnsupportedHandset:
                    message = "Your device is not supported.";
                    break;
                case PurchaseGameBundleResult.AlreadyPurchased:
                    message = "You have already purchase this game bundle.";
                    break;
                default:
                    break;
            }
            return new Tuple<string, string>(message, color);
        }
    }
}
