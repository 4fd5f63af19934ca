using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Web;
using TalvoLio.Data.Rest;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Helpers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    public class RequestHelperTests
    {
        [Theory]
        [InlineData("~/fr/games", "fr-FR", "~/games")]
        [InlineData("~/en", "en-GB", "~/")]
        [InlineData("~/games", "fr-FR", "~/games")]
        public void UrlLosesItsCultureSegment(string url, string culture, string expected)
        {
            Assert.Equal(expected, RequestHelper.GetUrlWithNoCulture(url, new CultureInfo(culture)));
        }

        // REST data is resent only when newer than the client's copy; HTTP dates have whole
        // seconds, so a sub-second difference counts as the same.
        [Theory]
        [InlineData(null, true)]
        [InlineData(0.4, false)]
        [InlineData(5.0, true)]
        [InlineData(-5.0, false)]
        public void DataIsModifiedOnlyWhenNewerThanTheClientsCopy(double? dataSecondsAfterHeader, bool modified)
        {
            var header = new DateTime(2020, 1, 1, 12, 0, 0, DateTimeKind.Utc);
            var request = new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1/api/games");
            if (dataSecondsAfterHeader.HasValue)
                request.Headers.IfModifiedSince = header;

            Assert.Equal(modified, request.IsModifiedSince(header.AddSeconds(dataSecondsAfterHeader ?? 0)));
        }

        // The visitor's "lang" cookie wins over the portal's LanguageCode setting. (A request
        // built with new HttpRequest starts Mono's web configuration: see FreshAppDomain.)
        [Fact]
        public void LanguageIsTheVisitorsCookieElseThePortalSetting()
        {
            FreshAppDomain.Run(LanguageOfRequest);
        }

        private static void LanguageOfRequest()
        {
            Assert.Equal("ms", ConfigHelper.GetLanguageCode());

            var request = new HttpRequest("default.aspx", "http://127.0.0.1/", "");
            request.Cookies.Add(new HttpCookie("lang", "th"));
            HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
            Assert.Equal("th", ConfigHelper.GetLanguageCode());
        }
    }
}
