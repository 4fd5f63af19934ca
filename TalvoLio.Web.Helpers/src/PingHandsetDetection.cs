// Handset and OS detection from the user agent, by the names that PhoneSession, RequestHelper and
// 045's ControllerHelper call (PingHandsetDetection.PingOSDetection, OperatingSystemSupport,
// HandsetUserAgentDetection). The library of that name was not among the parts; this file was
// written from its callers. Handset lookup goes through the Ping database's own detection
// procedure, the same one DataAccess.GetHandsetIdFromUserAgent calls.
namespace PingHandsetDetection
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Text.RegularExpressions;
    using TalvoLio.Data.Ping;

    /// <summary>
    /// What the portal can do for the OS of a user agent. Windows and macOS are desktop browsers,
    /// ValidAndroid gets Android files, DoesNotConformToPortal has no downloadable files (iOS,
    /// Windows Phone), Other is left to the handset database (feature phones, Symbian, ...).
    /// </summary>
    public enum OperatingSystemSupport
    {
        Other = 0,
        ValidAndroid = 1,
        DoesNotConformToPortal = 2,
        Windows = 3,
        macOS = 4
    }

    public static class PingOSDetection
    {
        private static readonly Regex AndroidVersion = new Regex(@"Android[ /]?([0-9][0-9._]*)?", RegexOptions.IgnoreCase);

        public static bool IsAndroid(string userAgent)
        {
            return Has(userAgent, "Android") && !IsWindowsPhone(userAgent);
        }

        public static bool IsIOS(string userAgent)
        {
            return Has(userAgent, "iPhone") || Has(userAgent, "iPad") || Has(userAgent, "iPod");
        }

        /// <summary>
        /// Desktop Windows only: Windows Phone user agents also carry "Windows" and are not counted.
        /// </summary>
        public static bool IsWindows(string userAgent)
        {
            return Has(userAgent, "Windows NT") && !IsWindowsPhone(userAgent) && !Has(userAgent, "Mobile");
        }

        public static bool IsMacOS(string userAgent)
        {
            return Has(userAgent, "Macintosh") && !IsIOS(userAgent);
        }

        /// <summary>
        /// Whether the handset name of Android users comes from the user agent (appSetting
        /// ActiveAndroidDetection = true) instead of from the handset database.
        /// </summary>
        public static bool IsActiveAndroidDetection()
        {
            bool active;
            return bool.TryParse(ConfigurationManager.AppSettings["ActiveAndroidDetection"], out active) && active;
        }

        /// <summary>
        /// "Android" followed by the version the user agent gives, e.g. "Android 4.4.2".
        /// </summary>
        public static string GetAndroidVersion(string userAgent)
        {
            if (string.IsNullOrEmpty(userAgent))
                return "Android";
            var match = AndroidVersion.Match(userAgent);
            if (!match.Success || !match.Groups[1].Success)
                return "Android";
            return "Android " + match.Groups[1].Value.Replace('_', '.').TrimEnd('.');
        }

        public static OperatingSystemSupport GetOperatingSystemSupport(string userAgent)
        {
            if (string.IsNullOrWhiteSpace(userAgent))
                return OperatingSystemSupport.Other;
            if (IsWindowsPhone(userAgent) || IsIOS(userAgent))
                return OperatingSystemSupport.DoesNotConformToPortal;
            if (IsAndroid(userAgent))
                return OperatingSystemSupport.ValidAndroid;
            if (IsWindows(userAgent))
                return OperatingSystemSupport.Windows;
            if (IsMacOS(userAgent))
                return OperatingSystemSupport.macOS;
            return OperatingSystemSupport.Other;
        }

        private static bool IsWindowsPhone(string userAgent)
        {
            return Has(userAgent, "Windows Phone") || Has(userAgent, "IEMobile");
        }

        private static bool Has(string userAgent, string value)
        {
            return !string.IsNullOrEmpty(userAgent) && userAgent.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    public static class HandsetUserAgentDetection
    {
        /// <summary>
        /// Handset ID for the user agent from the database's detection procedure; autoMap lets the
        /// procedure map an unknown user agent. -1 when no handset is found.
        /// </summary>
        public static int? GetHandsetID(string userAgent, bool autoMap)
        {
            using (var dc = new PingEntities())
            {
                var id = dc.HandsetDetection_GetHandsetIdByUserAgent(userAgent, autoMap).FirstOrDefault();
                return id ?? -1;
            }
        }
    }
}
