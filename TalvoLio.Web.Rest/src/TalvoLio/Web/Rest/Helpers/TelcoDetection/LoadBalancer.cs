using System.Collections.Generic;
using System.Linq;
using System.Net;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Web.Rest.Helpers.TelcoDetection
{
    /// <summary>
    /// Sends a visitor to the portal of his telco: each portal with IP networks in the table
    /// TelcoIPNetworks (one CIDR network per row) is a server, at the portal's Url. The servers are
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
        /// The server of another portal whose networks hold the address. When the address is in
        /// none, or in this portal's own networks, a server without Url: the visitor stays.
        /// </summary>
        public Server LoadServer(IPAddress incomingIp, int portalId)
        {
            var server = _servers.FirstOrDefault(s => s.IsInRange(incomingIp));
            if (server == null || server.PortalId == portalId)
            {
                return new Server { PortalId = portalId, IPNetworks = new List<IPNetwork>() };
            }
            return server;
        }

        private static List<Server> LoadServers()
        {
            using (var context = new PingEntities())
            {
                var networks = context.TelcoIPNetworks.ToList();
                var portalIds = networks.Select(n => n.PortalID).Distinct().ToList();
                var portals = context.Portals.Where(p => portalIds.Contains(p.ID)).ToList();
                var servers = networks
                    .GroupBy(n => n.PortalID)
                    .Select(g =>
                    {
                        var portal = portals.FirstOrDefault(p => p.ID == g.Key);
                        return new Server
                        {
                            PortalId = g.Key,
                            Name = portal == null ? null : portal.Title,
                            Url = portal == null ? null : portal.Url,
                            IPNetworks = g.Select(n => ParseNetwork(n.IPNetwork)).Where(n => n != null).ToList()
                        };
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
