/*
 * Caching helpers that stamp a response with Last-Modified and a one-second max age, and compare a
 * request's If-Modified-Since against the data date.
 */
using System;
using TalvoLio.Data.Ping;
using System.Net.Http;
using System.Net.Http.Headers;
using TalvoLio.Data.Rest.Models;

namespace TalvoLio.Data.Rest
{
    public static class Helper
    {
        public static void SetCacheControl(this HttpResponseMessage response, DateTime dataLastModifiedDate)
        {
            response.Content.Headers.LastModified = dataLastModifiedDate.ToUniversalTime();

            CacheControlHeaderValue cacheControl = new CacheControlHeaderValue();
            cacheControl.NoCache = false;
            cacheControl.MaxAge = new TimeSpan(0, 0, 1);

            response.Headers.CacheControl = cacheControl;
        }

        public static bool IsModifiedSince(this HttpRequestMessage request, DateTime databaseDate)
        {
            // Without an If-Modified-Since header the data always counts as new.
            bool requestDataIsNew = true;

            if (request.Headers.IfModifiedSince != null)
            {
                var elapsed = (request.Headers.IfModifiedSince.Value.Subtract(databaseDate.ToUniversalTime())).TotalSeconds;
                // Not modified when the header date is at or after the data date, or less than a
                // second before it, since HTTP dates drop fractions of a second; e.g. header
                // 10:00:00 against data 10:00:00.4 gives -0.4, so not modified.
                if ((elapsed >= 0) || (Math.Abs(elapsed) < 1))
                {
                    requestDataIsNew = false;
                }
            }

            return requestDataIsNew;
        }
    }
}
