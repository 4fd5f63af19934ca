/*
 * Adapts the default subscription workflow to the Eltera carrier, whose own subscription state,
 * read through Charger.GetMIASubscriptionStatus, is checked against the local Subscription row.
 * Before each carrier call, a SubscriberTransaction is added to the store, and it is updated
 * afterwards with the outcome. Unsubscribe cancels at the carrier when needed and then deletes the
 * local row. Resubscribe cancels a suspended carrier subscription, charges anew and reactivates
 * the local row. SMS saving goes to the base with delivery turned off.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Eltera;
using TalvoLio.Workflow.Default;
using log4net;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Workflow.Eltera
{
	public class SubscribePortal : Default.SubscribePortal
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SubscribePortal));

		public SubscribePortal(IWorkflowSetting setting)
			: base(setting)
		{ }

		public override Tuple<SubscribeResult, Subscription, DateTime?> ExecuteSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionMethod method)
		{
			//Subscribe with unsubscribe
			Charger.MiaSubscriptionStatus MIASubscriptionStatus = Charger.GetMIASubscriptionStatus(_portal, msisdn, 0);
			// Any carrier state other than NotSubscribed, suspended ones included, is cancelled at
			// the carrier, and the charger's response is not checked.
			if (MIASubscriptionStatus != Charger.MiaSubscriptionStatus.NotSubscribed)
			{
				log.ErrorFormat("Subscriber [MSISDN:{0}] exist in Eltera system but not in bradedor ping.", msisdn);
				// The unsubscribe transaction is stored first so the carrier call has a persisted
				// record to refer to; it names no local subscription, as there is none.
				var unsubscribeTransaction = CreateUnsubscribeTransaction(_portal, subscription, msisdn);
				DataAccess.Add(unsubscribeTransaction);
				Charger.Unsubscribe(_portal, unsubscribeTransaction);
			}

			// Returns null in every case, so no result or subscription is produced here.
			return null;
		}


		public override UnsubscribeResult Unsubscribe(PortalExtended portal, string msisdn, XElement extraValuesXElem, SubscriptionDeletedMethod method, DateTime cancellationDate, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
		{

			log.DebugFormat("Workflow: Unsubscribe [{0}]", msisdn);

			Charger.MiaSubscriptionStatus MIASubscriptionStatus = Charger.GetMIASubscriptionStatus(portal, msisdn, 0);
			Subscription subscription = DataAccess.GetSubscription(portal.ID, msisdn);

			//Return when not subscribed in bradedor
			if (IsNotSubscribed(subscription, MIASubscriptionStatus, msisdn))
				return UnsubscribeResult.UserIsNotASubscriber;

			// Reaching this line means a local subscription exists. The transaction is added
			// before the carrier call, so it is stored even if that call throws.
			var transaction = CreateUnsubscribeTransaction(portal, subscription, msisdn);
			DataAccess.Add(transaction);

			ChargingResponse response = UnsubscribeFromElteraMIAIfNeeded(portal, transaction, MIASubscriptionStatus);
			// ID "0" means success; any other ID leaves only its description in Remarks. IsPaid is
			// set to 1 and the local row is deleted either way, so UnsubscribedSuccessfully is
			// returned even when the carrier refused.
			if (response.ID != "0")
			{
				transaction.Remarks = response.Description;
			}

			transaction.IsPaid = 1;

			DataAccess.Update(transaction);

			DataAccess.Delete(subscription, method, cancellationDate);

			log.Debug("Workflow Unsubscribe before return UnsubscribedSuccessfully");

			return UnsubscribeResult.UnsubscribedSuccessfully;
		}

		public override Tuple<ResubscribeResult, Subscription, DateTime?> Resubscribe(string msisdn, ISmsMessageManager smsMessageManager, bool desactivateForbidUnsubscribeResubscribeWithinAWeek, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate)
		{
			log.DebugFormat("Workflow Resubscribe msisdn {0}", msisdn);

			Subscription subscription = DataAccess.GetSubscription(_portal.ID, msisdn);

			// Only a stored subscription that is neither Active nor Grace can be resubscribed;
			// otherwise the carrier is never queried.
			if (subscription == null || subscription.Status == (byte)SubscriptionStatus.Active || subscription.Status == (byte)SubscriptionStatus.Grace) //Not subscribe or already subscribe Cannot resubscribed!
			{
				log.DebugFormat("No Subscription or Active Subscription - Cannot Resubscribe- uid[{0}]", msisdn);
				return new Tuple<ResubscribeResult, Subscription, DateTime?>(ResubscribeResult.NoSubscriptionOrActiveSubscription, null, null);
			}

			Charger.MiaSubscriptionStatus MIASubscriptionStatus = Charger.GetMIASubscriptionStatus(_portal, msisdn, 0);
			// The carrier must report SubscribedSuspended. That suspended subscription is then
			// cancelled before a new one is charged, and the cancellation response is not checked.
			if (MIASubscriptionStatus != Charger.MiaSubscriptionStatus.SubscribedSuspended)
			{
				log.ErrorFormat("Subscriber [MSISDN:{0}] is not SubscribedSuspended in Eltera system", msisdn);
				return new Tuple<ResubscribeResult, Subscription, DateTime?>(ResubscribeResult.ChargingError, null, null);
			}

			else
			{
				//unsubscribe from the Eltera system. We havent done charging yet
				var unsubscribeTransaction = CreateUnsubscribeTransaction(_portal, subscription, msisdn);
				DataAccess.Add(unsubscribeTransaction);
				Charger.Unsubscribe(_portal, unsubscribeTransaction);


			}

			var subscriptionStartDate = DateTime.Now;

			// A missing price throws ApplicationException after the carrier cancellation has
			// already been made.
			var portalPriceForSubscribe = DataAccess.GetSubscriptionPriceFirstWeekFree(_portal.ID, subscriptionType, msisdn, false);
			if (portalPriceForSubscribe == null)
			{
				throw new ApplicationException("SubscriptionPrice not defined");
			}

			// This is fixed to false, so every ternary below takes its paid branch: Remarks starts
			// as "Try to Resubscribe", Type is NewSubscription, Charger.Subscribe always runs and
			// the new status is Active.
			bool isFirstWeekFreeToSubscribe = false;

			var initialDescription = isFirstWeekFreeToSubscribe ? "First week free" : "Try to Resubscribe";

			//add transaction
			SubscriberTransaction transaction = new SubscriberTransaction
			{
				SubscriptionTypeID = (byte) SubscriptionType.DailyMicroCharge,
				DateTime = subscriptionStartDate,
				Msisdn = msisdn,
				Amount = portalPriceForSubscribe.Amount,
				IsPaid = 0,
				Type = isFirstWeekFreeToSubscribe ? Convert.ToByte(SubscriberTransactionType.FirstWeekFree) : Convert.ToByte(SubscriberTransactionType.NewSubscription),
				Remarks = initialDescription,
				Currency = portalPriceForSubscribe.Currency,
				PortalID = _portal.ID
			};

			// The transaction is stored with IsPaid 0 before charging, so a failed charge leaves
			// an unpaid row holding the charger's description.
			DataAccess.Add(transaction);

			if (!isFirstWeekFreeToSubscribe)
			{
				ChargingResponse chargingResponse = Charger.Subscribe(_portal, transaction);
				if (chargingResponse.ID != "0")
				{
					// subscription is non-null here, so the handler only records the failure
					// remarks. No Pending subscription is created, and the stored one keeps its
					// old status.
					HandleChargingErrorPendingSubscription(transaction, chargingResponse, _portal.ID, msisdn, subscriptionType, subscriptionMethod, SubscriptionStatus.Pending, subscription, subscriptionDate);
					return new Tuple<ResubscribeResult, Subscription, DateTime?>(ResubscribeResult.ChargingError, subscription, null);
				}
			}

			SubscriptionStatus subscriptionStatus = isFirstWeekFreeToSubscribe ? SubscriptionStatus.Grace : SubscriptionStatus.Active;

			subscription = UpdateSubscription(subscription, subscriptionType, subscriptionStatus);

			transaction.SubscriptionID = subscription.ID;

			var transctionDescription = isFirstWeekFreeToSubscribe ? "First week free" : "Charging Success";

			transaction.Remarks = transctionDescription;

			transaction.IsPaid = 1;

			DataAccess.Update(transaction);

			log.InfoFormat("Workflow: User is now resubscribed [{0}]", msisdn);
			return new Tuple<ResubscribeResult, Subscription, DateTime?>(ResubscribeResult.SubscriptionResubscribed, subscription, null);
		}



		public override Tuple<ChargingResponse, ISms> SaveSmsInDbAndSendMT(IWorkflowSetting portal, ChargingAction chargingAction, string message, string msisdn, decimal amount, XElement extraValuesXElem, int? transactionId, string smsType, string chargingServiceID, bool deliverMessageToUser, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
		{
			log.DebugFormat("Eltera SaveSmsInDbAndSendMT [{0}]", msisdn);
			// Never deliver the messsage in Eltera besause it is a web protal
			return base.SaveSmsInDbAndSendMT(portal, chargingAction, message, msisdn, amount, extraValuesXElem, transactionId, smsType, chargingServiceID, false);
		}

		#region Business logic

		/// <summary>
		/// Writes the charger's description to the transaction. Only when no local subscription
		/// exists does it create a Pending one with zero credits and sign the number up for the
		/// newsletter.
		/// </summary>
		static void HandleChargingErrorPendingSubscription(SubscriberTransaction transaction, ChargingResponse response, int portalId, string msisdn, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, SubscriptionStatus subscriptionStatus, Subscription subscription, DateTime subscriptionDate)
		{
			log.WarnFormat("Charging Error: {0}, Transaction ID: {1}, Response ID: {2}, Msisdn: {3}", response.Description, transaction.TransactionID, response.ID, transaction.Msisdn);

			transaction.Remarks = response.Description;
			DataAccess.Update(transaction);

			if (subscription == null)
			{
				CreateSubscription(transaction.PortalID, transaction.Msisdn, subscriptionType, subscriptionMethod, SubscriptionStatus.Pending, subscriptionDate);

				DataAccess.SubscribeToNewsletter(transaction.PortalID, msisdn);
			}
		}
		#endregion

		#region Unsubscribe
		/// <summary>
		/// Returns true only when there is no local row. A carrier subscription without a local one
		/// is logged as an error but still returns true, so Unsubscribe leaves it at the carrier.
		/// </summary>
		static bool IsNotSubscribed(Subscription subscription, Charger.MiaSubscriptionStatus MIASubscriptionStatus, string msisdn)
		{
			if (subscription != null)
				return false;

			if (MIASubscriptionStatus != Charger.MiaSubscriptionStatus.NotSubscribed)
				log.ErrorFormat("Unsubscribe: User [{0}] does not have subscription in bradedor but has a subscription in Eltera", msisdn);

			log.DebugFormat("Unsubscribe: User [{0}] is already not subscribed In bradedor", msisdn);

			return true;
		}

		static ChargingResponse UnsubscribeFromElteraMIAIfNeeded(PortalExtended portal, SubscriberTransaction transaction, Charger.MiaSubscriptionStatus MIASubscriptionStatus)
		{
			// When the carrier already shows NotSubscribed, a synthetic ID "0" response is
			// returned without a carrier call, and the caller treats it as success.
			if (MIASubscriptionStatus == Charger.MiaSubscriptionStatus.NotSubscribed)
				return new ChargingResponse
				{
					ID = "0",
					Description = "User Already Unsubscribed in Eltera"
				};
			return Charger.Unsubscribe(portal, transaction);
		}
		#endregion

		#region DAL
		static Subscription CreateSubscription(int portalId, string msisdn, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, SubscriptionStatus subscriptionStatus, DateTime subscriptionDate)
		{
			log.Debug("CreateSubscription");
			// Pending subscriptions start with 0 credits, every other status with 1.
			int credits = subscriptionStatus == SubscriptionStatus.Pending ? 0 : 1;

			Subscription subscription = DataAccess.CreateSubscription(portalId, msisdn, credits, subscriptionType, subscriptionMethod, subscriptionStatus, subscriptionDate);

			DataAccess.Add(subscription);
			return subscription;
		}

		static Subscription UpdateSubscription(Subscription subscription, SubscriptionType subscriptionType, SubscriptionStatus subscriptionStatus)
		{
			log.Debug("UpdateSubscription");
			TimeSpan gracePeriod = DataAccess.GetSubscriptionPeriod(subscriptionStatus, subscriptionType);
			subscription.Credits += 1;
			// Expiry is now plus the period for this status and type, cut to midnight by .Date. At
			// 15:30 on day D with a 7-day period, it becomes day D+7 at 00:00.
			subscription.ExpiryDate = DateTime.Now.Add(gracePeriod).Date;
			subscription.LastUpdate = DateTime.Now;
			subscription.Status = (byte)subscriptionStatus;

			DataAccess.Update(subscription);

			return subscription;

		}


		/// <summary>
		/// Builds a zero-amount, unpaid cancellation transaction without storing it, so callers
		/// must Add it. SubscriptionID is null when subscription is null.
		/// </summary>
		static SubscriberTransaction CreateUnsubscribeTransaction(IWorkflowSetting portal, Subscription subscription, string msisdn)
		{
			var subscriberTransaction = new SubscriberTransaction
			{
				SubscriptionID = subscription?.ID,
				SubscriptionTypeID = (byte)SubscriptionType.DailyMicroCharge,
				DateTime = DateTime.Now,
				Amount = 0.0M,
				Currency = portal.Currency,
				Msisdn = msisdn,
				PortalID = portal.ID,
				Type = (byte)SubscriberTransactionType.CancelSubscription,
				Remarks = "User Cancel",
				IsPaid = 0
			};
			return subscriberTransaction;
		}
		#endregion
	}
}
