/*
 * Handles an operator subscription request. The constructor wraps the raw strings in a
 * SubsriptionRequestParams and loads the portal named by the PortalID app setting. HandleMo
 * validates the request, then dispatches on the action digit to subscribe, unsubscribe or restore.
 * Each action has a CHECK mode that only tests whether it could succeed and a REAL mode that
 * changes the subscription through SubscribePortal or the portal's workflow. Every answer is a
 * string from GetResponse: the numeric code, optionally followed by a pipe and text. Any exception
 * inside HandleMo is logged with the masked request and answered as Failed.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.MO.Norrodor;
using log4net;
using System.Text.RegularExpressions;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public class FendalioMoSubscriptionManager : MOMessageManagerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(FendalioMoSubscriptionManager));

        private const int MoSubscribe = 0;

        private const int MoUnsubscribe = 1;

        // Action param: 2 - not used
        private const int MoPending = 2;

        // Action param: 3 - not used
        private const int MoRestore = 3;

        /// <summary>
        /// Both fields are set once in the constructor and read by every validation and action
        /// method. The portal supplies the ID used in data calls and the charging credentials.
        /// </summary>
        private SubsriptionRequestParams reqParams;
        private PortalExtended portal;

        /// <summary>
        /// These codes form the first field of each answer. Ok is 0 and Failed is 1 by enum order;
        /// the others are fixed at 300 to 302.
        /// </summary>
        public enum ResponseCode : int
        {
            [Description("Success.")]
            Ok,

            [Description("Failed.")]
            Failed,

            [Description("Invalid parameters.")]
            BadRequest = 300,

            [Description("Invalid username/password or ip address")]
            Unauthorized = 301,

            [Description("Server is busy")]
            InternalServerError = 302
        }

        /// <summary>
        /// PortalID is read with int.Parse, so a missing or non-numeric setting makes the
        /// constructor throw, outside the error handling in HandleMo. The param argument becomes
        /// the request's Action.
        /// </summary>
        public FendalioMoSubscriptionManager(string username, string password, string serviceId, string msisdn, string chargeTime,
            string param, string mode, string amount, string command, string ipAddress)
        {
            Log.Debug("FendalioMoSubscriptionManager constructor");
            reqParams = new SubsriptionRequestParams(username, password, serviceId, msisdn, chargeTime, param, mode, amount, command, ipAddress);
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);

            portal = DataAccess.GetPortal(portalId);
        }

        public string HandleMo()
        {
            Log.Debug("FendalioMoSubscriptionManager.HandleMO");
            try
            {
                // Validate input params
                var code = ValidateParameters();
                // A failed check answers with its bare code, for example "300" for a missing field
                // or "301" for wrong credentials.
                if (code != ResponseCode.Ok)
                {
                    Log.Debug("Parameters validation failed");
                    return GetResponse(code);
                }
                Log.Debug("Parameters validated. Continue to execute action.");

                // Continue processing
                return ExecuteAction();
            }
            catch (Exception ex)
            {
                // This also catches an Amount too large for int. Such an Amount gets past the
                // FormatException check in ValidateParameters, but int.Parse throws
                // OverflowException, so the request gets "1".
                Log.ErrorFormat("An exception was thrown when processing MO message.{0} Exception string: {1}", reqParams, ex);
                return GetResponse(ResponseCode.Failed);
            }
        }

        private string ExecuteAction()
        {
            // Validation has already limited Action to a single digit from 0 to 3, so this parse
            // does not fail here.
            var action = int.Parse(reqParams.Action);
            Log.DebugFormat("FendalioMoSubscriptionManager.ExecuteAction [{0}] Amount[{1}]", action, reqParams.Amount);

            switch (action)
            {
                case MoSubscribe:
                    // A subscribe request with Amount 0 is treated as a restore of an existing
                    // subscription rather than a new one. For example, action 0 with amount 0 goes
                    // to RestoreSubscription, while action 0 with amount 5 goes to Subscribe.
                    if (Convert.ToInt32(reqParams.Amount) == 0)
                    {
                        Log.DebugFormat("Restore subscription[{0}]", reqParams.Msisdn);
                        return RestoreSubscription();
                    }
                    Log.DebugFormat("Create new subscription[{0}]", reqParams.Msisdn);
                    return Subscribe();
                case MoUnsubscribe:
                    return Unsubscribe();
                // Actions 2 and 3 pass validation, but they only log an error and fall through to
                // the BadRequest answer "300" below.
                case MoPending:
                    Log.ErrorFormat("Service called with unused parameter [ param:{0} ]", action);
                    break;
                case MoRestore:
                    Log.ErrorFormat("Service called with unused parameter [ param:{0} ]", action);
                    break;
            }
            var result = GetResponse(ResponseCode.BadRequest);
            Log.DebugFormat("FendalioMoSubscriptionManager - Action result: {0}", result);
            return result;
        }

        private string Subscribe()
        {
            // Mode is compared case-sensitively with the constants. Validation has already
            // rejected any value other than CHECK or REAL.
            if (reqParams.Mode == RequestMode.Check)
            {
                return GetResponse(SubscribeCheck());
            }
            return SubscribeReal();
        }

        private ResponseCode SubscribeCheck()
        {
            Log.Debug("FendalioMoSubscriptionManager.SubscribeCheck");
            var subscription = DataAccess.GetSubscription(portal.ID, reqParams.Msisdn);

            // A subscription in any non-active status does not stop a new one. Only an active
            // subscription or a blocked msisdn answers Failed.
            if (subscription != null && subscription.Status == (int)SubscriptionStatus.Active)
            {
                Log.DebugFormat("User already subscribed: {0} on {1}", reqParams.Msisdn, portal.ID);
                return ResponseCode.Failed;
            }

            if (DataAccess.IsMsisdnBlocked(portal.ID, reqParams.Msisdn))
            {
                Log.DebugFormat("Msisdn blocked: {0}", reqParams.Msisdn);
                return ResponseCode.Failed;
            }
            return ResponseCode.Ok;
        }

        private string SubscribeReal()
        {
            Log.DebugFormat("FendalioMoSubscriptionManager.Subscribe [ Msisdn:{0} Portal:{1}]", reqParams.Msisdn, portal.ID);
            // Item1 of the returned tuple carries the outcome. Any outcome not listed below
            // becomes Failed with "Unknown error", for example "1|Unknown error".
            var result = SubscribePortal.SubscribeUser(portal.ID, reqParams.Msisdn, DateTime.Now, SubscriptionMethod.Ussd);
            switch (result.Item1)
            {
                case SubscribeResult.SubscriptionCreated:
                    return GetResponse(ResponseCode.Ok, "Subscribe successfully");
                case SubscribeResult.AlreadySubscribed:
                    return GetResponse(ResponseCode.Failed, "User already subscribed");
                case SubscribeResult.BlockedMsisdn:
                    return GetResponse(ResponseCode.Failed, "Msisdn is banned");
                default:
                    return GetResponse(ResponseCode.Failed, "Unknown error");
            }
        }

        private string Unsubscribe()
        {
            if (reqParams.Mode == RequestMode.Check)
            {
                return GetResponse(UnsubscribeCheck());
            }

            return UnsubscribeReal(reqParams.Msisdn, portal.ID);
        }

        private ResponseCode UnsubscribeCheck()
        {
            Log.Debug("FendalioMoSubscriptionManager.UnsubscribeCheck");

            // The check passes for any kind of subscription, not only an active one.
            if (!DataAccess.HasAnyKindOfSubscription(portal.ID, reqParams.Msisdn))
            {
                Log.DebugFormat("[UnsubscribeCheck] Subscription not found [Msisdn: {0}, Portal: {1}]", reqParams.Msisdn, portal.ID);
                return ResponseCode.Failed;
            }
            return ResponseCode.Ok;
        }

        /// <summary>
        /// The method is static because it takes the msisdn and portal ID as arguments instead of
        /// reading the instance fields.
        /// </summary>
        private static string UnsubscribeReal(string msisdn, int portalId)
        {
            Log.DebugFormat("FendalioMoSubscriptionManager.Unsubscribe [Msisdn:{0} Portal:{1}]", msisdn, portalId);
            var result = SubscribePortal.UnSubscribe(portalId, msisdn, DateTime.Now, SubscriptionDeletedMethod.USSD);
            switch (result)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                    return GetResponse(ResponseCode.Ok, "Unsubscribe successfully");
                case UnsubscribeResult.UserIsNotASubscriber:
                    return GetResponse(ResponseCode.Failed, "User is not subscribed");
                default:
                    return GetResponse(ResponseCode.Failed, "Unknown error");
            }
        }

        private string RestoreSubscription()
        {
            Log.Debug("FendalioMoSubscriptionManager.RestoreSubscription");

            if (reqParams.Mode == RequestMode.Check)
            {
                return RestoreSubscriptionCheck();
            }

            // The restore goes through the workflow built for this portal, not through
            // SubscribePortal as the other REAL actions do.
            var workflow = WorkflowFactory.Create(portal);

            var result = workflow.SubscribePortalMachine.RestoreSubscription(reqParams.Msisdn, portal.ID, DateTime.Now);
            switch (result)
            {
                case Workflow.Enum.RestoreSubscriptionResult.SubscriptionRestored:
                    return GetResponse(ResponseCode.Ok, "Subscription restored");
                case Workflow.Enum.RestoreSubscriptionResult.MsisdnIsBanned:
                    return GetResponse(ResponseCode.Failed, "Msisdn is banned");
                case Workflow.Enum.RestoreSubscriptionResult.SubscriptionExpired:
                    return GetResponse(ResponseCode.Failed, "Cannot restore expired subscription");
                default:
                    return GetResponse(ResponseCode.Failed, "Failed to restore subscription");
            }
        }

        /// <summary>
        /// Always answers "0", because a restore in CHECK mode tests no subscription state.
        /// </summary>
        private string RestoreSubscriptionCheck()
        {
            return GetResponse(ResponseCode.Ok);
        }

        /// <summary>
        /// The order decides which code is returned: empty fields, mode, action and formats are
        /// checked before credentials, so a malformed request with wrong credentials answers 300,
        /// not 301. Mode and action are matched exactly, so "check" in lower case or an action of
        /// "03" is rejected.
        /// </summary>
        private ResponseCode ValidateParameters()
        {
            Log.Debug("FendalioMoSubscriptionManager.ValidateParameters");
            
            // Check empty params
            if (string.IsNullOrEmpty(reqParams.Username) ||
                string.IsNullOrEmpty(reqParams.Password) ||
                string.IsNullOrEmpty(reqParams.ServiceId) ||
                string.IsNullOrEmpty(reqParams.Msisdn) ||
                string.IsNullOrEmpty(reqParams.ChargeTime) ||
                string.IsNullOrEmpty(reqParams.Action) || 
                string.IsNullOrEmpty(reqParams.Mode) ||
                string.IsNullOrEmpty(reqParams.Amount))
            {
                return ResponseCode.BadRequest;
            }

            // Check mode param
            if (!Regex.IsMatch(reqParams.Mode, string.Format("^({0}|{1})$", RequestMode.Check, RequestMode.Real)))
            {
                return ResponseCode.BadRequest;
            }

            // Check action param
            if (!Regex.IsMatch(reqParams.Action, @"^[0-3]$"))
            {
                return ResponseCode.BadRequest;
            }

            // Check invalid formatted params
            try
            {
                // The parsed values are discarded. The calls only prove that ChargeTime has the
                // fourteen-digit layout and that Amount is an integer, which ExecuteAction relies
                // on later.
                DateTime.ParseExact(reqParams.ChargeTime, "yyyyMMddHHmmss", null);
                int.Parse(reqParams.Amount);
            }
            catch (FormatException)
            {
                return ResponseCode.BadRequest;
            }

            // Check auth params
            if (!reqParams.Username.Equals(portal.ChargingApiConfiguration.Username, StringComparison.OrdinalIgnoreCase))
            {
                return ResponseCode.Unauthorized;
            }

            if (!reqParams.Password.Equals(portal.ChargingApiConfiguration.Password, StringComparison.Ordinal))
            {
                return ResponseCode.Unauthorized;
            }

            return ResponseCode.Ok;
        }

        /// <summary>
        /// Returns the integer code alone, or the code and description joined by a pipe. For
        /// example, (Failed, "Msisdn is banned") gives "1|Msisdn is banned" and (BadRequest) gives
        /// "300". An empty description is treated like null.
        /// </summary>
        private static string GetResponse(ResponseCode code, string description = null)
        {
            if (!string.IsNullOrEmpty(description))
            {
                return string.Format("{0}|{1}", (int)code, description);
            }

            return string.Format("{0}", (int)code);
        }
    }
}
