/*
 * Copies the five query-string values of an MO request into public fields and formats them for
 * logging with the password hidden.
 */
using System.Web;

namespace TalvoLio.Workflow.MO.ZENLARIX
{
    /// <summary>
    /// Object for MO params. From request.
    /// </summary>
    public class MOParams
    {
        public string src;
        public string dest;
        public string msgbody;
        public string user;
        public string password;

        public MOParams(HttpRequestBase request)
        {
            src = request.QueryString["src"];
            dest = request.QueryString["dest"];
            msgbody = request.QueryString["msgbody"];
            user = request.QueryString["user"];
            password = request.QueryString["password"];
         }

        public override string ToString()
        {
            const string tostring = "[src:{0}, dest:{1}, msgbody: {2},user :{3}, password {4}]";

            // A non-empty password prints as "***"; a null or empty one passes through unchanged,
            // so the log shows it blank.
            return string.Format(tostring, src, dest, msgbody, user, string.IsNullOrEmpty(password) ? password : "***");
        }
    }
}
