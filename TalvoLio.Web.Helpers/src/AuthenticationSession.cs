/*
 * Serializable bag for the authentication state of one portal session, such as the carrier, the
 * submitted MSISDN, tokens with their expiry, redirect targets and the logged-in flag.
 */
namespace TalvoLio.Web.Helpers
{
    using System;

    /// <summary>
    /// Marked Serializable so that it can be stored with its parent session object.
    /// </summary>
    [Serializable]
    public class AuthenticationSession
    {
        public string Carrier { get; set; }

        public DateTime LastRedirection { get; set; }

        public string SuccessAuthenticationRedirectUserUrl { get; set; }

        public string AccountKitRedirectUrl { get; set; }

        public string AccountKitState { get; set; }

        public string AccessToken { get; set; }

        public DateTime TokenExpiry { get; set; }

        public string SubmittedMsisdn { get; set; }

        public string SmsAuthorizationToken { get; set; }

        public string CpRequestId { get; set; }

        public bool IsLoggedIn { get; set; }
    }
}
