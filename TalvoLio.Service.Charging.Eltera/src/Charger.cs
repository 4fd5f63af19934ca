/*
 * Wraps a SOAP billing client for four operations: looking up a subscriber's status, subscribing,
 * unsubscribing and making a one-off charge. Each public method reads the partner id, credentials
 * and subscription id from the portal settings and app settings. Unless the portal has WAP
 * charging calls switched off, it opens a client in a using block, makes one remote call and turns
 * the reply into a ChargingResponse or a MiaSubscriptionStatus through Helper. No state is shared
 * between calls apart from the static logger and the constants. Subscribe is the only method that
 * retries, and only when the endpoint cannot be reached.
 */
using System;
using System.Configuration;
using System.Threading;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Eltera.ElteraMia;
using log4net;
using SubscriptionResponse = TalvoLio.Service.Charging.Eltera.ElteraMia.SubscriptionResponse;

namespace TalvoLio.Service.Charging.Eltera
{
    public static class Charger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (Charger));
        /// <summary>
        /// While this is false the test branch in ExecuteCharge is never taken. Setting it to true
        /// makes every non-free charge return ID "1" without calling the API.
        /// </summary>
        private const bool HARD_CODED_VALUE = false;
        /// <summary>
        /// Subscribe makes at most this many attempts. With 3, an unreachable endpoint is tried
        /// three times with two waits in between.
        /// </summary>
        private const int MAX_CHARGING_TRY = 3;
        /// <summary>
        /// Pause in milliseconds between Subscribe attempts. Two waits add about 2.4 seconds before
        /// the final exception.
        /// </summary>
        private const int MLSECOND_TO_WAIT_BEFORE_TRY_AGAIN = 1200;

        /// <summary>
        /// The status lookup returns SubscribedActive when the renewal date lies beyond now plus
        /// the day offset and SubscribedSuspended when it does not. NotSubscribed covers both "not
        /// subscribed" and billing failures. The near-renewal case is signalled by
        /// MiaRenewSubscription_StatusUndefined_Exception rather than by a value of this enum.
        /// </summary>
        public enum MiaSubscriptionStatus
        {
            SubscribedActive,
            SubscribedSuspended,
            NotSubscribed,
            UndefinedNeedToRetryLater
        }

        /// <summary>
        /// nbDaysOffset moves the "now" used for the active test by whole days. A positive value
        /// requires the renewal date to lie further in the future before the subscription counts as
        /// active.
        /// </summary>
        public static MiaSubscriptionStatus GetMIASubscriptionStatus(IWorkflowSetting portal, string msisdn,
                                                                     int nbDaysOffset)
        {
            log.Debug("Charger.HasSubscription");
            LogHasSubscriptionRequest(portal, msisdn);

            // With remote calls switched off, the answer comes from local data instead. In this
            // mode the method can only return NotSubscribed or SubscribedActive, never
            // SubscribedSuspended.
            if (portal.IsWapChargingCallDesactivated)
            {
                // for chaos monkey
                if (msisdn == "123456_7")
                    throw new MiaRenewSubscription_StatusUndefined_Exception(msisdn);

                if (!DataAccess.HasActiveSubscription(portal.ID, msisdn, true, null))
                    return MiaSubscriptionStatus.NotSubscribed;

                return MiaSubscriptionStatus.SubscribedActive;
            }

            // GetSubscriber opens and disposes its own client. Any exception it throws, including
            // a failed config parse, reaches the caller unwrapped.
            var response = GetSubscriber(portal, msisdn);
            SubscriptionStatusCode status = Helper.GetStatusCode(response);
            log.InfoFormat("[{0}] - Charger.HasSubscription code[{1}] RenewalDate[{2}]", msisdn, status,
                              response.RenewalDate);
            // ConvertCode only looks at the renewal date for the Success and AlreadySubscribed
            // codes.
            return ConvertCode(status, response, nbDaysOffset, msisdn);
        }

        /// <summary>
        /// Makes a single call with no retry and no request logging. The client is disposed when
        /// the using block ends, even when the call throws.
        /// </summary>
        public static SubscriptionResponse GetSubscriber(IWorkflowSetting portal, string msisdn)
        {
            using (var client = new billingSoapClient())
            {
                return client.GetSubscriber(GetPartnerId(portal),
                                            portal.ChargingApiConfiguration.Username,
                                            portal.ChargingApiConfiguration.Password,
                                            GetSubscriptionId(),
                                            msisdn);
            }
        }

        public static ChargingResponse Subscribe(
            IWorkflowSetting portal,
            SubscriberTransaction transaction)
        {
            // The null check comes before the switched-off check, so a null transaction fails even
            // when remote calls are disabled.
            if (transaction == null) throw new ApplicationException("Subscribe: transaction cannot be null");

            if (portal.IsWapChargingCallDesactivated)
            {
                log.Error("Warning WapChargingCall desactivated. Force ID_SUCCESS ");
                // ID "0" is the success id, as the log line says, so callers proceed as if the
                // subscription worked.
                return new ChargingResponse {ID = "0", Description = "WapChargingCall desactivated - Subscribe"};
            }
            using (var client = new billingSoapClient())
            {
                LogSubscribeRequest(portal, transaction);

                // The counter starts at 1, so the try number in messages reads 1 to
                // MAX_CHARGING_TRY.
                for (int tryOperationCounter = 1; tryOperationCounter <= MAX_CHARGING_TRY; tryOperationCounter++)
                {
                    // Built before the call so the message carries the attempt number. It parses
                    // config ids, so a bad setting throws here, outside the try block, and is not
                    // wrapped.
                    string messageJustInCase = PrepareErrorMessageJustInCase(portal, transaction, tryOperationCounter);
                    try
                    {
                        // The userAgent argument is always sent as null.
                        var subsResponse = client.Subscribe(GetPartnerId(portal),
                                                            portal.ChargingApiConfiguration.Username,
                                                            portal.ChargingApiConfiguration.Password,
                                                            GetSubscriptionId(),
                                                            transaction.Msisdn,
                                                            null);
                        var response = Helper.GetChargingResponse(subsResponse, transaction.Msisdn);
                        return response;
                    }
                    catch (System.ServiceModel.EndpointNotFoundException ex)
                    {
                        // Only a connection failure is retried. Example: attempts 1 and 2 fail,
                        // each is logged and followed by a 1200 ms sleep, then attempt 3 fails and
                        // throws with "TryCharge 3" in the message. The check sits before the log
                        // line, so the last failure is thrown but not logged here.
                        if (tryOperationCounter >= MAX_CHARGING_TRY) throw new ApplicationException(messageJustInCase, ex);
                        log.Error(messageJustInCase, ex);
                        Thread.Sleep(MLSECOND_TO_WAIT_BEFORE_TRY_AGAIN);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, including one thrown while mapping the reply in
                        // Helper, is wrapped and thrown at once without a retry.
                        throw new ApplicationException(messageJustInCase, ex);
                    }
                }
                // Every final iteration either returns or throws, so this line is reached only if
                // the loop bounds are changed.
                throw new NotImplementedException("Should never execute here");
            }
        }

        /// <summary>
        /// The request is logged before the switched-off check. Unlike Subscribe there is no
        /// explicit null check, so a null transaction fails inside the logging helper.
        /// </summary>
        public static ChargingResponse Unsubscribe(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            LogUnSubscribeRequest(portal, transaction);

            if (portal.IsWapChargingCallDesactivated)
            {
                log.Error("Warning WapChargingCall desactivated. Unsubscribe Force ID_SUCCESS ");
                return new ChargingResponse {ID = "0", Description = "WapChargingCall desactivated - Unsubscribe"};
            }

            using (var client = new billingSoapClient())
            {
                try
                {
                    // Makes a single attempt. Any failure, connection errors included, goes to the
                    // catch block below.
                    var unsubscribeResponse = client.Unsubscribe(GetPartnerId(portal),
                                                                 portal.ChargingApiConfiguration.Username,
                                                                 portal.ChargingApiConfiguration.Password,
                                                                 GetSubscriptionId(),
                                                                 transaction.Msisdn);
                    // Computes the status code only for the debug log. The returned response comes
                    // from the separate mapping call below.
                    log.DebugFormat("Charger.Unsubscribe [{0}] GetStatusCode: [{1}]", transaction.Msisdn,
                                       Helper.GetStatusCode(unsubscribeResponse));
                    var response = Helper.GetChargingResponse(unsubscribeResponse, transaction.Msisdn);

                    return response;
                }
                catch (Exception ex)
                {
                    // The message lists the call arguments with the password replaced by "****",
                    // so the wrapped exception can be logged without exposing it.
                    const string exceptionMessage =
                        "Exception was thrown during ElteraMIA Unsubscribe: {0}, {1}, {2}, {3}, {4}";
                    throw new ApplicationException(
                        string.Format(exceptionMessage,
                                      GetPartnerId(portal), portal.ChargingApiConfiguration.Username,
                                      "****", GetSubscriptionId(), transaction.Msisdn),
                        ex);
                }
            }
        }

        /// <summary>
        /// Checks run in this order: the test switch, then a zero price, then the request log, then
        /// the switched-off portal. A free item therefore returns before anything is logged or
        /// sent.
        /// </summary>
        public static ChargingResponse ExecuteCharge(
            IWorkflowSetting portal,
            PreDownloadOrder transaction, string contentName)
        {
            log.Debug("Charger.ExecuteCharge ");

            bool shouldWeForceChargeFailOnlyForTest = HARD_CODED_VALUE;
            if (shouldWeForceChargeFailOnlyForTest)
            {
                log.Error("Warning: Only for test. Must not happen in production");
                return new ChargingResponse {ID = "1", Description = "force failure"};
            }

            // Only an exact zero skips the API. Any other price, negative included, goes on to the
            // charge call.
            if (transaction.Price == 0)
            {
                log.DebugFormat("[{0}] - Charger. Price is 0, API won't be called", transaction.Msisdn);
                return new ChargingResponse {ID = "0", Description = "Price is 0"};
            }

            decimal price = transaction.Price;
            LogExecuteChargeRequest(portal, transaction, contentName, price);

            if (portal.IsWapChargingCallDesactivated)
            {
                log.ErrorFormat("[{0}] - Warning WapChargingCall desactivated. ID_BALANCE_NOT_ENOUGH",
                                   transaction.Msisdn);
                // Returns the same success id "0" used by the other switched-off branches, so the
                // caller treats the charge as made.
                return new ChargingResponse {ID = "0", Description = "WapChargingCall desactivated - ExecuteCharge"};
            }
            using (var client = new billingSoapClient())
            {
                try
                {
                    // The correlation id is a new Guid for each call. The request id setting is
                    // passed as the channel name, the content id as the item id, and the category
                    // and metadata are sent as null.
                    var chargingResponse = client.ExecuteCharge(Guid.NewGuid().ToString(),
                                                                transaction.TransactionID.ToString(),
                                                                GetPartnerId(portal),
                                                                GetPartnerServiceId(portal),
                                                                portal.ChargingApiConfiguration.Username,
                                                                portal.ChargingApiConfiguration.Password,
                                                                portal.ChargingApiConfiguration.RequestId,
                                                                transaction.Msisdn,
                                                                price,
                                                                ConfigurationManager.AppSettings["charge_description"],
                                                                transaction.ContentID,
                                                                contentName,
                                                                null,
                                                                null);
                    log.DebugFormat("Charger.ExecuteCharge after response from client ");
                    // Helper.GetChargingResponse runs twice on the same reply, once for this log
                    // line and once for the return value.
                    log.InfoFormat("Charger.ExecuteCharge after response from client - uid {0} - status: {1}",
                                      transaction.Msisdn,
                                      Helper.GetChargingResponse(chargingResponse, transaction.Msisdn).Description);
                    return Helper.GetChargingResponse(chargingResponse, transaction.Msisdn);
                }
                catch (Exception ex)
                {
                    // Ten placeholders are filled below with the password masked. A fresh Guid
                    // stands in for the correlation id.
                    const string errorMessage =
                        "Exception was thrown during ElteraMIA ExecuteCharge Charging: {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}";

                    throw new ApplicationException(
                        string.Format(errorMessage,
                                      Guid.NewGuid().ToString(),
                                      transaction.TransactionID.ToString(),
                                      GetPartnerId(portal),
                                      GetPartnerServiceId(portal),
                                      portal.ChargingApiConfiguration.Username,
                                      "****",
                                      portal.ChargingApiConfiguration.RequestId,
                                      transaction.Msisdn,
                                      transaction.Price,
                                      ConfigurationManager.AppSettings["charge_description"]),
                        ex);
                }
            }
        }

        /// <summary>
        /// Maps remote status codes to outcomes. Success and AlreadySubscribed go on to the
        /// renewal-date check. NotSubscribed and both billing-failure codes become NotSubscribed,
        /// with billing failures logged as errors. Invalid subscription, invalid partner or login,
        /// and a missing uid raise ApplicationException. Any other code raises
        /// NotSupportedException.
        /// </summary>
        private static MiaSubscriptionStatus ConvertCode(SubscriptionStatusCode code,
                                                         SubscriptionResponse response,
                                                         int nbDaysOffset,
                                                         string msisdn)
        {
            switch (code)
            {
                case SubscriptionStatusCode.Success:
                case SubscriptionStatusCode.AlreadySubscribed:
                    return GetStatusInSuccessAndAlreadySubscribeCase(response, nbDaysOffset, msisdn);
                case SubscriptionStatusCode.NotSubscribed:
                    log.InfoFormat("[{0}] - Mia has subscribe Status: Not Subscribed", msisdn);
                    return MiaSubscriptionStatus.NotSubscribed;
                case SubscriptionStatusCode.BillingFailure:
                case SubscriptionStatusCode.InternalBillingFailure:
                    log.ErrorFormat("[{0}] - Eltera MIA Returns BillingFailure", msisdn);
                    return MiaSubscriptionStatus.NotSubscribed;
                case SubscriptionStatusCode.InvalidSubscription:
                case SubscriptionStatusCode.InvalidPartnerIdAndOrLogin:
                case SubscriptionStatusCode.MissingUID:
                    throw new ApplicationException(
                        string.Format("[{0}] - Unexpected response [{1}] from Eltera MIA charging API.", msisdn, code));
                default:
                    throw new NotSupportedException(
                        string.Format("[{0}] - Not supported response [{1}] from Eltera MIA charging API.", msisdn,
                                      code));
            }
        }

        private static MiaSubscriptionStatus GetStatusInSuccessAndAlreadySubscribeCase(SubscriptionResponse response,
                                                                                       int nbDaysOffset,
                                                                                       string msisdn)
        {
            // The status is undefined when the renewal date minus three hours falls strictly
            // within one minute either side of local now. Example: at 10:00:00 a renewal date of
            // 13:00:30 gives 10:00:30, which is inside the window, so the method throws.
            bool isUndefined = response.RenewalDate.AddHours(-3) > DateTime.Now.AddMinutes(-1) &&
                               response.RenewalDate.AddHours(-3) < DateTime.Now.AddMinutes(1);
            // Example: with offset 1, at 10:00 on day D, a renewal at 09:00 on D+1 is not later
            // than 10:00 on D+1, so the result is SubscribedSuspended. A renewal at 11:00 on D+1
            // gives SubscribedActive.
            bool isActive = (!isUndefined) && response.RenewalDate > DateTime.Now.AddDays(nbDaysOffset);

            if (isUndefined)
            {
                log.WarnFormat(
                    "[{0}] Warning - Mia has subscribe: Success Status: renewdate > now + offset: active [{1}] undefined [{2}] - system running on the same time for this subscription!",
                    msisdn, isActive, isUndefined);
                // The undefined case is reported by throwing, so callers must catch this exception
                // rather than test the return value.
                throw new MiaRenewSubscription_StatusUndefined_Exception(msisdn);
            }

            log.InfoFormat(
                "[{0}] - Mia has subscribe: Success Status: renewdate > now + offset: active [{1}] undefined [{2}]",
                msisdn, isActive, isUndefined);
            if (!isActive) return MiaSubscriptionStatus.SubscribedSuspended;
            return MiaSubscriptionStatus.SubscribedActive;
        }

        /// <summary>
        /// long.Parse throws when ProviderId is missing or not a whole number. Because every log
        /// helper calls this too, a bad value fails before any remote call.
        /// </summary>
        private static long GetPartnerId(IWorkflowSetting portal)
        {
            return long.Parse(portal.ChargingApiConfiguration.ProviderId);
        }

        /// <summary>
        /// Used only by ExecuteCharge and its logging. The same parse failures apply to ServiceId.
        /// </summary>
        private static long GetPartnerServiceId(IWorkflowSetting portal)
        {
            return long.Parse(portal.ChargingApiConfiguration.ServiceId);
        }

        /// <summary>
        /// Reads the subscription_id app setting again on every call. The value is not cached, so a
        /// missing or non-numeric setting throws each time.
        /// </summary>
        private static long GetSubscriptionId()
        {
            return long.Parse(ConfigurationManager.AppSettings["subscription_id"]);
        }

        /// <summary>
        /// The try number fills placeholder {5}, even though it appears first in the text, so it
        /// must remain the last argument.
        /// </summary>
        private static string PrepareErrorMessageJustInCase(IWorkflowSetting portal, SubscriberTransaction transaction,
                                                            int tryNum)
        {
            const string exceptionMessage =
                "TryCharge {5} - Exception was thrown during ElteraMIA Subscribe: {0}, {1}, {2}, {3}, {4}";
            return string.Format(exceptionMessage,
                                 GetPartnerId(portal), portal.ChargingApiConfiguration.Username,
                                 "****", GetSubscriptionId(), transaction.Msisdn,
                                 tryNum);
        }

        /// <summary>
        /// Logs the charge request in two lines with the password masked. The correlation id logged
        /// here is a new Guid, separate from the one sent.
        /// </summary>
        private static void LogExecuteChargeRequest(IWorkflowSetting portal, PreDownloadOrder transaction,
                                                    string contentName, decimal price)
        {
            log.InfoFormat("ElteraMia: " +
                              "Charger.ExecuteCharge correlationId [{0}], partnerTransactionId [{1}], partnerId [{2}], partnerServiceId [{3}], username [{4}], password [{5}], channelName [{6}], uid [{7}], chargeAmount [{8}], chargeDescription [{9}], ",
                              Guid.NewGuid().ToString(), transaction.TransactionID.ToString(),
                              GetPartnerId(portal), GetPartnerServiceId(portal),
                              portal.ChargingApiConfiguration.Username, "****",
                              portal.ChargingApiConfiguration.RequestId, transaction.Msisdn, price,
                              ConfigurationManager.AppSettings["charge_description"]);

            // The category and metadata are written as the text "null" to match the null values
            // sent in the call.
            log.InfoFormat("ExecuteCharge(2) itemId [{0}], itemName [{1}], itemCategory [{2}], itemMetadata [{3}], ",
                              transaction.ContentID, contentName, "null", "null");
        }

        /// <summary>
        /// Called by GetMIASubscriptionStatus before the switched-off check, so config ids are
        /// parsed even when no remote call follows.
        /// </summary>
        private static void LogHasSubscriptionRequest(IWorkflowSetting portal, string msisdn)
        {
            log.InfoFormat(
                "ElteraMia: client.GetSubscriber partnerId [{0}], username [{1}], password [{2}], subscriptionId [{3}], uid [{4}], ",
                GetPartnerId(portal), portal.ChargingApiConfiguration.Username, "****",
                GetSubscriptionId(), msisdn);
        }

        /// <summary>
        /// Called inside the client's using block, once before the retry loop, so it is logged once
        /// however many attempts follow.
        /// </summary>
        private static void LogSubscribeRequest(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            log.InfoFormat("ElteraMia: Charge.Subscribe partnerId [{0}] username [{1}]  password [{2}] subscriptionId [{3}] Msisdn/uid  [{4}]",
                              GetPartnerId(portal),
                              portal.ChargingApiConfiguration.Username, "****",
                              GetSubscriptionId(), transaction.Msisdn);
        }

        /// <summary>
        /// Dereferences transaction.Msisdn, so Unsubscribe needs a non-null transaction even when
        /// remote calls are switched off.
        /// </summary>
        private static void LogUnSubscribeRequest(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            log.InfoFormat("Eltera.Charge.Unsubscribe partnerId [{0}] username [{1}]  password [{2}] subscriptionId [{3}] Msisdn/uid  [{4}]",
                              GetPartnerId(portal), portal.ChargingApiConfiguration.Username,
                              "****", GetSubscriptionId(), transaction.Msisdn);
        }
    }
}
