/*
 * Contract for carrier-specific authorization: detecting the carrier, checking a subscription,
 * supplying redirect data and handling the completed authorization request.
 */
using System.Web;
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow
{
    public interface IAuthorizationManager
    {
        bool CarrierDetectionRequired();
        string GetCarrierDetectionUrl();
        string GetCarrier(HttpContext context);
        void VerifySubscription(string msisdn);
        bool CanUseRedirectionToAuthenticate();
        AuthorizationData GetAuthorizationData();
        string ProcessAuthorizationCompletedRequest(HttpContext context);
    }
}
