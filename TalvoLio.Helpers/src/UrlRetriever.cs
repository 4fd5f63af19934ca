/*
 * Returns short URLs of at most 32 characters. The overload keyed by portal and msisdn reuses a
 * stored short URL; otherwise it asks GoogleUrlShortener for one and stores it. The other two
 * overloads shorten through UrlShortener on every call and store nothing.
 */
using TalvoLio.Data.Models;
using TalvoLio.Web.Helpers;
using System;

namespace TalvoLio.Helpers
{
    public static class UrlRetriever
    {
        private static short SHORT_URL_MAX_SIZE = 32; //ShortenedUrl field is limited to VARCHAR(32)

        public static string GetShortenedUrl(IWorkflowSetting portal, string msisdn, string longUrlToShorten)
        {
            var urlDb = Data.DataAccess.GetShortUrlInDB(portal.ID, msisdn);

            // A null, empty or whitespace stored value counts as absent.
            if (!string.IsNullOrWhiteSpace(urlDb))
                return urlDb;

            var url = GoogleUrlShortener.GetShortenedUrl(longUrlToShorten, portal.UrlShortener);
            // A result that is too long throws before saving, so nothing is stored and the next
            // call shortens again.
            if (url.Length > SHORT_URL_MAX_SIZE)
            {
                throw new ApplicationException(string.Format("Generated ShortenedUrl too long. Value [{0}]", url));
            }

            Data.DataAccess.SaveShortUrlInDB(portal.ID, msisdn, url);

            return url;
        }

        public static string GetShortenedUrl(IWorkflowSetting portal, string url)
        {
            // Goes through the string overload, so there is no database lookup or save.
            return GetShortenedUrl(url, portal.UrlShortener);
        }

        public static string GetShortenedUrl(string url, string urlShortener)
        {
            var shortUrl = UrlShortener.GetShortUrl(url, urlShortener, 6);

            // The same 32-character limit applies as in the stored path.
            if (shortUrl.Length > SHORT_URL_MAX_SIZE)
            {
                throw new ApplicationException(string.Format("Generated ShortenedUrl too long. Value [{0}]", shortUrl));
            }

            return shortUrl;
        }
    }
}
