/*
 * Describes one telco-detection server by its name, portal, URL and IP networks. It answers
 * whether a caller's address falls inside any of those networks and sends the current request on
 * to its URL. Both IsInRange overloads log and return false on any error instead of throwing, so
 * an unset network list reads as out of range.
 */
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
                // Any stops at the first network that contains the address, and an empty list
                // gives false.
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
                // Parse throws on null or malformed text, which the catch turns into false. For
                // example, "not-an-ip" is reported as out of range.
                var incomingIp = IPAddress.Parse(ip);
                return IPNetworks.Any(network => IPNetwork.Contains(network, incomingIp));
            }
            catch (Exception ex)
            {
                Log.Error("IPNetworks error", ex);
                return false;
            }
        }

        /// <summary>
        /// Sends the current request on to this server, as a permanent redirect like LoggingAction.
        /// </summary>
        public void ServeRequest()
        {
            // Passing false leaves the response open after the 301 is set, so the request is not
            // aborted at this point.
            HttpContext.Current.Response.RedirectPermanent(Url, false);
        }

        /// <summary>
        /// Completes a ServeRequest begun asynchronously; the redirect needs nothing more.
        /// </summary>
        public void EndRequest(IAsyncResult ar)
        {
            // Nothing is completed here; the call only logs which server took the request.
            Log.DebugFormat("Request served by [{0}] [{1}]", Name, Url);
        }
    }
}
