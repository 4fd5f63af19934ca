/*
 * Renders the notification page for a numeric code and turns the code into a message string. Most
 * codes map straight to resource strings. The balance code first tries portal-specific text from
 * the database, and the banned code inserts a support address from configuration. Redirects such
 * as BrasaroController's arrive here with the code in the query.
 */
using System;
using System.Globalization;
using System.Web.Configuration;
using System.Web.Mvc;
using log4net;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Web.Helpers;

namespace TalvoLio.Web.Rest.Controllers
{
    public class NotificationController : ControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(NotificationController));

        /// <summary>
        /// Both values default to -1 when absent, and status is only logged. Any integer casts to
        /// NotificationCode, and values without a case, including -1, give an empty message.
        /// </summary>
        public ActionResult Index(int code = -1, int status = -1)
        {
            log.InfoFormat("NotificationController code [{0}] status [{1}]", code, status);

            ViewBag.NotificationCode = code;
            ViewBag.NotificationMessage = GetNotificationMessage((NotificationCode)code);

            return View();
        }

        private string GetNotificationMessage(NotificationCode code)
        {
            switch (code)
            {
                case NotificationCode.PurchaseWait:
                    return Resources.Strings.Purchase_Notification;
                case NotificationCode.SubscribeWait:
                    return Resources.Strings.Notification_Subscribe;
                case NotificationCode.SubscribedForLessThanAWeek:
                    return Resources.Strings.Subscribe_ResubscribeWithAWeek;
                case NotificationCode.SubscribedForLessThan15Days:
                    return Resources.Strings.Subscribe_ResubscribeWith15Days;
                case NotificationCode.BalanceNotEnoughPendingNotAllowed:
                    {
                        // Looks up text by PortalId, route template, key and the neutral culture
                        // name of the current culture, such as "en" for en-US. Null or empty text
                        // falls back to the resource string.
                        var text = DataAccess.GetText(PortalId, "{controller}/{action}/{id}", "SubscribeBalanceNotEnough", CultureHelper.GetNeutralCultureName(CultureInfo.CurrentCulture), true);
                        if (string.IsNullOrEmpty(text))
                        {
                            return Resources.Strings.Subscribe_BalanceNotEnoughSubNotCreated;
                        }

                        return text;
                    }
                case NotificationCode.MsisdnBanned:
                    // Uses the SupportEmail setting when it is configured, otherwise the built-in
                    // default address.
                    var supportEmail = WebConfigurationManager.AppSettings["SupportEmail"] ?? "support@portal.example";
                    return string.Format(Resources.Strings.Notification_MsisdnBanned, supportEmail);
                case NotificationCode.AwaitingUserConfirmation:
                    return Resources.Strings.Notification_WaitingUserConfirmation;
                case NotificationCode.LoginMessageSent:
                    return Resources.Strings.Notification_LoginMessageSent;
                case NotificationCode.ProcessingTransaction:
                    return Resources.Strings.Notification_ProcessingTransaction;
                case NotificationCode.RegistrationCompleted:
                    return Resources.Strings.Notification_RegistrationCompleted;
                case NotificationCode.NewSubscriptionDisabled:
                    return Resources.Strings.Notification_NewSubscriptionDisabled;
                case NotificationCode.CannotSubscribeIphoneUser:
                    return Resources.Strings.Notification_CannotSubscribeIphoneUser;
                default:
                    return string.Empty;
            }
        }
    }
}
