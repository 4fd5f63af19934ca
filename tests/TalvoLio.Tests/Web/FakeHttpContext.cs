using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Test helper: the request of one address as MVC and routing see it (path, query, cookies),
    /// and a response that keeps the cookies set on it. It splits the query by hand and makes no
    /// HttpCookie: HttpUtility and new HttpCookie start Mono's web configuration (see
    /// FreshAppDomain), and so does matching routes.
    /// </summary>
    internal sealed class FakeHttpContext : HttpContextBase
    {
        private readonly FakeRequest request;
        private readonly FakeResponse response = new FakeResponse();

        public FakeHttpContext(string url, params HttpCookie[] cookies)
        {
            request = new FakeRequest(new Uri(url));
            foreach (var cookie in cookies)
                request.Cookies.Add(cookie);
        }

        public override HttpRequestBase Request { get { return request; } }
        public override HttpResponseBase Response { get { return response; } }

        /// <summary>
        /// Gives the controller this request, as MVC does before it runs an action.
        /// </summary>
        public T Serve<T>(T controller) where T : Controller
        {
            var requestContext = new RequestContext(this, new RouteData());
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext);
            return controller;
        }

        private sealed class FakeRequest : HttpRequestBase
        {
            private readonly Uri url;
            private NameValueCollection query;
            private HttpCookieCollection cookies;

            public FakeRequest(Uri url)
            {
                this.url = url;
            }

            public override string AppRelativeCurrentExecutionFilePath { get { return "~" + url.AbsolutePath; } }
            public override string PathInfo { get { return string.Empty; } }
            public override string ApplicationPath { get { return "/"; } }
            public override string HttpMethod { get { return "GET"; } }
            public override Uri Url { get { return url; } }
            public override string RawUrl { get { return url.PathAndQuery; } }
            public override NameValueCollection QueryString { get { return query ?? (query = ParseQuery(url.Query)); } }
            public override HttpCookieCollection Cookies { get { return cookies ?? (cookies = new HttpCookieCollection()); } }
            public override string UserAgent { get { return "Mozilla/5.0 (Linux; Android 4.4.2)"; } }

            private static NameValueCollection ParseQuery(string query)
            {
                var values = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
                foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var parts = pair.Split(new[] { '=' }, 2);
                    values.Add(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty);
                }
                return values;
            }
        }

        private sealed class FakeResponse : HttpResponseBase
        {
            private readonly HttpCookieCollection cookies = new HttpCookieCollection();

            public override HttpCookieCollection Cookies { get { return cookies; } }
            public override void SetCookie(HttpCookie cookie) { cookies.Set(cookie); }
            public override void AppendCookie(HttpCookie cookie) { cookies.Add(cookie); }
        }
    }
}
