/*
 * Runs the redirect-based login for this workflow. GetAuthorizationData builds a URL to a
 * configured redirector that carries the landing page and the portal session ID.
 * ProcessAuthorizationCompletedRequest handles the callback: on a success code with a payload, it
 * decrypts the payload into a UID and its encrypted form and stores the pair. It then writes the
 * UID to the session as its MSISDN and sends the user on to the session's success URL or to a
 * tracked back link. Carrier detection and subscription verification are not done here.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
using log4net;

namespace TalvoLio.Workflow.Eltera
{
	public class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
	{
		private static readonly string AUTHENTICATION_SUCCESS_CODE = "100";
        private static readonly ILog log = LogManager.GetLogger(typeof(AuthorizationManager));

		public AuthorizationManager(IWorkflowSetting portal, bool IsRedirectToErrorPage)
			: base(portal, IsRedirectToErrorPage)
		{
		}

		#region Step one
		public bool CanUseRedirectionToAuthenticate()
		{
			return true;
		}

		/// <summary>
		/// When not a subscritpion in the bradedor system, this step come before getting the Sender number in GetSenderNumberManager
		/// </summary>
		public AuthorizationData GetAuthorizationData()
		{

			string appId = "YOUR_APP_ID";

			var requestUrl = HttpContext.Current.Request.Url;
            log.InfoFormat("HttpContext.Current.Request.Url AbsoluteUri [{0}] {1}", requestUrl.AbsoluteUri, RequestHelper.GetUAandIP());

			string landingPage = requestUrl.GetLeftPart(UriPartial.Path);
			// Try to Get the Session ID here
			TouchPortalSession session = TouchPortalSessionHelper.GetSession(WorkflowSetting);

			// The session ID is passed through the redirect so the callback can be linked to its
			// tracking row.
			// URL format - [Eltera_RedirectorUrl]?appId=..., e.g. http://auth-redirect.example/ElteraRedirector/default.ashx
			string url = String.Format("{0}?appId={1}&ref={2}&sessionId={3}", ConfigurationManager.AppSettings["Eltera_RedirectorUrl"], appId, landingPage, session.ID);

            log.InfoFormat("GetAuthorizationData url [{0}] {1}", url, RequestHelper.GetUAandIP());

			return new AuthorizationData { Url = url, Method = HttpMethod.Get };
		}

		#endregion Step one

		#region Step Two: Redirect enduser to Eltera API without the appId to ask msisdn

		/// <summary>
        ///        Step two: Redirect enduser to Eltera API without the appId to ask msisdn >>>> Get msisdn and pass it into Step three     <<<<<
		/// </summary>
		/// <param name="context">Http context</param>
		/// <returns>Redirect URL to user is authenticated</returns>
		public string ProcessAuthorizationCompletedRequest(HttpContext context)
		{
			string payload = context.Request.QueryString["payload"];
			string code = context.Request.QueryString["code"];
			string refData = context.Request.QueryString["ref"];

			log.DebugFormat("ProcessAuthorizationCompletedRequest payload: [{0}] code: [{1}] refData: [{2}] {3}", payload, code, refData, RequestHelper.GetUAandIP());

			// A code other than AUTHENTICATION_SUCCESS_CODE and an empty payload both count as
			// failure. Error throws in every branch, so a failed callback ends in an exception.
			if ((code != AUTHENTICATION_SUCCESS_CODE) || ((string.IsNullOrEmpty(payload))))
			{
				Error(refData);

				return null;
			}

			// The mapping is stored before the session is read, so a decryption or split failure
			// throws and leaves the session unchanged.
			string uid = ConvertPayloadToMsisdnAndUidAndMapThem(payload);

			TouchPortalSession session = TouchPortalSessionHelper.GetSession(WorkflowSetting);
			session.Msisdn = uid;
			var redirectUrl = session.Authentication.SuccessAuthenticationRedirectUserUrl;

			//Track
			var actionTranscation = DataAccess.GetActionTrackingByRemark(WorkflowSetting.ID, session.ID.ToString());
			if (actionTranscation != null)
			{
				DataAccess.UpdateActionTracking(actionTranscation.Id, uid);
                redirectUrl = string.Format("{0}?tid={1}", actionTranscation.BackLink, actionTranscation.Id);
			}


			log.DebugFormat("ProcessAuthorizationCompletedRequest redirectUrl [{0}] {1}", redirectUrl, RequestHelper.GetUAandIP());
			return redirectUrl;
		}

		private string ConvertPayloadToMsisdnAndUidAndMapThem(string payload)
		{
			var simpleAes = new SimpleAES("YOUR_AES_KEY");
			var DecryptedPayload = simpleAes.DecryptString(payload);

			log.DebugFormat("ProcessAuthorizationCompletedRequest decryptedPayload: [{0}] {1}", DecryptedPayload, RequestHelper.GetUAandIP());

			// The decrypted text is split on '|': "abc|xyz" gives uid "abc" and uidEncrypted
			// "xyz". Text with no '|' makes the [1] index throw IndexOutOfRangeException.
			var uid = DecryptedPayload.Split('|')[0];
			var uidEncrypted = DecryptedPayload.Split('|')[1];

			// int.Parse throws if the PortalId setting is missing or not numeric, and this runs
			// before the empty-UID check.
			int portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
			
			if (string.IsNullOrEmpty(uid))
				throw new ApplicationException("Unable to retrieve UID from MIA. " + RequestHelper.GetUAandIP());


			DataAccess.InsertOrUpdateMsisdnUidMap(portalId, uid, uidEncrypted);

			log.InfoFormat("ProcessAuthorizationCompletedRequest uid: [{0}] {1}", uid, RequestHelper.GetUAandIP());

			return uid;
		}

		private void Error(string refData)
		{
			// The ref values 102 and 110 get their own messages. Any other value, null included,
			// reaches the NotSupportedException.
			switch (refData)
			{
				case "102":
					throw new ApplicationException("Unable to obtain authenticate user (102) " + RequestHelper.GetUAandIP());
				case "110":
					throw new ApplicationException("Unexpected Error (110) " + RequestHelper.GetUAandIP());
				default:
					throw new NotSupportedException(string.Format("Unsupported response code of {0} from MIA. [{1}]", refData, RequestHelper.GetUAandIP()));
			}
		}
		#endregion Step Two: Redirect enduser to Eltera API without the appId to ask msisdn

		#region Step three. Eltera use msisdn to check its API to verify if it is subscriber > Upon success redirect user to success page

		/// <summary>
		/// Carrier detection is turned off, so the URL and carrier lookups below return empty
		/// strings.
		/// </summary>
		public bool CarrierDetectionRequired()
		{
			return false;
		}

		public string GetCarrierDetectionUrl()
		{
			return "";
		}

		public string GetCarrier(HttpContext context)
		{
			return "";
		}


		#endregion Step three. Eltera use msisdn to check its API to verify if it is subscriber > Upon success redirect user to success page

		public void VerifySubscription(string msisdn)
		{
		}
	}
}
