/*
 * Maps the few HTTP status codes the handlers use onto an HttpResponse, setting the numeric code,
 * the status text and whether the body is suppressed.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using System.Net;
    using System.Web;

    public static class ResponseHelper
    {
        public static void SetResponse(HttpResponse response, HttpStatusCode code)
        {
            // The status code is assigned before the switch, so an unsupported code has already
            // changed the response when the exception is thrown.
            response.StatusCode = (int)code;

            switch (code)
            {
                case HttpStatusCode.OK:
                    response.StatusDescription = "OK";
                    break;

                case HttpStatusCode.NotModified:
                    response.StatusDescription = "Not Modified";
                    // 304 and 404 responses send no body, even if one was written earlier.
                    response.SuppressContent = true;
                    break;

                case HttpStatusCode.NotFound:
                    response.StatusDescription = "Not Found";
                    response.SuppressContent = true;
                    break;

                default:
                    // Every status other than 200, 304 and 404 is rejected.
                    throw new NotSupportedException(string.Format("Response code [{0}] is not supported.", code));
            }

        }
    }
}
