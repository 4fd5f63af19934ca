/*
 * Implements IMsisdnManager, but GetMsisdn returns null for every HTTP context it receives.
 */
using System.Web;
using log4net;
using TalvoLio.Data;

namespace TalvoLio.Workflow.Plasma
{
	public class MsisdnManager: IMsisdnManager
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(MsisdnManager));

		public string GetMsisdn(HttpContext context)
		{
			return null;
		}
	}
}
