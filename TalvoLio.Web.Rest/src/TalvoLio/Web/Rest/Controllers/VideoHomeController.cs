/*
 * MVC controller for a video portal that lists videos, moves a user through subscribing or buying,
 * and plays videos they own. Watch is the hub: an unowned video sends the user to Subscribe or to
 * Purchase, and a successful credit purchase comes back to Watch. Failures land on
 * VideoNotification, with the message carried in the query string. Every action reads the
 * inherited PortalId and Msisdn, and credit checks read PSession.User.NbCredits.
 */
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers.ContentDownload;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.Video.Plasma;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    public class VideoHomeController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (VideoHomeController));

        /// <summary>
        /// Highlights always come from category "H" with no count, so a call with the default
        /// category queries "H" twice: once unlimited and once capped at count.
        /// </summary>
        public ActionResult Index(string category = "H", int count = 4)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.Highlights = VideoRepository.GetVideoContents(PortalId, Msisdn, "H", languageCode);
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, Msisdn, category, languageCode, count);
            ViewBag.Category = category;
            ViewBag.Count = count;
            ViewBag.AvailableVideo = VideoRepository.GetVideoCount(PortalId, category);
            return View();
        }

        /// <summary>
        /// This overload takes a numeric category and no Msisdn, unlike the string-category calls
        /// elsewhere.
        /// </summary>
        public ActionResult VideoList(int category = 0)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, category, languageCode);
            return View();
        }

        public ActionResult ConfirmSubscribe()
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, Msisdn, "H", languageCode, 2);
            return View();
        }

        public ActionResult Subscribe()
        {
            // An empty or null URL sends the user back to Index instead of failing.
            var redirectUrl = SubscribePortal.GetRedirectUrl(ChargingAction.Subscribe, PortalId, null);
            if (string.IsNullOrEmpty(redirectUrl))
            {
                return RedirectToAction("Index");
            }

            Log.DebugFormat("Redirecting to {0}", redirectUrl);
            return Redirect(redirectUrl);
        }

        public ActionResult VideoNotification(string message)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.Message = message;
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, Msisdn, "H", languageCode, 2);
            return View();
        }

        /// <summary>
        /// With ppd false the user must hold at least one credit; for example NbCredits 0 redirects
        /// to VideoNotification, and the ViewBag values set above are not rendered.
        /// </summary>
        public ActionResult ConfirmPurchase(int contentId, bool ppd = false)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.ContentId = contentId;
            ViewBag.Title = VideoRepository.GetVideoTitle(contentId, languageCode);
            ViewBag.FullDescription = VideoRepository.GetFullDescription(contentId, languageCode);
            ViewBag.Price = VideoRepository.GetContentPrice(PortalId, contentId);

            if (!ppd && PSession.User.NbCredits <= 0)
            {
                return RedirectToAction("VideoNotification", new { message = "Not enough balance" });
            }

            // Two highlight items fill the page's side list, as on the other confirmation and
            // notification pages.
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, Msisdn, "H", languageCode, 2);
            return View();
        }

        /// <summary>
        /// ppd true charges through an external page reached by redirect, passing the client IP.
        /// ppd false buys at once with credits and returns to Watch on success.
        /// </summary>
        public ActionResult Purchase(int contentId, bool ppd)
        {
            if (ppd)
            {
                var clientIp = System.Web.HttpContext.Current.Request.UserHostAddress;
                var redirectUrl = PurchaseVideo.GetRedirectUrl(PortalId, Msisdn, contentId, ppd, clientIp);
                // Whitespace counts as no URL here, unlike Subscribe, which checks only null or
                // empty.
                if (string.IsNullOrWhiteSpace(redirectUrl))
                {
                    return RedirectToAction("VideoNotification", new { message = "Charging failed" });
                }

                Log.DebugFormat("Redirecting to {0}", redirectUrl);
                return Redirect(redirectUrl);
            }

            var result = PurchaseVideo.Purchase(PortalId, Msisdn, contentId, ppd);
            if (result == PurchaseResult.OK)
            {
                return RedirectToAction("Watch", new { contentId });
            }

            return RedirectToAction("VideoNotification", new { message = "Puchase failed" });
        }

        /// <summary>
        /// Unowned content is routed by state: with no active subscription the user goes to
        /// Subscribe, otherwise to Purchase. For example, with NbCredits 3 it redirects with
        /// ppd=false, and with NbCredits 0 it redirects with ppd=true.
        /// </summary>
        public ActionResult Watch(int contentId, int size = 4)
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            if (!VideoRepository.IsPurchased(PortalId, Msisdn, contentId))
            {
                if (!DataAccess.HasActiveSubscription(PortalId, Msisdn, false, null))
                {
                    return RedirectToAction("Subscribe");
                }

                if (PSession.User.NbCredits > 0)
                {
                    return RedirectToAction("Purchase", new { contentId, ppd = false });
                }

                return RedirectToAction("Purchase", new { contentId, ppd = true });
            }

            ViewBag.ContentId = contentId;
            ViewBag.Title = VideoRepository.GetVideoTitle(contentId, languageCode);
            ViewBag.Resolution = size;
            ViewBag.ImageUrl = VideoRepository.GetImageUrl(contentId);
            // size is cast directly to VideoResolution, so the default 4 picks whichever member
            // has value 4. The second output of GetVideoUrl is discarded.
            ViewBag.VideoUrl = VideoRepository.GetVideoUrl(contentId, (VideoResolution)size, out _);
            // The MIME type is derived from the resolved URL, so it follows whichever file was
            // picked for this resolution.
            ViewBag.MimeType = VideoRepository.GetMimeType(ViewBag.VideoUrl);
            return View();
        }

        /// <summary>
        /// Calls are tracked under the MyAccount type; the language code is fixed to "en" here
        /// rather than read from config.
        /// </summary>
        [LoggingAction(ActionTrackingStatus = ActionTrackingType.MyAccount)]
        public ActionResult MyAccount()
        {
            ViewBag.Msisdn = Msisdn;
            Log.DebugFormat("Getting list of purchased video for msisdn: {0}", Msisdn);
            ViewBag.Contents = VideoRepository.GetPurchasedContents(PortalId, Msisdn, "en");
            return View();
        }

        public ActionResult GetImage(int cid, int type = 1)
        {
            var imagePath = VideoRepository.GetImageSourceUrl(cid, type);
            Log.DebugFormat("Image path: {0}", imagePath);
            // If no source path is found, the browser is redirected to a static banner instead of
            // getting an empty file.
            if (string.IsNullOrWhiteSpace(imagePath))
            {
                return Redirect("/Images/General/VideoPortal/static_banner_1.jpg");
            }

            // The file is always served as image/jpeg, whatever its actual format.
            return File(imagePath, "image/jpeg");
        }

        public ActionResult LandingPull()
        {
            var languageCode = ConfigHelper.GetLanguageCode();
            ViewBag.Contents = VideoRepository.GetVideoContents(PortalId, Msisdn, "D", languageCode, 5);
            return View();
        }

        public ActionResult Test(string folder)
        {
            // Non-local requests get a 404, so the action looks absent from outside.
            if (!Request.IsLocal)
            {
                return new HttpNotFoundResult();
            }

            // The folder is mapped to a physical server path, and that path string is returned as
            // plain text.
            var path = Server.MapPath(folder);
            return Content(path);
        }
    }
}
