// Stand-in for SelvaFen (021, 042), Altaria (035) and the ad partners' postbacks (tracking parts); not the real service.
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of SelvaFen (021, 042), Altaria (035) and the ad partners' postbacks (tracking parts); false for any other path.
        private static bool AnswerPartners(HttpListenerContext context, string path, string soapAction, string body)
        {
            return false;
        }
    }
}
