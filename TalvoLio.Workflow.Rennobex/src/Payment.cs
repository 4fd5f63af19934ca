/*
 * Handles a charge-status notification. It validates the parameters and parses the transaction id
 * first. Pay-per-download results then go to the invoice transaction update, or return the charge
 * outcome alone when PGW is false. Other results go to renewal handling when the subscription is
 * more than three days old, and to new-subscription handling otherwise. New subscribers are
 * created through the default portal workflow as weekly Wap subscriptions, and a created
 * subscription with status 1 is moved to 2.
 */
using TalvoLio.Core;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.PaymentGateway.Data;
using Subscription = TalvoLio.Data.Ping.Subscription;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TelcoHelper = TalvoLio.Core.TelcoHelper;
using TalvoLio.Service.Charging.Specific.WapCharging.Rennobex;
using TalvoLio.Workflow.Default;
using log4net;
using System;
using System.Collections.Generic;

namespace TalvoLio.Workflow.Rennobex
{
    public static class Payment
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Payment));
        /// <summary>
        /// Returns false only when validation fails, or for ppd without PGW when the status is not
        /// successful; every other path returns true whatever happens downstream.
        /// </summary>
        public static bool UpdateChargeStatus(string msisdn, string transactionID, string serviceID, string status, string reason, bool ppd, bool PGW, string subscriptionlistid = null)
        {
            string parameters = string.Format("msisdn[{0}] transactionID[{1}] serviceID[{2}] status[{3}] reason[{4}] ppd[{5}] PGW[{6}] subscriptionlistid[{7}]", msisdn, transactionID, serviceID, status, reason, ppd, PGW, subscriptionlistid);
            log.DebugFormat("UpdateChargeStatus {0}", parameters);
            int transactionId = 0;
            if (!CheckParameters(msisdn, transactionID, serviceID, status, reason, parameters, ppd, out transactionId)) return false;
            // The comparison ignores case, so "Successful" also counts; both of the other accepted
            // statuses give false.
            bool isSuccess = status.ToLower() == "successful";
            if (ppd)
            {
                if (PGW)
                {
                    Invoice.CheckTransactionIdAndUpdateTransaction(msisdn, serviceID, status, isSuccess, reason, parameters, transactionId);
                }
                else
                {
                    // No record is updated on this path; the caller gets only the charge outcome.
                    return isSuccess;
                }
            }
            else
            {
                SubscriptionOrRenewUpdate(msisdn, serviceID, status, isSuccess, reason, parameters, transactionId, subscriptionlistid);
            }
            return true;
        }

    

        private static void SubscriptionOrRenewUpdate(string msisdn, string serviceID, string status, bool isSuccess, string reason, string parameters, int transactionId, string subscriptionlistid)
        {
            // Looks up the subscription for portal 399; null means the number has no subscription
            // there.
            Subscription subscription = DataAccess.GetSubscription(399, msisdn);
            // An existing subscriber whose repeat subscription was refused gets neither renewal
            // handling nor the login log.
            if (subscription != null && status == "unsuccessful" && reason == "REPEAT_SUBSCRIPTION_NOT_PERMITTED")
            {
                return;
            }
            // Example: a subscription created five days ago is a renewal, while one created
            // yesterday takes the subscription path, which only logs for an existing record.
            bool isRenew = subscription != null && subscription.CreateDate < DateTime.Now.AddDays(-3);
            if (isRenew)
            {
                RenewHelper.HandleRenewDeliveryNotification(subscription, transactionId, serviceID, status, isSuccess, reason, subscriptionlistid);
            }
            else
            {
                SubscriptionDeliveryNotification(msisdn, transactionId, serviceID, status, isSuccess, reason, subscriptionlistid, subscription);
            }
        }

        private static void SubscriptionDeliveryNotification(string msisdn, int transactionID, string serviceID, string status, bool isSuccess, string reason, string subscriptionlistid, Subscription subscription)
        {
            if (subscription == null)
            {
                // Only a number with no subscription gets a new one, and the charge result picks
                // its hard-coded charging code.
                SubscribeUser(isSuccess, msisdn, reason);
            }
            else
            {
                log.DebugFormat("Subscription already exists, just log in the user[{0}] [{1}] [{2}]", msisdn, isSuccess, reason);
            }
        }

        private static void SubscribeUser(bool isSuccess, string msisdn, string reason)
        {
            // A failed charge is recorded as BalanceNotEnough whatever its cause; the reason text
            // is passed on separately.
            HardCodedChargingCode hardCodedChargingCode = isSuccess ? HardCodedChargingCode.Success : HardCodedChargingCode.BalanceNotEnough;
            var purchaseTuple = Default.SubscribePortal.SubscribeUser(399, msisdn, DateTime.Now, SubscriptionMethod.Wap, "", 
                hardCodedChargingCode, Data.Enums.SubscriptionType.Weekly, reason);
            var subscription = purchaseTuple.Item2;
            // Only a subscription returned with status 1 is moved to 2 and saved; any other status
            // is left as returned.
            if (subscription.Status == 1)
            {
                subscription.Status = 2;
                DataAccess.Update(subscription);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, logging the failing field;
        /// transactionId stays 0 unless the final parse succeeds.
        /// </summary>
        private static bool CheckParameters(string msisdn, string transIdString, string serviceID, string status, string reason, string parameters, bool ppd, out int transactionId)
        {
            transactionId = 0;
            if (String.IsNullOrWhiteSpace(msisdn))
            {
                log.ErrorFormat("Msisdn is null {0}", parameters);
                return false;
            }
            // Example: ppd true requires serviceID "150" and ppd false requires "130", by exact
            // string equality.
            var correctServiceID = ppd ? "150" : "130";
            if (serviceID != correctServiceID)
            {
                log.ErrorFormat("CheckParameters: serviceID incorrect [{0}] should be[{1}] - {2} ppd[{3}]", serviceID, correctServiceID, parameters, ppd);
                return false;
            }
            var statii = new List<string>();
            statii.Add("successful");
            statii.Add("unsuccessful");
            statii.Add("cancelled");
            if (!statii.Contains(status.ToLower()))
            {
                log.ErrorFormat("CheckParameters: status incorrect [{0}] should be[{1}] - {2}", status, statii, parameters);
                return false;
            }
            // A reason is required only for non-successful statuses, and it must map to a meaning
            // other than "Undefined Reason" in the Rennobex reason lookup.
            if (status.ToLower() != "successful" && TelcoHelper.RennobexHelpers.GetReasonMeaning(reason) == "Undefined Reason")
            {
                log.ErrorFormat("CheckParameters: reason incorrect [{0}] {1}", reason, parameters);
                return false;
            }
            if (String.IsNullOrWhiteSpace(transIdString))
            {
                log.ErrorFormat("CheckParameters: transID is null[{0}]", parameters);
                return false;
            }
            // Example: "12345" parses to 12345, while "12a" or a value beyond int range fails
            // here.
            if (!int.TryParse(transIdString, out transactionId))
            {
                log.ErrorFormat("CheckParameters: Cannot convert transactionId to int [{0}] {1}", transIdString, parameters);
                return false;
            }
            return true;
        }
    }
}
