using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using log4net;

namespace TalvoLio.Web.Rest
{
    /// <summary>
    /// The web portal's application (Global.asax): log4net from Web.config, then the Web API
    /// routes (rest/...), the MVC filters and the MVC routes.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MvcApplication));

        protected void Application_Start()
        {
            log4net.Config.XmlConfigurator.Configure();
            Log.Info("Web portal starting");

            // Web API first: the MVC route {controller}/{action}/{id} would also take rest/...
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }

        /// <summary>
        /// The REST controllers read the visitor's portal session (RestControllerBase), which Web API
        /// requests do not get unless asked for: the rest/ handler is passed on in one marked
        /// IRequiresSessionState (Mono's session module does not read SetSessionStateBehavior).
        /// </summary>
        protected void Application_PostMapRequestHandler()
        {
            if (IsRestRequest() && Context.Handler is IHttpAsyncHandler && !(Context.Handler is IRequiresSessionState))
                Context.Handler = new SessionHandler((IHttpAsyncHandler)Context.Handler);
        }

        private sealed class SessionHandler : IHttpAsyncHandler, IRequiresSessionState
        {
            private readonly IHttpAsyncHandler inner;
            public SessionHandler(IHttpAsyncHandler inner) { this.inner = inner; }
            public bool IsReusable { get { return inner.IsReusable; } }
            public void ProcessRequest(HttpContext context) { inner.ProcessRequest(context); }
            public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object extraData) { return inner.BeginProcessRequest(context, cb, extraData); }
            public void EndProcessRequest(IAsyncResult result) { inner.EndProcessRequest(result); }
        }

        private static bool IsRestRequest()
        {
            var path = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath;
            return path != null && path.StartsWith("~/rest", StringComparison.OrdinalIgnoreCase);
        }
    }
}
