/*
 * Handles incoming SMS requests for one portal: it reads the sender, text and carrier from the
 * query string, logs the message, and routes it by its leading keyword to subscribe, unsubscribe
 * or purchase handling. The purchase path either creates a new download transaction or marks an
 * existing one as paid, depending on whether the text carries a transaction id. Both purchase
 * paths build a shortened download link and reply with a price-bearing message. Every path returns
 * plain text to the caller through CreateResponse.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.SP;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;

using log4net;

namespace TalvoLio.Workflow.MO.SOLVEDEX
{
	public class MOReceiver : IMOReceiver
	{
		static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

		/// <summary>
		/// Portal settings supplied at construction; the id and short code are stamped on saved SMS
		/// records, and the settings pick the message manager and workflow.
		/// </summary>
		protected IWorkflowSetting _portal;

		public MOReceiver(IWorkflowSetting setting)
		{
			_portal = setting;
		}

		#region IMOReceiver Members

		public ActionResult MO(HttpRequestBase request)
		{
			var receiveId = request.QueryString["receive_id"];
			var msisdn = request.QueryString["msisdn"];
			var originalMsg = request.QueryString["sms"];
			// Keywords are matched against the lowercased copy, so the check ignores case, while
			// the log and the saved record keep the text as sent.
			var message = originalMsg.ToLower();
			var carrier = request.QueryString["operator"];

			Log.DebugFormat("MO received [msisdn: {0}, receive_id: {1}, message: {2}, carrier: {3}]", msisdn, receiveId, originalMsg, carrier);
			// The carrier is stored in the record's extra-values field; the MO has no transaction
			// yet, so that id is null.
			SaveSms("MO", msisdn, null, originalMsg, carrier, true);

			if (Regex.IsMatch(message, "^reg galaxy"))
			{
				return Subscribe(msisdn, carrier);
			}

			// "unreg galaxy" does not start with "reg galaxy", so checking subscribe first cannot
			// capture unsubscribe requests.
			if (Regex.IsMatch(message, "^unreg galaxy"))
			{
				return Unsubscribe(msisdn);
			}
			
			if (Regex.IsMatch(message, "^boboiboy"))
			{
				return Purchase(msisdn, message);
			}

			Log.ErrorFormat("Invalid keyword [msisdn:{0} message:{1}]", msisdn, message);
			return CreateResponse("Keyword yg kamu masukkan salah.");
		}

		public void Debug(HttpRequestBase request)
		{
		}

		public void Error(HttpRequestBase request, Exception e)
		{
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds an SMS record timestamped with local time, persists it through Log(), and returns
		/// it.
		/// </summary>
		private ISms SaveSms(string messageType, string msisdn, int? transactionId, string message, string extraValues, bool? isDelivered)
		{
			var sms = new Sm
            {
                Msisdn = msisdn,
                TransactionID = transactionId,
                PortalID = _portal.ID,
                ShortCode = _portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = messageType,
                IsDelivered = isDelivered,
                ExtraValues = extraValues
            };

			sms.Log();

			return sms;
		}

		private ActionResult Subscribe(string msisdn, string carrier)
		{
			// Subscribes through the short-code SMS method using the 5k charging template, with an
			// empty trailing argument.
			SubscribePortal.SubscribeUser(_portal.ID, msisdn, DateTime.Now, SubscriptionMethod.ShortCodeSms, carrier, HardCodedChargingCode.Template5k, SubscriptionType.NotDefined,"");
			ISmsMessageManager smsMessageManager = SmsMessageManagerFactory.Create(_portal);
			string reply = smsMessageManager.GetSubscriptionRegisterMessage(_portal, msisdn, DateTime.Now);
			Log.DebugFormat("Reply message: {0}", reply);
			return CreateResponse(reply);
		}

		private ActionResult Unsubscribe(string msisdn)
		{
			SubscribePortal.UnSubscribe(_portal.ID, msisdn, DateTime.Now, SubscriptionDeletedMethod.MOMessage, HardCodedChargingCode.Template5k);

			// get back subscription status message
			ISmsMessageManager smsMessageManager = SmsMessageManagerFactory.Create(_portal);
			string reply = smsMessageManager.GetUnscribeMessage(_portal);
			return CreateResponse(reply);
		}

		private ActionResult Purchase(string msisdn, string message)
		{
			// Example: "boboiboy5 20552 77" yields keyword "boboiboy5", contentId "20552" and
			// transactionId "77". The digit groups may match empty text, and \w+ takes the digits
			// glued to the keyword, so "boboiboy5" stays whole.
			Match m = Regex.Match(message, @"^(?<keyword>\w+)\s*(?<contentId>\d*)\s*(?<transactionId>\d*)");
			if (m.Length == 0)
			{
				Log.InfoFormat("Invalid content-id [message: {0}]", message);

				return CreateResponse("Keyword yg kamu masukkan salah.");
			}

			var keyword = m.Groups["keyword"].ToString();
			// Unlisted keywords such as plain "boboiboy" price at 0 and fall back to the default
			// content id.
			var price = GetPrice(keyword);
			int contentId = ParseUtils.ToInt(m.Groups["contentId"]);
			if (contentId == 0)
			{
				contentId = GetDefaultContentId(keyword);
			}
			int transactionId = ParseUtils.ToInt(m.Groups["transactionId"]);

			Log.DebugFormat("price:{0} contentId:{1} transactionId:{2}", price, contentId, transactionId);

			// A zero transaction id starts a new purchase, while a non-zero one settles an
			// existing order.
			if (transactionId == 0)
			{
				return CreateTransaction(msisdn, contentId, price);
			}

			return UpdateTransaction(msisdn, transactionId);
		}

		private ActionResult CreateTransaction(string msisdn, int contentId, int paidPrice)
		{
			// Every purchase is made against this one fixed handset id; if the content has no
			// mapping for it, the request ends before any transaction is created.
			const int Samsung_I9100 = 38230;
			Handset handset = DataAccess.GetHandset(Samsung_I9100);
			string gameName = DataAccess.GetGameName(contentId, "en");
			HandsetGmeCtntMap handsetMap = DataAccess.GetGameHandsetMap(contentId, Samsung_I9100);
			if (handsetMap == null)
			{
				Log.WarnFormat("Handset {0} is not supported by {1}", Samsung_I9100, gameName);

				return CreateResponse("Handset not supported");
			}

			IWorkflow workflow = WorkflowFactory.Create(_portal);
			// The purchase uses the 10k charging template and the current request's client
			// address.
			int? transactionId = workflow.PurchaseGameMachine.Purchase(contentId, msisdn, handset, handsetMap.ID,
				HttpContext.Current.Request.UserHostAddress, true, HardCodedChargingCode.Template10k);

			if (!transactionId.HasValue)
			{
				Log.Debug("Transaction failed");
				return CreateResponse("Transaksi pembelian gagal. Untuk bantuan, hubungi CS:02100000000");
			}

			var transaction = DataAccess.GetDownloadTransaction(transactionId.Value);

			// build the download url
			string downloadUrl = GetDownloadUrl(transaction);

			ISmsMessageManager smsMessageManager = SmsMessageManagerFactory.Create(_portal);
			string gameNameTrans =
				DataAccess.GetGameName(transaction.ContentID,
				               System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));
			// The reply shows the stored price with 10% added, e.g. 5000 becomes 5500.
			var price = new Price { Amount = transaction.Price * 1.1M, Currency = transaction.Currency };
			string reply = smsMessageManager.GetPurchaseMessage(gameNameTrans, price, null, downloadUrl);
			Log.DebugFormat("Reply message: {0}", reply);

			return CreateResponse(reply);
		}

		private ActionResult UpdateTransaction(string msisdn, int transactionId)
		{
			// Looks up the order by both portal id and transaction id, then stores it as paid
			// under the sender's number before any reward is given.
			var transaction = DataAccess.GetDownloadTransaction(_portal.ID, transactionId);
			transaction.IsPaid = true;
			transaction.Msisdn = msisdn;
			DataAccess.Update(transaction);

			// give rewards to the user
			PaidDownloadReward rewardUser = new PaidDownloadReward(_portal.ID, msisdn, transactionId);
			// The reward runs only after the paid state has been saved.
			rewardUser.Execute();

			ISmsMessageManager smsMessageManager = SmsMessageManagerFactory.Create(_portal);
			string gameName =
				DataAccess.GetGameName(transaction.ContentID,
				               System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));

			var price = new Price { Amount = transaction.Price * 1.1M, Currency = transaction.Currency };
			string reply = smsMessageManager.GetPurchaseMessage(gameName,
				price, null, GetDownloadUrl(transaction));

			Log.DebugFormat("Reply message: {0}", reply);

			return CreateResponse(reply);
		}

		/// <summary>
		/// Builds the query string with content, transaction, msisdn (as uid) and handset, then
		/// appends it to the RootUrl app setting's /Download/Check path. The full URL is passed to
		/// the portal's shortener and only the short form is returned.
		/// </summary>
		private string GetDownloadUrl(PreDownloadOrder transaction)
		{
			// build the download url
			NameValueCollection nv = new NameValueCollection();
			nv.Add("contentId", transaction.ContentID.ToString());
			nv.Add("transactionId", transaction.TransactionID.ToString());
			nv.Add("uid", transaction.Msisdn);
			nv.Add("handsetId", transaction.HandsetID.ToString());
			string queryString = nv.ToQueryString();
			string rootUrl = WebConfigurationManager.AppSettings["RootUrl"];
			string downloadUrl = string.Format("{0}/Download/Check?{1}", rootUrl, queryString);

			// shorten the url
			string shortUrl = UrlRetriever.GetShortenedUrl(_portal, downloadUrl);

			return shortUrl;
		}

		/// <summary>
		/// Maps each keyword to a price in which the number is scaled by 1100, e.g. boboiboy8 gives
		/// 8800. Unknown codes return 0.
		/// </summary>
		private static int GetPrice(string priceCode)
		{
			switch(priceCode)
			{
				case "boboiboy1":
					return 1100;
				case "boboiboy2":
					return 2200;
				case "boboiboy3":
					return 3300;
				case "boboiboy5":
					return 5500;
				case "boboiboy8":
					return 8800;
				case "boboiboy10":
					return 11000;
				case "boboiboy15":
					return 16500;
				default:
					return 0;
			}

		}

		/// <summary>
		/// Unknown keywords get the same content id as boboiboy5.
		/// </summary>
		private int GetDefaultContentId(string keyword)
		{
			switch (keyword)
			{
				case "boboiboy1":
					return 20232;
				case "boboiboy2":
					return 20056;
				case "boboiboy3":
					return 20131;
				case "boboiboy5":
					return 20552;
				case "boboiboy8":
					return 19061;
				case "boboiboy10":
					return 20911;
				case "boboiboy15":
					return 20809;
				default:
					return 20552;
			}
		}

		/// <summary>
		/// Wraps the reply text as text/html content, with no status code or view.
		/// </summary>
		private ActionResult CreateResponse(string message)
		{
			ContentResult result = new ContentResult();
			result.Content = message;
			result.ContentType = "text/html";
			return result;
		}

		private ActionResult CreateErrorResponse()
		{
			return CreateResponse("Ops, ada yang salah! Silahkan hubungi CS:02100000000");
		}

		#endregion
	}
}
