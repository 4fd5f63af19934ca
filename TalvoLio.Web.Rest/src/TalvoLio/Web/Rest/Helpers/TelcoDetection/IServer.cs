using System.Net;

namespace TalvoLio.Web.Rest.Helpers.TelcoDetection
{
    /// <summary>
    /// Extends IServers with a range test for an incoming address, which can be passed parsed or as
    /// a string.
    /// </summary>
    public interface IServer : IServers
    {
        /// <summary>
        /// Indicates whether the server IP is in range
        /// </summary>
        bool IsInRange(IPAddress incomingIp);

        /// <summary>
        /// Indicates whether the server IP is in range
        /// </summary>
        bool IsInRange(string ip);
    }
}
