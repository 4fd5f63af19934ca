using System;
using log4net;
using System.Web;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow.Cydevo;

namespace TalvoLio.Workflow.Velrania
{
    public class MsisdnManager : IMsisdnManager
    {
        private readonly ILog Log = LogManager.GetLogger(typeof(MsisdnManager));

        public string GetMsisdn(HttpContext context)
        {
            var url = context.Request.RawUrl;
            Log.DebugFormat("GetMsisdn: url [{0}]", url);
            // A plain substring test: "data" or "signature" anywhere in the url passes, even
            // outside the query, and real validation is left to the decrypt step.
            if (!url.Contains("data") || !url.Contains("signature"))
            {
                Log.DebugFormat("GetMsisdn: data or signature is empty. Cannot get msisdn");
                return null;
            }
            var publicKeyRsaPath = ConfigurationManager.AppSettings["Velrania_RSAPub1"];
            var privateKeyRsaPath = ConfigurationManager.AppSettings["Velrania_RSAPriv2"];
            // Reuses the Cydevo parser with this portal's RSA key pair; only the two RSA paths
            // are passed, not the AES key; the answer must carry the request id this visitor was
            // sent with.
            return Cydevo.MsisdnManager.GetMsisdnFromFinalUrl(context.Request.RawUrl, publicKeyRsaPath, privateKeyRsaPath, TouchPortalSessionHelper.GetSession().Authentication.CpRequestId);
        }
     }
}
