/*
 * Turns an integer error code and an optional description into a message for the error view. Index
 * casts the code to ErrorCode and asks GetErrorMessage for text. On portal 390, GetErrorMessage
 * first tries the GetVelraniaMessage table and then falls back to a switch over ErrorCode. Any
 * code without a match yields an empty string, and in that case a non-empty desc is shown instead.
 * PSession and PortalId come from ControllerBase, and PSession carries the session state that the
 * layout-failure redirect reads and writes.
 */
using System;
using System.Web.Mvc;
using log4net;
using TalvoLio.Data.Enums;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// Controller which provides the ability to display a series of generic error messages accross the site
    /// Also parses through the given Error Codes and returns a readable string
    /// </summary>
    public class ErrorController : ControllerBase
    {
        /// <summary>
        /// One static logger shared by every request handled by this controller.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(ErrorController));

        /// <summary>
        /// Index world, controller to display all sorts of error messages accross the app
        /// </summary>
        /// <param name="code">Error code interger corresponding to a string resource file of error messages.</param>
        /// <param name="desc">A message that is spesifically added to the error message</param>
        /// <returns>Generated Index.cshtml to display the error passed to it in the generated page.</returns>
        public ActionResult Index(int code = -1, string desc = "") 
        {
            Log.DebugFormat("ErrorController code [{0}]", code);

            ViewBag.ErrorCode = code;
            // Casting an int to ErrorCode never fails, even for values the enum does not define.
            // Such values reach the default branch and produce an empty message.
            ViewBag.ErrorMessage = GetErrorMessage((ErrorCode)code);
           
            // desc is used only as a fallback. For example, a code with no matching case plus desc
            // "Timeout" displays "Timeout", but a mapped code always keeps its resource text and
            // ignores desc.
            if (ViewBag.ErrorMessage == "" && desc != "")
            {
                ViewBag.ErrorMessage = desc;
            }

            // The redirect returns before View(), so the ViewBag values set above are never
            // rendered for this case. Setting Msisdn to "Guest" first means a later call with the
            // same code in this session skips this branch and shows the error page.
            if (string.IsNullOrEmpty(PSession.Msisdn) && code == (int)ErrorCode.FailedToReadLayoutFromDb)
            {
                PSession.Msisdn = "Guest";
                return RedirectToAction("Index", "Home");
            }
            
            return View();
        }

        private string GetErrorMessage(ErrorCode code)
        {
            // On portal 390 the Velrania codes share the numeric space with ErrorCode. A code
            // found in that table, such as 1 giving Res_NotFoundMsisdn, overrides the ErrorCode
            // mapping. A blank or whitespace result falls through to the switch.
            if(PortalId == 390)
            {
                var velraniaMessage = GetVelraniaMessage((int)code);
                if (!string.IsNullOrWhiteSpace(velraniaMessage))
                    return velraniaMessage;
            }
            switch (code)
            {
                // Some distinct codes deliberately share one resource: InvalidMsisdn and
                // InvalidMsisdnVelrania both map to Error1, and MsisdnMustNotBeNull and
                // Msisdn4000Null both map to Error_1003.
                case ErrorCode.InvalidMsisdn:
                    return Resources.Strings.Error1;
                case ErrorCode.InvalidMsisdnVelrania:
                    return Resources.Strings.Error1;
                case ErrorCode.FailedToFetchOnboardingHandset:
                    return Resources.Strings.Error_1000;
                case ErrorCode.IPAddressBlocked:
                    return Resources.Strings.Error_1001;
                case ErrorCode.ReditectLogic:
                    return Resources.Strings.Error_1002;
                case ErrorCode.MsisdnMustNotBeNull:
                    return Resources.Strings.Error_1003;
                case ErrorCode.Msisdn4000Null:
                    return Resources.Strings.Error_1003;
                case ErrorCode.FailedToReadLayoutFromDb:
                    return Resources.Strings.Error_2223;
                case ErrorCode.ServiceNameNotRecognized:
                    return Resources.Strings.Error4010;
                case ErrorCode.UserSubscriptionExceededMaxAttempts:
                    return Resources.Strings.Error_4461;
                case ErrorCode.InternalAppError:
                    return Resources.Strings.Error_5002;
                case ErrorCode.SubscriptionIssue:
                    return Resources.Strings.Error_5577;
                case ErrorCode.SubscriptionFailed:
                    return Resources.Strings.Error_FailedToSubscribe;
                case ErrorCode.CockiesNotSupportedyBrowser:
                    return Resources.Strings.Error_6001;
                case ErrorCode.CookiesNotEnabled:
                    return Resources.Strings.Error_6002;
                case ErrorCode.InvalidUrl:
                    return Resources.Strings.Error_7000;
                case ErrorCode.DownloadFailedNotPaidYet:
                    return Resources.Strings.Error_8000;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Public and static, so it can be called without a controller instance. It maps raw
        /// integers directly, and 0 returns the success resource, so on portal 390 code 0 yields
        /// that text rather than an ErrorCode lookup.
        /// </summary>
        public static string GetVelraniaMessage(int code)
        {
            switch (code)
            {
                case 0:
                    return Resources.Velrania.Res_SuccessCode;

                case 1:
                    return Resources.Velrania.Res_NotFoundMsisdn;

                case 2:
                    return Resources.Velrania.Res_NotFoundPackageRequest;

                case 3:
                    return Resources.Velrania.Res_SubscribeFailBCofMsisdnHasSubscribed;

                case 4:
                    return Resources.Velrania.Res_UnsubscribeFailBCofMsisdnWasntExist;

                case 100:
                    return Resources.Velrania.Res_CantGetMsisdn;

                case 202:
                    return Resources.Velrania.Res_CantDebit;

                case 400:
                    return Resources.Velrania.Res_CantSubcribeWithin15Days;

                case 401:
                    return Resources.Velrania.Res_BalanceNotEnough;

                case 402:
                    return Resources.Velrania.Res_MsisdnNotRegisteredForDebit;

                case 403:
                    return Resources.Velrania.Res_MsisdnNotExist;

                case 404:
                    return Resources.Velrania.Res_MsisdnNotAvailable;

                case 405:
                    return Resources.Velrania.Res_MsisdnOwnerChanged;

                case 409:
                    return Resources.Velrania.Res_SubscriptionTwoWayBlocked;

                case 440:
                    return Resources.Velrania.Res_GeneralErrorCode;

                case 501:
                    return Resources.Velrania.Res_MsisdnNotRegistered;
            }
            // Codes not listed above return empty, which GetErrorMessage reads as "no Velrania
            // message" and then tries the ErrorCode switch.
            return string.Empty;
        }
    }
}
