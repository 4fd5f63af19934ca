/*
 * Gives every request the same MSISDN, read from the DefaultOfficeMsisdn app setting, without
 * looking at the HTTP context.
 */
using System.Configuration;
using System.Web;
using TalvoLio.Workflow.Models;
using log4net;


namespace TalvoLio.Workflow.Dummy {
	public class MsisdnManager : IMsisdnManager {
		public string GetMsisdn( HttpContext context ) {
			// AppSettings gives null when the key is missing.
			return ConfigurationManager.AppSettings["DefaultOfficeMsisdn"];
		}

		private static readonly ILog log = LogManager.GetLogger( typeof( MsisdnManager ) );
	}
}
