/*
 * Implements ISmsMessageManager with fixed placeholder texts. Each method ignores its arguments
 * and returns a constant, so callers get the same text whatever the portal, price, MSISDN,
 * subscription or dates.
 */
using System;
using TalvoLio.Workflow.Models;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Dummy {
	public class SmsMessageManager : ISmsMessageManager {
		/// <summary>
		/// The text is the same for every subscriptionType value and time.
		/// </summary>
		public string GetSubscribeMessage( IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType ) {
			return "Dummy subscribe message.";
		}

		public string GetUnableToSubscribeWithInsufficientBalanceMessage( IWorkflowSetting portal, IPrice price, string msisdn ) {
			return "Dummy insufficient balance message.";
		}

		public string GetSubscribedAsPendingWhenErrorHappenMessage( IWorkflowSetting portal ) {
			return "Dummy UnableToSubscribeBecauseOfError message.";
		}

		public string GetAlreadySubscribedMessage( IWorkflowSetting portal, string msisdn ) {
			return "Dummy already subscribed message.";
		}

		/// <summary>
		/// Neither date is put into the text, so the message does not say when resubscribing
		/// becomes possible.
		/// </summary>
		public string GetCannotResubscribeForAShortPeriodMessage( IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate ) {
			return "Dummy connot resubscribe in a short period message.";
		}

		public string GetPreStopMessage( IWorkflowSetting portal, ISubscription subscription ) {
			return "Dummy pre-stop message.";
		}

		public string GetUnscribeMessage( IWorkflowSetting portal ) {
			return "Dummy unsubscribe message.";
		}

		public string GetAlreadyNotSubscribedMessage( IWorkflowSetting portal ) {
			return "Dummy already not subscribed message.";
		}

		public string GetPurchaseMessage( string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn ) {
			return "Dummy purchase message.";
		}

		public string GetPurchaseWithCreditsMessage( string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn ) {
			return "Dummy purchase with credit message.";
		}

		/// <summary>
		/// The subscription, price and creditIncrement do not appear, so every renewal gets
		/// identical text.
		/// </summary>
		public string GetSubscriptionRenewalMessage( IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement ) {
			return "Dummy message";
		}

		/// <summary>
		/// This method returns null rather than placeholder text, unlike the others here, so a
		/// caller that uses the result as message text gets no text.
		/// </summary>
		public string GetSubscriptionNotificationMessage( IWorkflowSetting portal, IPrice price ) {
			return null;
		}

		public string GetMotivateToTopUpNotificationMessage( IWorkflowSetting portal, byte subscriptionStatus, int messageNum ) {
			return "Dummy Motivate to TopUp message.";
		}

		public string GetSubscriptionRegisterMessage( IWorkflowSetting portal, string msisdn, DateTime time ) {
			return "Dummy Register message.";
		}

		public string GetWelcomeMessage( IWorkflowSetting portal, string msisdn, byte subscriptionType ) {
			return "Dummy Welcome message.";
		}

		/// <summary>
		/// The tanCode argument is not put into the returned text.
		/// </summary>
		public string GetTanCodeNotificationMessage( IWorkflowSetting portal, string tanCode ) {
			return "Dummy TanCode message.";
		}
		/// <summary>
		/// The MSISDN is not included, so every login gets the same text.
		/// </summary>
		public string GetLoginMessage(IWorkflowSetting portal, string msisdn) {
			return "Dummy Login message"; 
		}
	}
}
