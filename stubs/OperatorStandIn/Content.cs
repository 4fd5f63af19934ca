// Stand-in for the content store: game files for download (MediaContentSourceUrl); not the real service.
using System;
using System.IO;
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // The folder of game files, laid out <content name>/<game file>: the second argument, else /tmp/talvolio/content.
        private static string contentFolder = "/tmp/talvolio/content";

        // Answers the paths of the content store: game files for download (MediaContentSourceUrl); false for any other path.
        // GET /MediaContentSourceUrl/<content name>/<game file> answers the file of that name in the folder, 404 when it isn't there.
        private static bool AnswerContent(HttpListenerContext context, string path)
        {
            const string prefix = "/MediaContentSourceUrl/";
            if (!path.StartsWith(prefix))
                return false;
            var file = Path.Combine(contentFolder, Uri.UnescapeDataString(path.Substring(prefix.Length)));
            if (!File.Exists(file))
            {
                Reply(context, 404, "text/plain", "no game file " + file);
                return true;
            }
            var bytes = File.ReadAllBytes(file);
            context.Response.ContentType = "application/octet-stream";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            return true;
        }
    }
}
