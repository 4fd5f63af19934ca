/*
 * Implements IAuthorizationManager on top of AuthorizationManagerBase with fixed answers. It needs
 * no carrier detection, gives an empty carrier and detection URL, skips the subscription check and
 * refuses redirection-based authentication.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Models;
using System.Web;
using System.Web.Caching;


namespace TalvoLio.Workflow.Dummy {
	public class AuthorizationManager : AuthorizationManagerBase, IAuthorizationManager {
		/// <summary>
		/// Both arguments go to the base class unchanged; this class keeps no state of its own.
		/// </summary>
		public AuthorizationManager(IWorkflowSetting portal, bool IsRedirectToErrorPage )
			: base( portal, IsRedirectToErrorPage ) {
		}

		#region Override methods

		public bool CarrierDetectionRequired() {
			return false;
		}

		public string GetCarrierDetectionUrl() {
			return "";
		}

		public string GetCarrier( HttpContext context ) {
			return "";
		}

		public void VerifySubscription( string msisdn ) {
		}

		public bool CanUseRedirectionToAuthenticate() {
			return false;
		}

		#endregion
		/// <summary>
		/// Not reached: CanUseRedirectionToAuthenticate returns false, so callers never ask this
		/// manager for redirection data (as in TalvoLio.Workflow.Default.AuthorizationManagerBase).
		/// </summary>
		public AuthorizationData GetAuthorizationData() {
			throw new System.NotSupportedException();
		}

		public string ProcessAuthorizationCompletedRequest(HttpContext context) {
			// The context is never read, so every completed authorization sends the caller to the
			// site root.
			return "/";
		}
	}
}
