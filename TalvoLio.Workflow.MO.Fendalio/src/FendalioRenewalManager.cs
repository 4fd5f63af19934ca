/*
 * Processes an operator renewal notice for one subscriber. The constructor loads the portal named
 * in the request. HandleMo validates the request with the ValidateParameters extension and runs
 * ExecuteAction only when the validation code equals Ok. In CHECK mode the answer only reports
 * whether the msisdn has an unblocked subscription. In REAL mode the ChargingStatus digit chooses
 * between the base class's charge-failed handling and its renewal-succeeded handling, timed at the
 * request's ChargeTime.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using log4net;
using TalvoLio.Workflow.MO.Norrodor;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public class FendalioRenewalManager:MOMessageManagerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(FendalioRenewalManager));

        private RenewalRequestParams reqParams;
        private PortalExtended portal;

        public FendalioRenewalManager(RenewalRequestParams reqParams)
        {
            this.reqParams = reqParams;
            portal = DataAccess.GetPortal(reqParams.PortalId);
        }

        public ChargingResponse HandleMo()
        {
            var response = reqParams.ValidateParameters(portal);
            if (!response.ID.Equals(((int)ResponseCode.Ok).ToString()))
            {
                return response;
            }

            response = ExecuteAction(portal, reqParams);
            return response;
        }

        private ChargingResponse ExecuteAction(PortalExtended portal, RenewalRequestParams reqParams)
        {
            ChargingResponse response;

            try
            {
                response = Check();
                // Check runs in both modes, but only CHECK mode returns its result; REAL mode
                // continues with the lookups below.
                if (reqParams.Mode == RequestMode.Check)
                {
                    return response;
                }

                var subscription = DataAccess.GetSubscription(portal.ID, reqParams.Msisdn);
                if (subscription == null)
                {
                    return MO.Extensions.ConvertToChargingResponse(ResponseCode.NoContent);
                }
                // ChargeTime has already passed ParseExact during validation, so this parse gives
                // the renewal time without a format error.
                var renewalTime = DateTime.ParseExact(reqParams.ChargeTime, "yyyyMMddHHmmss", null);
                var subscriptionType = Data.DAPortal.GetNewSubscriberSubscriptionType(portal.ID, reqParams.Msisdn);
                var subscriptionPriceFirstWeekFree = DataAccess.GetSubscriptionPriceFirstWeekFree(portal.ID, subscriptionType, reqParams.Msisdn, Common.Settings.FirstWeekFree);

                var action = int.Parse(reqParams.ChargingStatus);
                switch (action)
                {
                    // ChargingStatus 1 means the charge failed. A non-null response from the
                    // pending handler is returned; a null one falls through to the method's final
                    // return of null.
                    case (int)RenewalAction.ChargeFailed:
                        response = PendingExecuteAction(portal, reqParams.Msisdn, subscription, subscriptionPriceFirstWeekFree, string.Empty, renewalTime);

                        if (response != null)
                        {
                            return response;
                        }

                        break;
                    case (int)RenewalAction.ChargeSuccess:
                        // ChargingStatus 0 means the charge succeeded.
                        return RenewalSuccessedExecuteAction(portal, subscription, subscriptionPriceFirstWeekFree, 2, false, renewalTime);
                    default:
                        return MO.Extensions.ConvertToChargingResponse(ResponseCode.BadRequest);
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the data calls, is logged at debug level and
                // answered as NoContent.
                Log.DebugFormat("Exception thrown (FendalioRenewalManager.ExecuteAction: {0}", e);
                return MO.Extensions.ConvertToChargingResponse(ResponseCode.NoContent);
            }

            return null;
        }

        private ChargingResponse Check()
        {
            var hasSubscription = DataAccess.HasAnyKindOfSubscription(portal.ID, reqParams.Msisdn);
            var isBlocked = DataAccess.IsMsisdnBlocked(portal.ID, reqParams.Msisdn);

            // A msisdn with no subscription of any kind, or a blocked one, gets NoContent. Only a
            // msisdn that has a subscription and is not blocked gets Ok.
            if (!hasSubscription || isBlocked)
            {
                return MO.Extensions.ConvertToChargingResponse(ResponseCode.NoContent);
            }

            return MO.Extensions.ConvertToChargingResponse(ResponseCode.Ok);
        }
    }
}
