/*
 * Contract for building the SMS text sent at each subscription and purchase step: subscribe,
 * renewal, unsubscribe, purchase, top-up reminders, TAN codes and login. Each method returns the
 * finished message string. Implementations are created by SmsMessageManagerFactory from the
 * portal's configured type name through a parameterless constructor.
 */
using System;
using System.Net.Http;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow
{
    public interface ISmsMessageManager
    {
        string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType);
        string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal, IPrice price, string msisdn);
        string GetSubscribedAsPendingWhenErrorHappenMessage(IWorkflowSetting portal);
        string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn);
        /// <summary>
        /// Takes both the cancellation date and the earliest allowed date, so the text can state
        /// when resubscribing becomes possible.
        /// </summary>
        string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate);
        string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription);
        string GetUnscribeMessage(IWorkflowSetting portal);
        string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal);
        string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn);
        string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn);
        string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement);
        string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price);
        /// <summary>
        /// subscriptionStatus and messageNum arrive as plain numbers, and this interface sets no
        /// range for either.
        /// </summary>
        string GetMotivateToTopUpNotificationMessage(IWorkflowSetting portal, byte subscriptionStatus, int messageNum);
        string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time);
        string GetWelcomeMessage(IWorkflowSetting portal, string msisdn, byte subscriptionType);
        string GetTanCodeNotificationMessage(IWorkflowSetting portal, string tanCode);
        string GetLoginMessage(IWorkflowSetting portal, string msisdn);
    }
}
