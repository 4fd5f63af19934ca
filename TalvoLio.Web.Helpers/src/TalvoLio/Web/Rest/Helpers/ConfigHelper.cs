using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;

namespace TalvoLio.Web.Rest.Helpers
{
    /// <summary>
    /// Settings of the portal read from Web.config appSettings, and the language of the request.
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// The language the visitor chose (the "lang" cookie that Home/ChangeCulture sets), else
        /// the "LanguageCode" setting, else "en".
        /// </summary>
        public static string GetLanguageCode()
        {
            var context = HttpContext.Current;
            var cookie = context == null ? null : context.Request.Cookies["lang"];
            if (cookie != null && !string.IsNullOrWhiteSpace(cookie.Value))
            {
                return cookie.Value;
            }
            var languageCode = ConfigurationManager.AppSettings["LanguageCode"];
            return string.IsNullOrWhiteSpace(languageCode) ? "en" : languageCode;
        }

        /// <summary>
        /// Games shown in each group of the home and detail pages; int.Parse throws if the
        /// "NumberOfItemsPerGroup" setting is missing.
        /// </summary>
        public static int NumberOfItemsPerGroup
        {
            get { return int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerGroup"]); }
        }

        /// <summary>
        /// Parts of the referrer addresses of advertisements, comma separated in "AdvertiseLinks".
        /// </summary>
        public static IEnumerable<string> AdvertiseLinks
        {
            get { return SplitSetting("AdvertiseLinks"); }
        }

        /// <summary>
        /// Providers whose games bought by MO are confirmed to Altaria, comma separated in "ProviderIds".
        /// </summary>
        public static IEnumerable<int> ProviderIds
        {
            get { return SplitSetting("ProviderIds").Select(int.Parse).ToList(); }
        }

        public static string AltariaSecretPartnerCode
        {
            get { return ConfigurationManager.AppSettings["AltariaSecretPartnerCode"]; }
        }

        public static string AltariaServiceURL
        {
            get { return ConfigurationManager.AppSettings["AltariaServiceURL"]; }
        }

        private static List<string> SplitSetting(string key)
        {
            var value = ConfigurationManager.AppSettings[key] ?? string.Empty;
            return value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToList();
        }
    }
}
