using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Web.Rest.Helpers.TelcoDetection
{
    /// <summary>
    /// Finds the telco detection server of a visitor: the server of the portal whose IP networks
    /// (table TelcoIPNetworks, one network per row) hold the visitor's address. The servers are
    /// read once and kept for the life of the application.
    /// </summary>
    public class LoadBalancer
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LoadBalancer));
        private static readonly object Lock = new object();
        private static LoadBalancer _loadBalancer;

        private readonly List<Server> _servers;

        private LoadBalancer(List<Server> servers)
        {
            _servers = servers;
        }

        public static LoadBalancer GetLoadBalancer()
        {
            lock (Lock)
            {
                if (_loadBalancer == null)
                {
                    _loadBalancer = new LoadBalancer(LoadServers());
                }
                return _loadBalancer;
            }
        }

        /// <summary>
        /// The portal's server whose networks hold the address. When none does, a server without
        /// Url, so the visitor stays on the portal.
        /// </summary>
        public Server LoadServer(IPAddress incomingIp, int portalId)
        {
            var server = _servers.FirstOrDefault(s => s.PortalId == portalId && s.IsInRange(incomingIp));
            return server ?? new Server { PortalId = portalId, IPNetworks = new List<IPNetwork>() };
        }

        private static List<Server> LoadServers()
        {
            using (var context = new PingEntities())
            {
                var rows = context.TelcoIPNetworks.ToList();
                var servers = rows
                    .GroupBy(r => new { r.PortalId, r.Name, r.Url })
                    .Select(g => new Server
                    {
                        PortalId = g.Key.PortalId,
                        Name = g.Key.Name,
                        Url = g.Key.Url,
                        IPNetworks = g.Select(r => ParseNetwork(r.Network)).Where(n => n != null).ToList()
                    })
                    .ToList();
                Log.DebugFormat("Telco detection servers loaded [{0}]", servers.Count);
                return servers;
            }
        }

        private static IPNetwork ParseNetwork(string network)
        {
            IPNetwork ipNetwork;
            if (IPNetwork.TryParse(network, out ipNetwork))
            {
                return ipNetwork;
            }
            Log.WarnFormat("Invalid IP network [{0}]", network);
            return null;
        }
    }
}
