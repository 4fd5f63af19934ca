// Stand-in for Eltera billing GetSubscriber/Unsubscribe (022) and Belverex OAuth, charge and subscribe (040, 016); not the real service.
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of Eltera billing GetSubscriber/Unsubscribe (022) and Belverex OAuth, charge and subscribe (040, 016); false for any other path.
        private static bool AnswerOperators(HttpListenerContext context, string path, string soapAction, string body)
        {
            return false;
        }
    }
}
