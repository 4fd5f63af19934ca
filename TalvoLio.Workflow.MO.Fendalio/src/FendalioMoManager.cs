using System;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public class FendalioMoManager
    {
        /// <summary>
        /// The message is stored as soon as the object is built, so constructing it has a side
        /// effect even if HandleMo is never called.
        /// </summary>
        public FendalioMoManager(string username, string password, string msisdn, string shortCode, string content, string ipAddress)
        {
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);

            DataAccess.SaveMoMessage(portalId, msisdn, shortCode, content, "MO", true, null, null, DateTime.Now);
        }

        /// <summary>
        /// Always answers "0" whatever was stored.
        /// </summary>
        public string HandleMo()
        {
            return "0";
        }
    }
}
