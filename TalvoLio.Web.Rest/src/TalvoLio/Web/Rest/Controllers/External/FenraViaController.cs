/*
 * Receives subscription callbacks from an SMS billing gateway over HTTP and applies them through
 * SubscribePortal and DataAccess to the portal named by the PortalId app setting. Subscribe,
 * Unsubscribe and NotifyMO take a phone number and carrier from the query string or an XML body
 * and subscribe or unsubscribe that number. NotifyDelivery parses a delivery notification, asks
 * the gateway for the user's registration state through GetSubscriptionStatus, and then creates,
 * deletes or renews the local subscription. Gateway XML is a flat message element whose children
 * are read by name. The nested StatusResponse and MORequest classes turn parse failures into
 * IsValid false instead of exceptions.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Web.Configuration;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Web.Rest.Controllers.External;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Web.Rest.Controllers.External
{
	public class FenraViaController : Controller
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(FenraViaController));
		
		#region Public method

		/// <summary>
		/// Query-string subscription callback. The invoice parameter is read, but only msisdn and
		/// carrier reach SubscribePortal.
		/// </summary>
		public ActionResult Subscribe()
		{
			var msisdn = Request.QueryString["msisdn"];
			var carrier = Request.QueryString["carrier"];
			var invoice = Request.QueryString["invoice"];
			// Convert.ToInt32 returns 0 for a missing setting. A non-numeric value throws
			// FormatException here, outside the try block, so that error is not caught.
			var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

			try
			{
				// Any exception from SubscribeUser is logged only at debug level, and the caller
				// still receives "OK".
				SubscribePortal.SubscribeUser(portalId, msisdn, DateTime.Now, SubscriptionMethod.ShortCodeSms, carrier, HardCodedChargingCode.Success, SubscriptionType.DailyMicroCharge, "");
			}
			catch (Exception e)
			{
				Log.DebugFormat("Exception: {0}", e.Message);
			}			

			return Content("OK");
		}

		/// <summary>
		/// Unsubscribing is keyed only by portal and msisdn. The service and provider parameters
		/// are used only in the log line.
		/// </summary>
		public ActionResult Unsubscribe()
		{
			string msisdn = Request.QueryString["msisdn"];
			string serviceId = Request.QueryString["service"];
			string carrier = Request.QueryString["provider"];

			Log.DebugFormat("Unsubscribe request received [msisdn:{0}, service:{1}, provider:{2}]", msisdn, serviceId, carrier);
			int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
			UnsubscribeResult unsubscribeResult = SubscribePortal.UnSubscribe(portalId, msisdn, DateTime.Now, SubscriptionDeletedMethod.MOMessage, HardCodedChargingCode.Success);

			// Maps the UnsubscribeResult to a plain-text body. Any result other than the two named
			// cases, for example a future enum member, produces "Unknown error".
			switch (unsubscribeResult)
			{
				case UnsubscribeResult.UnsubscribedSuccessfully:
					Log.DebugFormat("User unsubscribed successfully.");
					return Content("OK");
				case UnsubscribeResult.UserIsNotASubscriber:
					Log.DebugFormat("Unsubscribe failed [status: {0}]", unsubscribeResult);
					return Content("User is not a subscriber");
				default:
					Log.DebugFormat("Unsubscribe failed [status: {0}]", unsubscribeResult);
					return Content("Unknown error");
			}
		}

		[HttpPost]
		public ActionResult NotifyMO()
		{
			// Content types are compared as exact strings. A header carrying parameters, such as a
			// charset suffix, matches none of them and the request fails with HTTP 500.
			if (!Request.ContentType.Equals("text/xml") &&
				!Request.ContentType.Equals("application/xml") &&
				!Request.ContentType.Equals("text/html")) // Fenravia content-type was wrongly set in the wsdl
			{
				Log.Debug("MO: Invalid content type");
				throw new HttpException(500, "Unexpected Content-Type");
			}

			var reader = new StreamReader(Request.InputStream);
			var xml = reader.ReadToEnd();

			// MORequest never throws. A body that cannot be parsed only sets IsValid false, which
			// skips the subscription but still returns the status 0 reply.
			var mo = new MORequest(xml);

			if (mo.IsValid)
			{
				var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
				// The carrier stored with the subscription comes from the MO's op element.
				SubscribePortal.SubscribeUser(portalId, mo.Msisdn, DateTime.Now, SubscriptionMethod.ShortCodeSms, mo.Carrier, HardCodedChargingCode.Success, SubscriptionType.DailyMicroCharge, "");
			}

			XElement response = new XElement("message", new XElement("status", "0"));

			return Content(response.ToString());
		}

		private void SendMTPull(string id, string carrier, string msisdn, string price)
		{
			XElement response = new XElement("message",
				new XAttribute("type", "pull"),
				new XElement("client", "client"),
				new XElement("moid", id),
				new XElement("op", carrier),
				new XElement("serviceid", "3242"),
				new XElement("msisdn", msisdn),
				new XElement("price", price),
				new XElement("sms", "Test message"));

			var uri = WebConfigurationManager.AppSettings["FenraVia_MTEndpoint"] + "/vas/client/pull/index.php";

			var request = (HttpWebRequest)WebRequest.Create(uri);
			request.Method = "POST";
			request.ContentType = "application/xml";
			request.Accept = "application/xml";

			var payload = Encoding.UTF8.GetBytes(response.ToString());
			request.ContentLength = payload.Length;

			using (var postStream = request.GetRequestStream())
			{
				postStream.Write(payload, 0, payload.Length);
			}

			using (var webResponse = (HttpWebResponse)request.GetResponse())
			using (var responseStream = webResponse.GetResponseStream())
			using (var reader = new StreamReader(responseStream))
			{
				var xml = reader.ReadToEnd();
				Log.DebugFormat("SendMT response: {0}", xml);
			}
		}
		#endregion



		#region Test Area ~_~

		/// <summary>
		/// Test action that posts a fixed sample pull message to the configured MT endpoint, logs
		/// the gateway's reply and returns the XML it sent.
		/// </summary>
		public ActionResult SendMTPull()
		{
			XElement response = new XElement("message",
				new XAttribute("type", "pull"),
				new XElement("client", "client"),
				new XElement("moid", "20150113-123445"),
				new XElement("op", "SI"),
				new XElement("serviceid", "1111"),
				new XElement("msisdn", "62815000000"),
				new XElement("price", "1000"),
				new XElement("sms", "REPLY PULL"));
			
			var uri = WebConfigurationManager.AppSettings["FenraVia_MTEndpoint"] + "/vas/client/pull/index.php";

			var request = (HttpWebRequest)WebRequest.Create(uri);
			request.Method = "POST";
			request.ContentType = "application/xml";
			request.Accept = "application/xml";

			var payload = Encoding.UTF8.GetBytes(response.ToString());
			request.ContentLength = payload.Length;

			using (var postStream = request.GetRequestStream())
			{
				postStream.Write(payload, 0, payload.Length);
			}

			using (var webResponse = (HttpWebResponse)request.GetResponse())
			using (var responseStream = webResponse.GetResponseStream())
			using (var reader = new StreamReader(responseStream))
			{
				var xml = reader.ReadToEnd();
				Log.DebugFormat("SendMT response: {0}", xml);
			}
			
			// return back 
			return Content(response.ToString());
		}

		/// <summary>
		/// Test action that posts a push message to the push path. Only op and msisdn come from the
		/// arguments.
		/// </summary>
		public ActionResult SendMTPush(string msisdn, string carrier, string price, string message)
		{
			XElement response = new XElement("message",
				new XAttribute("type", "push"),
				new XElement("client", "client"),
				new XElement("op", carrier),
				new XElement("serviceid", "1111"),
				new XElement("msisdn", msisdn),
				new XElement("price", "1000"),
				new XElement("sms", "REPLY PULL"));

			var uri = WebConfigurationManager.AppSettings["FenraVia_MTEndpoint"] + "/vas/client/push/index.php";

			var request = (HttpWebRequest)WebRequest.Create(uri);
			request.Method = "POST";
			request.ContentType = "application/xml";
			request.Accept = "application/xml";

			var payload = Encoding.UTF8.GetBytes(response.ToString());
			request.ContentLength = payload.Length;

			using (var postStream = request.GetRequestStream())
			{
				postStream.Write(payload, 0, payload.Length);
			}

			using (var webResponse = (HttpWebResponse)request.GetResponse())
			using (var responseStream = webResponse.GetResponseStream())
			using (var reader = new StreamReader(responseStream))
			{
				var xml = reader.ReadToEnd();
				Log.DebugFormat("SendMT response: {0}", xml);
			}

			// An MVC action that returns null produces an empty response.
			return null;
		}
		#endregion



		/// <summary>
		/// Handles a gateway delivery notification for a sent MT. On success it either syncs the
		/// local subscription with the gateway's registration state or renews it, and it replies
		/// with status 0 whenever it reaches the end.
		/// </summary>
		public ActionResult NotifyDelivery()
		{
			var reader = new StreamReader(Request.InputStream);
			var notification = reader.ReadToEnd();
			int portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);

			Log.DebugFormat("NotifyDelivery: {0}", notification);

			try
			{
				// XElement.Element returns null for a missing child, so the .Value access throws
				// the NullReferenceException that is logged below. Malformed XML throws
				// XmlException, which this catch does not handle.
				var xml = XElement.Parse(notification);
				var carrier = xml.Element("op").Value;
				var serviceId = xml.Element("serviceid").Value;
				var msisdn = xml.Element("msisdn").Value;
				var messageId = xml.Element("mtid").Value;
				var status = xml.Element("status").Value;
				var price = xml.Element("price").Value;                   // price code: 0=free, 1=daily, 2=weekly, 8=2days

				Log.DebugFormat("Delivery notification received: [id:{0}, carrier:{1}, service-id:{2}, msisdn:{3}, status:{4}, price:{5}]", messageId, carrier, serviceId, msisdn, status, price);

				// The status lookup runs before the delivery status is checked. Every
				// notification, failed ones included, therefore makes an outbound HTTP call, and a
				// WebException from that call propagates out of this action.
				var subscriptionStatus = GetSubscriptionStatus(msisdn);

				// Only status "2" is acted on. With price "0" the local record follows the
				// gateway's registration state. Any other price renews it, so status "2" with
				// price "1" calls RenewSubscription.
				if (status == "2")
				{
					if (price == "0")
						UpdateSubscription(portalId, msisdn, subscriptionStatus);
					else
						RenewSubscription(portalId, msisdn);
				}
				else
				{
					Log.InfoFormat("Failed sending MT [status: {0}]", status);
				}
			}
			catch (NullReferenceException)
			{
				Log.ErrorFormat("Failed to parse DN: {0}", notification);
			}

			XElement response = new XElement("message", new XElement("status", "0"));
			Log.Debug("Process finished. Sending response...");

			return Content(response.ToString());
		}

		/// <summary>
		/// Chooses an action from the gateway's reg_status. "A", "W" and "N" create a subscription,
		/// and "I" and "-" delete it. Any other code, including a null Status from an unparsed
		/// response, changes nothing. IsValid is not checked, so a partially parsed response can
		/// still drive this switch.
		/// </summary>
		private static void UpdateSubscription(int portalId, string msisdn, StatusResponse subscriptionStatus)
		{
			switch (subscriptionStatus.Status)
			{
				case "A":   // active; Y: after c success charging (daily reg)
				case "W":   // pending for activation, waiting for charging
				case "N":   // not subscribe; N: after c failed charging
					CreateSubscription(portalId, msisdn);
					break;
				case "I":
				case "-":   // de-activated; I: unsubscribed/deregistered
					DeleteSubscription(portalId, msisdn);
					break;
			}
		}

		/// <summary>
		/// Subscribes the number with the carrier fixed to "SI", matching the carrier used by
		/// GetSubscriptionStatus, and with the Free charging code.
		/// </summary>
		private static void CreateSubscription(int portalId, string msisdn)
		{
			Log.DebugFormat("Create new subscription [PortalID:{0}, Msisdn:{1}]", portalId, msisdn);
			
			SubscribePortal.SubscribeUser(
				portalId, 
				msisdn, 
				DateTime.Now, 
				SubscriptionMethod.ReceiveDeliveryNotification, 
				"SI", 
				HardCodedChargingCode.Free, 
				SubscriptionType.DailyMicroCharge,
				"");
		}
		
		/// <summary>
		/// Records a renewal charge for an existing subscription. It looks up the price for the
		/// subscription type, writes a subscriber transaction, reactivates the record and extends
		/// its expiry. The transaction's DateTime is reused as the base for the expiry and for
		/// LastUpdate, so both records share one timestamp.
		/// </summary>
		private static void RenewSubscription(int portalId, string msisdn)
		{
			var subscription = DataAccess.GetSubscription(portalId, msisdn);
			Log.DebugFormat("Renew subscription [PortalID:{0}, Msisdn:{1}]", subscription.PortalID, subscription.Msisdn);

			var price = DataAccess.GetSubscriptionPrice(subscription.PortalID, (int)subscription.SubspType, subscription.Msisdn, true);
			var subscriberTransaction = DataAccess.CreateSubscriberTransaction(subscription, price, (int)subscription.SubspType,
					 "Subscription renewal triggered by NN", subscription.PortalID, DateTime.Now,
					 0);

			// log conversion tracking

			if (subscription.Status == 4 || subscription.Status == 3)
			{
				LogConversionTracking(subscription.PortalID, subscription.Msisdn, subscription.Status, 1);
			}

			// The previous status is read by the check above before being overwritten with 1 here.
			subscription.Status = 1;
			// The new expiry is derived by SubscriptionHelper from the subscription type and the
			// new transaction's timestamp.
			subscription.ExpiryDate = SubscriptionHelper.GetSuccessfulExpiryDate(DataAccess.GetSubscriptionType(subscription), subscriberTransaction.DateTime);

			int credits = 1;
			// Each renewal adds exactly one credit to the stored balance.
			subscription.Credits += credits;
			subscription.LastUpdate = subscriberTransaction.DateTime;
			DataAccess.Update(subscription);
		}

		private static void SuspendSubscription(int portalId, string msisdn)
		{
			Log.DebugFormat("Suspend subscription [PortalID:{0}, Msisdn:{1}]", portalId, msisdn);
			
			var subscription = DataAccess.GetSubscription(portalId, msisdn);

			if (subscription == null)
				return;

			if (subscription.ExpiryDate > DateTime.Now)
				return;

			subscription.LastUpdate = DateTime.Now;
			subscription.Status = 2;

			DataAccess.Update(subscription);
		}

		/// <summary>
		/// Unsubscribes only numbers that have a local subscription record. A deregistration for an
		/// unknown number returns without calling SubscribePortal.
		/// </summary>
		private static void DeleteSubscription(int portalId, string msisdn)
		{
			Log.DebugFormat("Delete subscription [PortalID:{0}, Msisdn:{1}]", portalId, msisdn);

			var subscription = DataAccess.GetSubscription(portalId, msisdn);
			if (subscription == null)
				return;

			SubscribePortal.UnSubscribe(portalId, msisdn, DateTime.Now, SubscriptionDeletedMethod.DeliveryNotificationStatusNotOk, HardCodedChargingCode.Success);
			Log.Debug("Subscription deleted");
		}

		private static void LogConversionTracking(int portalId, string msisdn, byte originalStatus, byte newStatus)
		{
		}


		#region Checking Methods

		/// <summary>
		/// Asks the gateway for one number's registration state by POSTing a status-type message to
		/// FenraVia_Endpoint, using the client and service IDs from app settings, and wraps the
		/// reply in a StatusResponse.
		/// </summary>
		private StatusResponse GetSubscriptionStatus(string msisdn)
		{
			Log.DebugFormat("Get subscription status: ");

			var endpoint = WebConfigurationManager.AppSettings["FenraVia_Endpoint"];
			var clientId = WebConfigurationManager.AppSettings["FenraVia_ClientID"];
			var serviceId = WebConfigurationManager.AppSettings["FenraVia_ServiceID"];
			var carrier = "SI";

			var xml = new XElement("message",
				new XAttribute("type", "status"),
				new XElement("client", clientId),
				new XElement("op", carrier),
				new XElement("serviceid", serviceId),
				new XElement("msisdn", msisdn)
			);

			var request = (HttpWebRequest)WebRequest.Create(endpoint);
			request.Method = "POST";
			request.ContentType = "application/xml";
			request.Accept = "application/xml";


			// ContentLength must be set from the encoded byte count before the request stream is
			// opened.
			var payload = Encoding.UTF8.GetBytes(xml.ToString());
			request.ContentLength = payload.Length;

			using (var postStream = request.GetRequestStream())
			{
				postStream.Write(payload, 0, payload.Length);
			}

			using (var response = (HttpWebResponse)request.GetResponse())
			using (var responseStream = response.GetResponseStream())
			using (var reader = new StreamReader(responseStream))
			{
				var responseXml = reader.ReadToEnd();
				Log.DebugFormat("User status: {0}", responseXml);

				// Parse problems are absorbed by StatusResponse. An HTTP error status makes
				// GetResponse throw WebException before this line is reached.
				return new StatusResponse(responseXml);
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Returns a child element's text, or throws a plain Exception naming the element when it
		/// is absent. The wrapper constructors rely on that throw to mark themselves invalid.
		/// </summary>
		private static string GetValue(XContainer xe, XName xname)
		{
			XElement element = xe.Element(xname);
			if (element == null)
				throw new Exception("Value not found: " + xname);
			else
				return element.Value;
		}

		#endregion

		#region Response Wrapper Classes

		/// <summary>
		/// Parsed gateway status reply. Fields are assigned in order until a required element is
		/// missing, so earlier fields keep their values while IsValid becomes false.
		/// </summary>
		private class StatusResponse
		{
			public string Carrier { get; set; }
			public string ServiceId { get; set; }
			public string Msisdn { get; set; }
			public string Status { get; set; }
			public DateTime SubscribeTime { get; set; }
			public DateTime ChargingTime { get; set; }
			public string TextMessage { get; set; }
			public bool IsValid { get; set; }

			public StatusResponse(string xml)
			{
				try
				{
					var xmlReq = XElement.Parse(xml);
					Carrier = GetValue(xmlReq, "op");
					ServiceId = GetValue(xmlReq, "serviceid");
					Msisdn = GetValue(xmlReq, "msisdn");
					Status = GetValue(xmlReq, "reg_status");
					var subscribeTime = GetValue(xmlReq, "reg_datetime");
					var chargingTime = GetValue(xmlReq, "success_charging_datetime");

					// Both timestamps use the "yyyy-MM-dd HH:mm:ss" format. If either fails to
					// parse, the error is swallowed and the unparsed times stay at DateTime's
					// default value, without affecting IsValid.
					try
					{
						SubscribeTime = DateTime.ParseExact(subscribeTime, "yyyy-MM-dd HH:mm:ss", null);
						ChargingTime = DateTime.ParseExact(chargingTime, "yyyy-MM-dd HH:mm:ss", null);
					}
					catch
					{ }

					// mo_text is required. A reply without it leaves Status set but IsValid false.
					TextMessage = GetValue(xmlReq, "mo_text");
					IsValid = true;
					Log.DebugFormat("Subscription status: [carrier:{0}, service-id:{1}, msisdn:{2}, status:{3}, date-time:{4}, text:{5}]",
						Carrier, ServiceId, Msisdn, Status, chargingTime, TextMessage);
				}
				catch (Exception e)
				{
					Log.ErrorFormat("Failed to parse MO request: {0} \nException: {1}", xml, e);
					IsValid = false;
				}
			}
		}

		/// <summary>
		/// Parsed inbound MO message. All six elements are required, and any missing element or bad
		/// timestamp marks it invalid.
		/// </summary>
		private class MORequest
		{
			public string Id { get; set; }
			public string Carrier { get; set; }
			public string ServiceId { get; set; }
			public string Msisdn { get; set; }
			public string Content { get; set; }
			public DateTime TimeStamp { get; set; }
			public bool IsValid { get; set; }

			public MORequest(string xml)
			{
				try
				{
					var xmlReq = XElement.Parse(xml); ;

					Id = GetValue(xmlReq, "moid");
					Carrier = GetValue(xmlReq, "op");
					ServiceId = GetValue(xmlReq, "serviceid");
					Msisdn = GetValue(xmlReq, "msisdn");
					Content = GetValue(xmlReq, "sms");

					var timeStamp = GetValue(xmlReq, "trxtime");
					// trxtime must be exactly 14 digits in the "yyyyMMddHHmmss" form. It is parsed
					// with the current culture because the provider is null.
					TimeStamp = DateTime.ParseExact(timeStamp, "yyyyMMddHHmmss", null);

					IsValid = true;
					Log.DebugFormat("MO message received: [id:{0}, carrier:{1}, service-id:{2}, msisdn:{3}, content:{4}, time:{5}]",
						Id, Carrier, ServiceId, Msisdn, Content, timeStamp);
				}
				catch (Exception e)
				{
					Log.ErrorFormat("Failed to parse MO request: {0} \nException: {1}", xml, e);
					IsValid = false;
				}
			}
		}
		#endregion
	}
}
