/*
 * Web API controller on RestControllerBase that holds only a static log4net logger and defines no
 * actions.
 */
using log4net;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace TalvoLio.Web.Rest.Controllers.Rest
{
    public class UserDetailController : RestControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UserDetailController));
    }
}
