/*
 * Shows the points page and handles spending points on credit or a subscription. Index fills
 * ViewBag with the subscription state, points, three random games and fixed prices, then shows any
 * notification waiting in TempData. BuyCoin and BuySubscription run a purchase action, turn its
 * result into a message and a colour in TempData, and redirect to Index. Portals 19, 393 and 390
 * may be sent to ReCall before the page loads.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.SP;
using TalvoLio.Helpers.SP.UseSPActions;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalvoLio.Web.Rest.Controllers
{
    public class PointController : ControllerBase
    {
        public ActionResult Index()
        {
            // Only portal 3 gets these required-point values. On other portals these ViewBag
            // entries stay unset.
            if (PortalId == 3)
            {
                ViewBag.RequiredPointToRedeemGame = 50;
                ViewBag.RequiredPointToPurchaseSubscription = 150;
            }

            // This check runs before any page data is loaded, so a redirected request does no
            // database work.
            if (PortalId == 19 || PortalId == 393 || PortalId == 390) 
            {
                bool needToReCall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (needToReCall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }

            using (PingEntities dc = new PingEntities())
            {
                // Any SubscriptionStatus other than zero counts as having a subscription.
                ViewBag.HasSubscription = PSession.User.SubscriptionStatus != 0;
                ViewBag.Points = PSession.User.Points;
                // Asks for three random game ids that match the user's handset.
                ViewBag.RandomGames = SPDataAccess.GetRandomGameId(3, PortalId, PSession.Phone.HandsetId, dc);

                // GetPrices ignores the portal id, so every portal gets the same three values.
                ViewBag.Prices = GetPrices(PortalId);
                ViewBag.hideSubscribeButton = true;
            }

            SetNotification();
            return View();
        }

        public ActionResult BuyCoin()
        {
            // Anonymous users, whether their Msisdn is empty or "Guest", are sent to the error
            // route before any purchase is attempted.
            if (String.IsNullOrEmpty(Msisdn) || Msisdn == "Guest")
            {
                return RedirectToRoute("Error", new { code = Data.Enums.ErrorCode.AnonymousUsePointData });
            }

            PurchaseCredit action = new PurchaseCredit(PortalId, Msisdn);
            SPActionResult result = action.Execute();
            Tuple<string, string> statusMessage = GetStatusMessageForPurchaseCredit(result);

            // TempData survives the redirect, so Index can show this message through
            // SetNotification.
            TempData["ShowNotification"] = true;
            TempData["Message"] = statusMessage.Item1;
            TempData["Color"] = statusMessage.Item2;

            return RedirectToAction("Index");
        }

        public ActionResult BuySubscription()
        {
            PurchaseSubscription action = new PurchaseSubscription(PortalId, Msisdn);
            SPActionResult result = action.Execute();
            Tuple<string, string> statusMessage = GetStatusMessageForPurchaseSubscription(result);

           TempData["ShowNotification"] = true;
           TempData["Message"] = statusMessage.Item1;
           TempData["Color"] = statusMessage.Item2;
            
            return RedirectToAction("Index");
        }
        
        public ActionResult DailyBonus()
        {
            return PartialView();
        }

        /// <summary>
        /// Always returns 50, 400 and 150, in that order, whatever portal id is passed.
        /// </summary>
        private List<int> GetPrices(int portalId)
        {
            return new List<int> { 50, 400, 150 };
        }

        private void SetNotification()
        {
            // TempData keys are matched without regard to case. So "message" and "color" read the
            // Message and Color values written by the purchase actions.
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
       /// Turns a credit purchase result into a message and a colour. Only Success gives yellow.
       /// Any result not listed stays red with an empty message; for example, NotEnoughPoint gives
       /// red with the not-enough-points text.
       /// </summary>
       private static Tuple<string, string> GetStatusMessageForPurchaseCredit(SPActionResult statusCode)
        {
            string color = "red";
            string message = "";
            switch (statusCode)
            {
                case SPActionResult.Success:
                    color = "yellow";
                    message = Resources.Strings.Point_PurchaseCreditSuccess;
                    break;

                case SPActionResult.SpDisabled:
                    message = "Unfortunately, this services has been disabled.";
                    break;

                case SPActionResult.NotEnoughPoint:
                    message = Resources.Strings.Point_PurchaseCreditNotEnoughPoint;
                    break;

                case SPActionResult.UserNotSubscribed:
                    message = Resources.Strings.MyAccount_NotSubscribed;
                    break;
            }

            return new Tuple<string, string>(message, color);
        }

       /// <summary>
       /// Uses the same mapping as for credit, with subscription-specific texts for success and for
       /// not having enough points.
       /// </summary>
       private static Tuple<string, string> GetStatusMessageForPurchaseSubscription(SPActionResult statusCode)
       {
           string color = "red";
           string message = "";
           switch (statusCode)
           {
               case SPActionResult.Success:
                   color = "yellow";
                   message = Resources.Strings.Point_PurchaseSubscriptionSuccess;
                   break;

               case SPActionResult.SpDisabled:
                   message = "Unfortunately, this services has been disabled.";
                   break;

               case SPActionResult.NotEnoughPoint:
                   message = Resources.Strings.Point_PurchaseSubscriptionNotEnoughPoint;
                   break;

               case SPActionResult.UserNotSubscribed:
                   message = Resources.Strings.MyAccount_NotSubscribed;
                   break;
           }

           return new Tuple<string, string>(message, color);
       }
    }
}
