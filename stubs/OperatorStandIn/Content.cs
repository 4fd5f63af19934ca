// Stand-in for the content store: game files for download (MediaContentSourceUrl); not the real service.
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of the content store: game files for download (MediaContentSourceUrl); false for any other path.
        private static bool AnswerContent(HttpListenerContext context, string path)
        {
            return false;
        }
    }
}
