/*
 * Declares a contract for checking an IP address, typed or as text, against a range, and for
 * handling requests.
 */
using System;
using System.Net;

namespace TalvoLio.Web.Rest.Helpers.TelcoDetection
{
    public interface IServers
    {
        bool IsInRange(System.Net.IPAddress incomingIp);
        bool IsInRange(String ip);

        void ServeRequest();

        /// <summary>
        /// Takes an IAsyncResult, fitting .NET's Begin/End asynchronous pattern.
        /// </summary>
        void EndRequest(IAsyncResult ar);
    }
}
