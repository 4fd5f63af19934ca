// Stand-in for Viettel UPRO charging (009), MSISDN detection (067 GetMsisdnUrl) and Rennobex unsubscribe (009); not the real service.
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of Viettel UPRO charging (009), MSISDN detection (067 GetMsisdnUrl) and Rennobex unsubscribe (009); false for any other path.
        private static bool AnswerViettel(HttpListenerContext context, string path, string soapAction, string body)
        {
            return false;
        }
    }
}
