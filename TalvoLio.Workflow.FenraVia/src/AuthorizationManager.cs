/*
 * Authenticates users by sending them to a configured number-detection page and reading the msisdn
 * from the callback. It also keeps the local subscription in step with a remote status service.
 * VerifySubscription posts a status query for the msisdn and parses the reply into a
 * StatusResponse. It then creates or reactivates the record for active or pending codes, and
 * unsubscribes it for canceling or canceled codes. Carrier detection is switched off.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using log4net;
using System.Net.Http;
using System.Web;
using System.Net;
using System.Web.Configuration;
using System.IO;
using TalvoLio.Data.Ping;
using System.Text;
using TalvoLio.Data.Enums;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.FenraVia
{
    class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager
    {
        public AuthorizationManager(IWorkflowSetting portal, bool IsRedirectToErrorPage)
            : base(portal, IsRedirectToErrorPage)
        {
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManager));

        /// <summary>
        /// Always false, so carrier detection is skipped; the two carrier methods below return only
        /// null and an empty string.
        /// </summary>
        public bool CarrierDetectionRequired()
        {
            return false;
        }

        public string GetCarrierDetectionUrl()
        {
            return null;
        }

        public string GetCarrier(HttpContext context)
        {
            return "";
        }

        public void VerifySubscription(string msisdn)
        {
            // Null and the Guest placeholder are not checked remotely.
            if (msisdn == null || msisdn == "Guest")
            {
                return;
            }

            // The remote call runs before the local lookup, and a network or HTTP error from it
            // propagates out of this method.
            var next = GetSubscriptionStatus(msisdn);
            var subscription = DataAccess.GetSubscription(WorkflowSetting.ID, msisdn);

            // A status outside the five known codes, or null when parsing stopped before
            // reg_status, changes nothing locally. Pending is treated like active.
            switch (next.Status)
            {
                case StatusResponse.ACTIVE:
                case StatusResponse.PENDING:
                    UpdateSubscription(msisdn, subscription, next.ChargingTime);
                    break;

                case StatusResponse.CANCELING_BY_VIEW:
                case StatusResponse.CANCELING_BY_SUBSCRIBER:
                case StatusResponse.CANCELED:
                    DeleteSubscription(subscription);
                    break;
            }
        }

        public bool CanUseRedirectionToAuthenticate()
        {
            return true;
        }

        public AuthorizationData GetAuthorizationData()
        {
            var url = WebConfigurationManager.AppSettings["Indosat_UrlToDetectMsisdn"];
            // Only the scheme, host and port of the current request are kept, so the callback
            // always lands on /Authorization at the site root.
            var authCallbackUrl = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + "/Authorization";
            // The callback is URL-encoded into a single redir parameter appended to the configured
            // detection URL.
            var authUrl =
                string.Format("{0}?redir={1}",
                url,
                HttpUtility.UrlEncode(authCallbackUrl)
            );

            var data = new AuthorizationData();
            data.Url = authUrl;
            data.Method = HttpMethod.Get;
            return data;
        }

        public string ProcessAuthorizationCompletedRequest(HttpContext context)
        {
            // Get the authorization result
            var msisdn = context.Request.QueryString["msisdn"];
            // A blank msisdn or "0" means detection failed; the method returns null and leaves the
            // session untouched.
            if (string.IsNullOrWhiteSpace(msisdn) || msisdn.Equals("0"))
            {
                return null;
            }

            // The detected number is stored in the portal session, and the success URL held there
            // is returned.
            var session = TouchPortalSessionHelper.GetSession(WorkflowSetting);
            session.Msisdn = msisdn;
            return session.Authentication.SuccessAuthenticationRedirectUserUrl;
        }

        private void UpdateSubscription(string msisdn, Data.Ping.Subscription subscription, DateTime lastCharging)
        {
            // With no local record, a new subscription is made starting at the last charging time.
            if (subscription == null)
            {
                CreateSubscription(msisdn, lastCharging);
                return;
            }

            // An already active record is left alone, so its expiry is not moved forward.
            if (subscription.Status == (byte)SubscriptionStatus.Active)
            {
                return;
            }

            subscription.LastUpdate = DateTime.Now;
            subscription.Status = (byte)SubscriptionStatus.Active;
            // Expiry is three days after the last successful charge. For example, a charge at
            // 10:00 gives an expiry at 10:00 three days later.
            subscription.ExpiryDate = lastCharging.AddDays(3);
            DataAccess.Update(subscription);
        }

        private Data.Ping.Subscription CreateSubscription(string msisdn, DateTime lastCharging)
        {
            DataAccess.GetSubscriberTransactionCount(WorkflowSetting.ID, msisdn, DateTime.Today, DateTime.Now, true);
            // Subscribes through the default workflow with method WAPOperation, carrier "SI" and
            // the Success charging code.
            var result = Default.SubscribePortal.SubscribeUser(WorkflowSetting.ID, msisdn, lastCharging, SubscriptionMethod.WAPOperation, "SI", HardCodedChargingCode.Success);
            return result.Item2;
        }

        /// <summary>
        /// Marks a record suspended without changing its expiry. A null record does nothing.
        /// </summary>
        private void SuspendSubscription(Data.Ping.Subscription subscription)
        {
            if (subscription == null)
            {
                return;
            }

            subscription.LastUpdate = DateTime.Now;
            subscription.Status = (byte)SubscriptionStatus.Suspended;

            DataAccess.Update(subscription);
        }

        private void DeleteSubscription(Data.Ping.Subscription subscription)
        {
            // A remote cancel with no local record changes nothing.
            if (subscription == null)
            {
                return;
            }

            // Unsubscribes through the default workflow with the SivVerification deletion method,
            // using the stored msisdn.
            Default.SubscribePortal.UnSubscribe(WorkflowSetting.ID, subscription.Msisdn, DateTime.Now, SubscriptionDeletedMethod.SivVerification);
        }

        private StatusResponse GetSubscriptionStatus(string msisdn)
        {
            Log.DebugFormat("Get subscription status: ");

            var endpoint = WebConfigurationManager.AppSettings["FenraVia_Endpoint"];
            var clientId = WebConfigurationManager.AppSettings["FenraVia_ClientID"];
            var serviceId = WebConfigurationManager.AppSettings["FenraVia_ServiceID"];
            var op = "SI";

            // The body is a message element of type status, holding client, op, serviceid and
            // msisdn children.
            var xml =
                new XElement("message",
                    new XAttribute("type", "status"),
                    new XElement("client", clientId),
                    new XElement("op", op),
                    new XElement("serviceid", serviceId),
                    new XElement("msisdn", msisdn)
                );

            // Prepare the request
            var request = (HttpWebRequest)HttpWebRequest.Create(endpoint);
            request.Method = "POST";
            request.ContentType = "application/xml";
            request.Accept = "application/xml";

            // ContentLength is the UTF-8 byte count. It is set before the request stream is
            // opened, because HttpWebRequest rejects changes once writing has started.
            var data = Encoding.UTF8.GetBytes(xml.ToString());
            request.ContentLength = data.Length;

            // Add POST data to request
            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            // Get response
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // Get the response stream
                using (var responseStream = response.GetResponseStream())
                using (var reader = new StreamReader(responseStream))
            {
                    // The whole body is read as text and handed to StatusResponse, whose
                    // constructor catches every parsing error.
                    var responseData = reader.ReadToEnd();
                    Log.DebugFormat("User status: {0}", responseData);
                    return new StatusResponse(responseData);
                }
            }
        }

        /// <summary>
        /// Parses the status reply. A missing element or non-XML text sets IsValid to false. Fields
        /// read before the failure keep their values.
        /// </summary>
        class StatusResponse
        {
            public const string ACTIVE = "A";
            public const string CANCELING_BY_VIEW = "N";
            public const string CANCELING_BY_SUBSCRIBER = "I";
            public const string CANCELED = "-";
            public const string PENDING = "W";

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
                    var xe = XElement.Parse(xml);

                    Carrier = GetValue(xe, "op");
                    ServiceId = GetValue(xe, "serviceid");
                    Msisdn = GetValue(xe, "msisdn");
                    Status = GetValue(xe, "reg_status");

                    var regDateTime = GetValue(xe, "reg_datetime");
                    var chargingDateTime = GetValue(xe, "success_charging_datetime");

                    // If the registration time fails to parse, the charging time is not attempted.
                    // Either failure leaves ChargingTime at the default DateTime, which
                    // UpdateSubscription then uses for expiry.
                    try
                    {
                        SubscribeTime = DateTime.ParseExact(regDateTime, "yyyy-MM-dd HH:mm:ss", null);
                        ChargingTime = DateTime.ParseExact(chargingDateTime, "yyyy-MM-dd HH:mm:ss", null);
                    }
                    catch
                    {
                        // If dates can't be parsed, don't care, simply don't use them
                    }

                    // mo_text is required too. Without it the reply is marked invalid, yet Status
                    // is already set, and VerifySubscription acts on Status without checking
                    // IsValid.
                    TextMessage = GetValue(xe, "mo_text");

                    IsValid = true;
                    Log.DebugFormat("Subscription status: [carrier:{0}, service-id:{1}, msisdn:{2}, status:{3}, date-time:{4}, text:{5}]",
                        Carrier, ServiceId, Msisdn, Status, chargingDateTime, TextMessage);
                }
                catch (Exception e)
                {
                    Log.ErrorFormat("Failed to parse MO request: {0} \nException: {1}", xml, e);
                    IsValid = false;
                }
            }
        }

        /// <summary>
        /// Throws for a missing element, so that StatusResponse's catch handles every absence in
        /// one place. A present but empty element returns an empty string.
        /// </summary>
        private static string GetValue(XContainer xe, XName xname)
        {
            var element = xe.Element(xname);
            if (element == null)
            {
                throw new Exception("Value not found: " + xname);
            }

            return element.Value;
        }
    }
}
