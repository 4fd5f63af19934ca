/*
 * Handles the visitor's REST subscribe (Post) and unsubscribe (Delete) requests, branching on the
 * PortalId, Msisdn, USession and Request members inherited from RestControllerBase. Each request
 * first runs guards, then either returns a URL for the client to follow or subscribes or
 * unsubscribes directly through SubscribePortal or a portal workflow. ConvertSubscribeResult maps
 * the subscribe outcome to an HTTP response. For portals 388 and 390, unsubscription takes two
 * calls: a call without a cprequestid query value gets a confirmation URL from UserConfirmHelper,
 * and a later call carrying cprequestid is checked with IsConfirmed before anything is changed.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Service.Charging.Velrania;
using TalvoLio.Service.Charging.Specific.WapCharging;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class SubscriptionController : RestControllerBase
    {
        /// <summary>
        /// One logger, shared by every controller instance.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscriptionController));

        /// <summary>
        /// Successful responses carry PortalId, and may also carry contentId and a urlRequest for
        /// the client to open. contentId defaults to -1 and is only echoed back, never used to
        /// decide anything.
        /// </summary>
        public HttpResponseMessage Post(string uid, int contentId = -1)
        {
            Log.DebugFormat("SubscriptionController - uid[{0}]", uid);
            // The recall check runs before the uid check, so portals 19, 393 and 390 can send a
            // recall redirect even when uid is empty or "Guest".
            if (PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                //recall
                var needToRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (needToRecall)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new {PortalId, urlRequest = "/recall"});
                }
            }
            // An empty or "Guest" uid is allowed only on portals 387, 399 and 400, which carry on
            // with uid as given. For example, a "Guest" request on portal 19 gets 403
            // CanNotSubscribeWithWifiConnection. Any other uid must equal Msisdn.
            if (string.IsNullOrEmpty(uid) || uid == "Guest")
            {
                if (PortalId != 387 && PortalId != 399 && PortalId != 400)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "CanNotSubscribeWithWifiConnection");
                }
            }
            else if (uid != Msisdn)
            {
                return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "UidIsNotTheVisitor");
            }
            Log.DebugFormat("SubscriptionController - uid[{0}] - after check msisdn", uid);
            // An existing subscription is rejected before the portal is loaded from the data
            // layer.
            if (USession.IsSubscribed)
            {
                Log.DebugFormat("SubscriptionAlreadyExists - uid[{0}]", uid);
                return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "SubscriptionAlreadyExists");
            }
            var portal = DataAccess.GetPortal(PortalId);
            // When the portal's block flag is set, every branch below returns 500
            // SubscribeTemporarilyBlocked, including branches that would only have returned a URL.
            if (portal.BlockBuyAndSubscribeActions.Value)
            {
                Log.DebugFormat("SubscribeTemporarilyBlocked - uid[{0}]", uid);
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError,
                    string.Format("SubscribeTemporarilyBlocked"));
            }

            // Each case returns. Portals not listed here go on to the 384 logging step and the
            // direct subscription at the end.
            switch(PortalId)
            {
                case 19:
                    // A missing or blank ACTIVE_UPRO_CONFIRM counts as false. A value that
                    // Convert.ToBoolean cannot parse throws FormatException.
                    var sendSubscribeMt = ConfigurationManager.AppSettings["ACTIVE_UPRO_CONFIRM"];
                    var sendSubscribeMtConfig = !string.IsNullOrWhiteSpace(sendSubscribeMt) && Convert.ToBoolean(sendSubscribeMt);
                    if (sendSubscribeMtConfig)
                    {
                        // With the setting on, the client is sent to the confirmation page with
                        // cf=false, and no subscription is made in this call.
                        const string urlRequest = "/subscribe/subscribe?cf=false";
                        Log.InfoFormat("msisdn[{0}] urlRequest[{1}]", uid, urlRequest);
                        return Request.CreateResponse(HttpStatusCode.OK, new {PortalId, urlRequest});
                    }
                    // Only Item1 of the returned tuple, the SubscribeResult, is used. The
                    // subscription is stamped with the server's local time.
                    var subscribeResult1 = SubscribePortal.SubscribeUser(PortalId, uid, DateTime.Now, SubscriptionMethod.Wap, "");
                    Log.DebugFormat("Subscribe result {0} [ Portal:{1} Msisdn:{2} ]", subscribeResult1.Item1, PortalId, uid);
                    Log.Debug("Exiting SubscriptionController");
                    return ConvertSubscribeResult(subscribeResult1.Item1, uid, contentId, PortalId);

                case 387:
                    //get url only
                    var redirectUrl = Helpers.TransactionHelper.GetRedirectSubscribeUrl(portal);
                    if (string.IsNullOrEmpty(redirectUrl))
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "GeneralError");
                    }
                    // Created (201) is used for external redirect URLs, while the relative paths
                    // below use OK (200).
                    return Request.CreateResponse(HttpStatusCode.Created, new {contentId, PortalId, urlRequest = redirectUrl});

                case 388:
                case 395:
                    // Portals 388 and 395 only receive a relative path; no charging call is made.
                    var urlRequest1 = "/subscribe/subscribe";
                    return Request.CreateResponse(HttpStatusCode.OK, new {PortalId, urlRequest = urlRequest1});

                case 390:
                case 393:
                    // Same as above, but with cf=true.
                    var urlRequest2 = "/subscribe/subscribe?cf=true";
                    return Request.CreateResponse(HttpStatusCode.OK, new {PortalId, urlRequest = urlRequest2});

                case 399:
                    // The URL is built from Msisdn, not uid, so a guest uid on portal 399 does not
                    // reach the charging service.
                    var requestUrl = RennobexWapChargingService.GetUrlToSubscribe(Msisdn);
                    Log.InfoFormat("Redirect to url: [{0}]", requestUrl);
                    if (string.IsNullOrEmpty(requestUrl))
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "GeneralError");
                    }
                    return Request.CreateResponse(HttpStatusCode.Created, new {contentId, PortalId, urlRequest = requestUrl});

                case 331:
                case 354:
                case 400:
                case 410:
                case 427:
                    // Unlike the IsNullOrEmpty checks above, a whitespace-only URL also counts as
                    // missing here.
                    var url = SubscribePortal.GetRedirectUrl(ChargingAction.Subscription, PortalId, Msisdn);
                    if (string.IsNullOrWhiteSpace(url))
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "GeneralError");
                    }
                    return Request.CreateResponse(HttpStatusCode.Created, new {contentId, PortalId, urlRequest = url});
            }
            // Portal 384 stores an Upro confirmation request before subscribing. The cpCode is
            // portal.CpCode, then a twelve-digit yyyyMMddHHmm timestamp, then
            // MelveLioHelper.GetCurrentXxxCode.
            if (PortalId == 384)
            {
                //Log mt Upro
                var cpCode = string.Format("{0}{1}{2}", portal.CpCode, DateTime.Now.ToString("yyyyMMddHHmm"), MelveLioHelper.GetCurrentXxxCode);
                var uproConfirm = new UproConfirm();
                uproConfirm.UproAddUserConfirmRequestInDb(portal, "REGISTER", "-1", 20000, cpCode, "Subcribe/Subscribe", Msisdn);
            }

            // This is the direct subscription path for 384 and for any portal not handled in the
            // switch.
            var subscribeResult = SubscribePortal.SubscribeUser(PortalId, uid, DateTime.Now, SubscriptionMethod.Wap, "");
            Log.DebugFormat("Subscribe result {0} [ Portal:{1} Msisdn:{2} ]", subscribeResult.Item1, PortalId, uid);
            Log.Debug("Exiting SubscriptionController");
            return ConvertSubscribeResult(subscribeResult.Item1, uid, contentId, PortalId);
        }

        /// <summary>
        /// The same 403 SubscriptionNotFound is returned when uid differs from Msisdn and when the
        /// portal holds no subscription of any kind for uid.
        /// </summary>
        public HttpResponseMessage Delete(string uid)
        {
            Log.DebugFormat("SubscriptionController - Delete subcription / Unsubscribe");
            if (uid != Msisdn || !DataAccess.HasAnyKindOfSubscription(PortalId, uid))
            {
                return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "SubscriptionNotFound");
            }

            PortalExtended portal = DataAccess.GetPortal(PortalId);
            string activeMps = ConfigurationManager.AppSettings["ActiveMPS"];
            // The ActiveMPS setting defaults to false when blank or missing, and it only changes
            // the behaviour of portal 19.
            var activeLoadBalancedUnsub = !string.IsNullOrWhiteSpace(activeMps) && Convert.ToBoolean(activeMps); //default false
            // Portals 387 and 393 always, and portal 19 when ActiveMPS is true, get an unsubscribe
            // URL built from the portal and uid. Nothing is removed in this call.
            if (PortalId == 387 || PortalId == 393 || (PortalId == 19 && activeLoadBalancedUnsub == true))
            {
                var redirectLoadBlancedUrl = Helpers.TransactionHelper.GetRedirectUnsubscribeUrl(portal, uid);
                Log.DebugFormat("Unsub url[{0}]", redirectLoadBlancedUrl);
                if (string.IsNullOrEmpty(redirectLoadBlancedUrl))
                {
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "GeneralError");
                }
                return Request.CreateResponse(HttpStatusCode.OK, new {PortalId, urlRequest = redirectLoadBlancedUrl});
            }

            // First call: the Velrania confirmation URL is returned. Follow-up call with
            // cprequestid: the confirmation is verified and acted on.
            if (PortalId == 390)
            {
                var userConfirmHelper = new UserConfirmHelper(PortalId);
                HttpResponseMessage response;
                if (IsRequestVelraniaToGetUserConfirm(userConfirmHelper, ChargingAction.Unsubscription, out response))
                {
                    return response;
                }
                return ReceivedUserConfirmResultAndDoBusiness(userConfirmHelper, ChargingAction.Unsubscription);
            }
            // Same two-step flow as portal 390, but the confirmation request goes through
            // IsRequestVinaToGetUserConfirm.
            if (PortalId == 388)
            {
                Log.DebugFormat("delete subcription,portal Id:{0}", PortalId);
                var userConfirmHelper = new UserConfirmHelper(PortalId);
                HttpResponseMessage response;
                if (IsRequestVinaToGetUserConfirm(userConfirmHelper, ChargingAction.Unsubscription, out response))
                {
                    return response;
                }
                Log.DebugFormat("Call ReceivedUserConfirmResultAndDoBusiness,portal Id:{0}, action: {1}", PortalId, ChargingAction.Unsubscription);
                return ReceivedUserConfirmResultAndDoBusiness(userConfirmHelper, ChargingAction.Unsubscription);
            }
            // Portal 395 is sent to an unsubscribe URL from SubscribePortal via RedirectToCydevo.
            if (PortalId == 395)
            {
                Log.DebugFormat("delete subcription,portal Id:{0}", PortalId);
                return RedirectToCydevo(ChargingAction.Unsubscription);
            }

            // Remaining portals are unsubscribed directly by the workflow built for the portal.
            // Only GeneralError counts as failure; every other UnsubscribeResult gives 200.
            var workflow = WorkflowFactory.Create(portal);
            var unSubscribeResult = workflow.SubscribePortalMachine.Unsubscribe(portal, uid, null, SubscriptionDeletedMethod.Portal, DateTime.Now);
            if (unSubscribeResult == UnsubscribeResult.GeneralError)
            {
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "GeneralError");
            }
            return Request.CreateResponse(HttpStatusCode.OK, new {PortalId});
        }

        /// <summary>
        /// AlreadySubscribed maps to 412. The four charging or balance failures map to 500, with
        /// the enum name as the message. BlockedMsisdn maps to 200 with a notification path. Every
        /// other result, success included, maps to 201 with contentId and PortalId.
        /// </summary>
        private HttpResponseMessage ConvertSubscribeResult(SubscribeResult subscribeResult, string msisdn, int contentId = -1, int portalId = -1)
        {
            switch(subscribeResult)
            {
                case SubscribeResult.AlreadySubscribed:
                    Log.DebugFormat("AlreadySubscribed - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.PreconditionFailed, "SubscriptionAlreadyExists");

                case SubscribeResult.SubscribedForLessThanAWeek:
                    Log.DebugFormat("SubscribedForLessThanAWeek - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "SubscribedForLessThanAWeek");

                case SubscribeResult.ChargingError:
                    Log.DebugFormat("Subscribe ChargingError - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "ChargingError");

                case SubscribeResult.SubscriptionCreatedButBalanceNotEnough:
                    Log.DebugFormat("Subscribe Balance not enough - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "SubscriptionCreatedButBalanceNotEnough");

                case SubscribeResult.BalanceNotEnoughPendingNotAllowed:
                    Log.DebugFormat("Balance not enough, pending not allowed - msisdn[{0}]", msisdn);
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "BalanceNotEnoughPendingNotAllowed");
                case SubscribeResult.BlockedMsisdn:
                    // A blocked number gets 200 rather than an error, so the client navigates to
                    // the notification path with code 7.
                    return Request.CreateResponse(HttpStatusCode.OK, new { PortalId = PortalId, urlRequest = "/Notification?code=" + 7 });
                default:
                    return Request.CreateResponse(HttpStatusCode.Created, new {contentId, PortalId});
            }
        }

        #region 388
        /// <summary>
        /// With no cprequestid in the query, this asks VelraniaChargingRequest for a confirmation
        /// URL, puts it in an OK response and returns true. With cprequestid present, it returns
        /// false with a null response so the caller moves on to
        /// ReceivedUserConfirmResultAndDoBusiness. The return path given to the request depends on
        /// the action, and the generated request id is discarded.
        /// </summary>
        protected bool IsRequestVelraniaToGetUserConfirm(UserConfirmHelper objUserConfirmObj, ChargingAction chargingAction, out HttpResponseMessage subscribe)
        {
            string cpRequestId = MelveLioHelper.GetQueryString(Request, "cprequestid");
            if (string.IsNullOrWhiteSpace(cpRequestId))
            {
                var relurlRequest = "/Subscribe/Subscribe";
                if (chargingAction == ChargingAction.Unsubscription)
                {
                    relurlRequest = "/Subscribe/Unsubscribe";
                }
                string outputCpRequestId;
                var redirectUrl = objUserConfirmObj.VelraniaChargingRequest("00001","8e Sub", 10000, chargingAction, relurlRequest, out outputCpRequestId, Msisdn);
                subscribe = Request.CreateResponse(HttpStatusCode.OK, new { PortalId, urlRequest = redirectUrl });
                return true;
            }
            else
            {
                subscribe = null;
                return false;
            }
        }

        /// <summary>
        /// Same contract as the Velrania variant, but it calls CydevoChargingRequest. When Msisdn
        /// is blank, the number is taken from the uid query value instead.
        /// </summary>
        protected bool IsRequestVinaToGetUserConfirm(UserConfirmHelper objUserConfirmObj, ChargingAction chargingAction, out HttpResponseMessage subscribe)
        {
            string msisdn = Msisdn;
            if (string.IsNullOrWhiteSpace(msisdn))
            {
                msisdn = MelveLioHelper.GetQueryString(Request, "uid");
            }
            string cpRequestId = MelveLioHelper.GetQueryString(Request, "cprequestid");
            if (string.IsNullOrWhiteSpace(cpRequestId))
            {
                var relurlRequest = "/Subscribe/Subscribe";
                if (chargingAction == ChargingAction.Unsubscription)
                {
                    relurlRequest = "/Subscribe/Unsubscribe";
                }
                Log.DebugFormat("Starting ChargingRequest msisdn [{0}]", msisdn);
                string outputCpRequestId;
                var redirectUrl = objUserConfirmObj.CydevoChargingRequest("00001", "8e Sub", 10000, chargingAction, relurlRequest, out outputCpRequestId, msisdn);
                Log.DebugFormat(redirectUrl);
                subscribe = Request.CreateResponse(HttpStatusCode.OK, new { PortalId, urlRequest = redirectUrl });
                return true;
            }
            else
            {
                subscribe = null;
                return false;
            }
        }

        /// <summary>
        /// IsConfirmed looks up the confirmation by cprequestid. The request is accepted only if
        /// the lookup succeeds and the returned mobile number, once trimmed, equals Msisdn;
        /// otherwise it returns 500 "User hadn't confirmed". The charging result code in
        /// resultString then decides the outcome for the requested action.
        /// </summary>
        private HttpResponseMessage ReceivedUserConfirmResultAndDoBusiness(UserConfirmHelper userConfirmHelper, ChargingAction chargingAction, int contentId = -1)
        {
            var cpRequestId = MelveLioHelper.GetQueryString(Request, "cprequestid");
            var userConfirmMethodName = Request.GetQueryNameValuePairs();
            var resultString = string.Empty;
            string mobileNumber;
            string chargingContext;
            decimal? chargingAmount;
            DateTime? confirmTime;
            string transId;
            string clientIp;
            if (!userConfirmHelper.IsConfirmed(cpRequestId, out resultString, out mobileNumber, out chargingContext, out chargingAmount, out confirmTime, out transId, out clientIp)
                || Msisdn != mobileNumber.Trim())
            {
                Log.Debug("User hadn't confirmed");
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "User hadn't confirmed");
            }
            // A missing or blank HasActivedConfirmation counts as false.
            var enabled = ConfigurationManager.AppSettings["HasActivedConfirmation"];
            var hasActivedConfirmation = !string.IsNullOrWhiteSpace(enabled) && Convert.ToBoolean(enabled);
            switch(chargingAction)
            {
                case ChargingAction.Subscription:
                    // 0.ToString("G") is "0", so success is the string "0". The subscription is
                    // dated with the confirmation time, not with the current time.
                    if (resultString == 0.ToString("G"))
                    {
                        var subscribeResult =
                            SubscribePortal.SubscribeUser(PortalId, mobileNumber, confirmTime.Value, SubscriptionMethod.Wap, "");
                        return ConvertSubscribeResult(subscribeResult.Item1, mobileNumber, contentId, PortalId);
                    }
                    // Code 401 always returns a page path. For example, with the setting on, the
                    // body is "/confirmation/alertresult?code=401"; with it off, the body is
                    // "/Notification/401".
                    if ((resultString == 401.ToString("G")))
                    {
                        if (hasActivedConfirmation)
                        {
                            // These responses carry the path as a bare string body, not the
                            // {PortalId, urlRequest} object used elsewhere.
                            return Request.CreateResponse(HttpStatusCode.OK, "/confirmation/alertresult?code=" + resultString);
                        }
                        return Request.CreateResponse(HttpStatusCode.OK, "/Notification/" + resultString);
                    }
                    if (hasActivedConfirmation)
                    {
                        return Request.CreateResponse(HttpStatusCode.OK, "/confirmation/alertresult?code=" + resultString);
                    }
                    // Any other code becomes a Velrania error message. A non-numeric resultString
                    // makes Convert.ToInt32 throw FormatException.
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError,
                        ErrorController.GetVelraniaMessage(Convert.ToInt32(resultString)));

                case ChargingAction.Unsubscription:
                    if (resultString == 0.ToString("G"))
                    {
                        // Unsubscription runs only after a confirmed "0" result, dated with the
                        // confirmation time.
                        var unSubscribeResult = SubscribePortal.UnSubscribe(PortalId, mobileNumber, confirmTime.Value, SubscriptionDeletedMethod.Portal);
                        if (unSubscribeResult == UnsubscribeResult.GeneralError)
                        {
                            Log.DebugFormat("Can't unsub: cprequestid[{0}] mobile[{1}] confirmTime[{2}] ", cpRequestId, mobileNumber, confirmTime);
                        }
                        // The thank-you path is returned even when unsubscription reports
                        // GeneralError; that case is only logged.
                        return Request.CreateResponse(HttpStatusCode.OK, "/MyAccount/UnsubscribeThankYouPage");
                    }
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError,
                        ErrorController.GetVelraniaMessage(Convert.ToInt32(resultString)));

                // Any action other than subscribe or unsubscribe is answered with the Velrania
                // message for the result code.
                default:
                    Log.Debug("Error: Out of business");
                    return Request.CreateErrorResponse(HttpStatusCode.InternalServerError,
                        ErrorController.GetVelraniaMessage(Convert.ToInt32(resultString)));
            }
        }

        /// <summary>
        /// Asks SubscribePortal for the redirect URL for the given action. It returns 201 with
        /// PortalId and the URL, or 500 "Failed to redirect user." when the URL is blank.
        /// </summary>
        private HttpResponseMessage RedirectToCydevo(ChargingAction action)
        {
            var url = SubscribePortal.GetRedirectUrl(action, PortalId, Msisdn);
            Log.DebugFormat("Redirect to Cydevo [ URL: {0} ]", url);
            if (string.IsNullOrWhiteSpace(url))
            {
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "Failed to redirect user.");
            }
            return Request.CreateResponse(HttpStatusCode.Created, new {PortalId, urlRequest = url});
        }
        #endregion
    }
}
