/*
 * Detects the visitor's handset and operating system and caches the derived flags (Android, iOS,
 * Windows desktop, smartphone) and the handset ID in the session. Detection comes from the
 * database handset record and is then adjusted from the user agent. The user-agent adjustments can
 * override that record with fixed IDs and labels. SetHandset re-runs the same detection for a
 * handset the user picked.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using System.Web;
    using log4net;
    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using PingHandsetDetection;

    [Serializable]
    public class PhoneSession
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PhoneSession));
        private Handset _handset;
        private HandsetOperatingSystem _os;

        public int HandsetId { get; private set; }

        public int HandsetIdChosen { get; set; }

        public bool IsSmartPhone { get; private set; }

        public bool IsAndroidPhone { get; private set; }

        public bool IsWindows { get; private set; }

        public bool IsIOS { get; private set; }

        public string HandsetBrandAndModel { get; set; }

        public string HandsetSelectedRedirectUrl { get; set; }

        public PhoneSession(IWorkflowSetting portal)
        {
            // Only the exact PortalExtended type triggers detection, not subclasses. Any other
            // setting leaves HandsetId at 0 and every flag false.
            if (portal.GetType() == typeof(PortalExtended)) {
                _handset = RequestHelper.GetHandset(HttpContext.Current.Request.UserAgent);
                SetOS();
            }
        }

        /// <summary>
        /// SetOS must run before the lookup because it sets HandsetId. The lookup then overwrites
        /// any label SetOS assigned.
        /// </summary>
        public void SetHandset(int handsetId)
        {
            _handset = DataAccess.GetHandset(handsetId);
            SetOS();
            HandsetBrandAndModel = DataAccess.GetHandsetBrandAndModel(HandsetId);
        }

        private void SetOS()
        {
            _os = DataAccess.GetOperatingSystem(_handset);

            // -3 marks a request with no handset record.
            HandsetId = _handset != null ? _handset.ID : -3;
            // Only positive IDs update the chosen handset, so an earlier choice survives a failed
            // detection. RequestHelper.GetHandset falls back to it.
            if (_handset != null && _handset.ID > 0)
            {
                HandsetIdChosen = _handset.ID;
            }

            IsAndroidPhone = _os != null && _os.Name == "Android";

            if (HttpContext.Current != null && !string.IsNullOrEmpty(HttpContext.Current.Request.UserAgent))
            {
                // The user agent is consulted only when the OS record does not already say
                // Android.
                if (!IsAndroidPhone)
                {
                    IsAndroidPhone = PingOSDetection.IsAndroid(HttpContext.Current.Request.UserAgent);
                }

                if (IsAndroidPhone)
                {
                    HandsetBrandAndModel = PingOSDetection.GetAndroidVersion(HttpContext.Current.Request .UserAgent);
                }

                IsWindows = PingOSDetection.IsWindows(HttpContext.Current.Request.UserAgent);
                if (IsWindows)
                {
                    Log.Debug("User is accessing from desktop browser.");
                    // A Windows desktop is treated as Android and given a fixed handset ID and
                    // label. RequestHelper.GetHandset uses the same ID for desktop OSes.
                    IsAndroidPhone = true;
                    HandsetId = 36993;
                    HandsetBrandAndModel = "Desktop";
                }
                // The iOS check runs after the Windows check, so when both match, the iOS ID and
                // label win.
                IsIOS = PingOSDetection.IsIOS(HttpContext.Current.Request.UserAgent);
                if (IsIOS)
                {
                    HandsetId = 29633;
                    HandsetBrandAndModel = "iOS device";
                }
            }

            // The result is true for Android (including the Windows case above), Windows, or any
            // OS the database classes as a smartphone.
            IsSmartPhone = IsAndroidPhone || DataAccess.IsSmartPhone(_os) || IsWindows;
        }
    }
}
