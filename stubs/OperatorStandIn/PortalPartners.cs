// Stand-in for the portal's operator callbacks' servers: GardeLor, FenraVia and Smart CDP (045); not the real service.
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of the portal's operator callbacks' servers: GardeLor, FenraVia and Smart CDP (045); false for any other path.
        private static bool AnswerPortalPartners(HttpListenerContext context, string path, string soapAction, string body)
        {
            return false;
        }
    }
}
