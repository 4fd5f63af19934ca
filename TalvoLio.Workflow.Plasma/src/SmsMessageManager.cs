/*
 * Builds the SMS texts for this portal from resource templates. Subscribe and renewal texts share
 * one path. It builds a login link of the form portal URL/Login/msisdn/signature and shortens it,
 * picks a push-point figure from the subscriber's payment history, and chooses an unsubscribe hint
 * by subscription type. The whole formatted text is then URL-encoded. Purchase texts carry reward
 * points derived from the price, and the content title is cut to at most 30 characters.
 */
using System;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Workflow.Default;
using log4net;
using System.Configuration;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Plasma
{
	class SmsMessageManager : SmsMessageManagerBase
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(SmsMessageManager));

		/// <summary>
		/// Maximum title length kept in purchase texts. A 35-character title becomes its first 30
		/// characters, trimmed, plus "...", while a title of 30 characters or fewer passes
		/// unchanged.
		/// </summary>
		private byte GAME_LENGTH = 30;

		public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
		{
			string loginUrl = GetPortalLoginUrl(portal, msisdn, time);
			log.DebugFormat("Login url: {0}", loginUrl);
			
			var pointReward = GetPushPoint(portal.ID, msisdn);
			log.DebugFormat("Point reward: {0}", pointReward);

			// The whole formatted text is URL-encoded here, unlike the other texts of this class,
			// so callers receive an already encoded string.
			return HttpUtility.UrlEncode(string.Format(Resource.Sms_SubscribeMessage, loginUrl, pointReward, GetUnregMessage(subscriptionType)));
		}
		
		public override string GetUnscribeMessage(IWorkflowSetting portal)
		{
			return Resource.Sms_UnsubscribeMessage;
		}
		
		public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string downloadUrl)
		{
			// The price is cast to int before the point lookup, so any fractional part of the
			// amount is dropped first.
			var points	= PointReward.GetPointByTransactionPrice((int)price.Amount);
			if (contentTitle.Length > GAME_LENGTH)
			{
				contentTitle = contentTitle.Substring(0, GAME_LENGTH).Trim() + "...";
			}
			return string.Format(Resource.Sms_PurchaseMessage, points, contentTitle, downloadUrl);
		}
		
		public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, Data.Models.ISubscription subscription, IPrice price, int creditIncrement)
		{
			// Renewal reuses the subscribe text, taking the msisdn, creation date and subscription
			// type from the stored subscription.
			return GetSubscribeMessage(price, portal, subscription.Msisdn, subscription.CreateDate, subscription.SubspType);
		}
		
		public override string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time)
		{
			string url = GetPortalLoginUrl(portal, msisdn, time);
			return string.Format(Resource.Sms_RegisterMessage, url);
		}

		private string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn, DateTime time)
		{
			string signature = GetSignature(msisdn, time);
			string loginPageUrl = string.Format(@"{0}/Login/{1}/{2}", portal.Url, msisdn, signature);
			log.DebugFormat("Login Url: {0}", loginPageUrl);
			// The full login path is logged before shortening; the form that UrlRetriever returns
			// is what goes into the SMS.
			return UrlRetriever.GetShortenedUrl(portal, loginPageUrl);
		}

		private string GetSignature(string msisdn, DateTime time)
		{
			// The signature is the hex MD5 of the msisdn followed by the SignKey app setting. It
			// depends only on those two values, so one msisdn always gets the same login path.
			var plainText = msisdn + ConfigurationManager.AppSettings["SignKey"];
			return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(plainText), false);
		}
		
		private string GetUnregMessage(byte subsType)
		{
			// Only the two subscription-type bytes listed here add an unsubscribe hint; any other
			// type leaves that slot of the subscribe text empty.
			switch (subsType)
			{
				case 0x65: return Resource.Sms_UnsubscribeCommandIndosat;
				case 0x64: return Resource.Sms_UnsubscribeCommandXL;
				default: return string.Empty;
			}
		}
		
		private int GetPushPoint(int portalId, string msisdn) 
		{
			// Returns 10 points when no subscription exists yet or it has no paid transaction. It
			// returns 2 once at least one paid transaction is counted.
			var sub = DataAccess.GetSubscription(portalId, msisdn);
			if (sub == null)
			{
				log.DebugFormat("Subscription not found yet [msisdn: {0} point:{1}]", msisdn, 10);
				return 10;
			}

			var hasPaidBefore = DataAccess.GetPaidSubscriberTransactionCount(sub) > 0;
			if (!hasPaidBefore) {
				return 10;
			}

			return 2;
		}
		
	}
}
