using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using log4net;

namespace TalvoLio.Web.Rest.Helpers.TelcoDetection
{
    public class Server : IServer, IServers
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Server));

        public string Name { get; set; }

        public int PortalId { get; set; }

        public string Url { get; set; }

        public IEnumerable<IPNetwork> IPNetworks { get; set; }

        public bool IsInRange(IPAddress incomingIp)
        {
            try
            {
                return IPNetworks.Any(network => IPNetwork.Contains(network, incomingIp));
            }
            catch (Exception ex)
            {
                Log.Error("IPNetworks error", ex);
                return false;
            }
        }

        public bool IsInRange(string ip)
        {
            try
            {
                var incomingIp = IPAddress.Parse(ip);
                return IPNetworks.Any(network => IPNetwork.Contains(network, incomingIp));
            }
            catch (Exception ex)
            {
                Log.Error("IPNetworks error", ex);
                return false;
            }
        }
    }
}
