/*
 * Turns a partner referer string into the assembly-qualified name of a tracking handler and
 * creates that handler by reflection. The lower-cased first three characters choose the handler.
 * Any unmatched prefix, as well as an empty or null referer, gets the no-tracking handler.
 */
using System;

namespace TalvoLio.Workflow
{
    public static class TrackingFactory
    {
        /// <summary>
        /// A null referer is treated as empty, which maps to the no-tracking handler.
        /// </summary>
        public static ITracking Create(string partnerReferer)
        {
            // Without this step, the ToLower call in GetClassName would throw on a null referer.
            if (partnerReferer == null)
                partnerReferer = string.Empty;

            string className = GetClassName(partnerReferer);

            // The name carries both type and assembly, so the handler assembly has to be loadable
            // at run time.
            Type t = Helper.GetType(className);

            // CreateInstance needs a public parameterless constructor on the handler. Because of
            // the "as" cast, a type that does not implement ITracking comes back as null.
            return Activator.CreateInstance(t) as ITracking;
        }

        private static string GetClassName(string partnerReferer)
        {
            // Only the first three characters, lower-cased, select the partner. Shorter values are
            // compared whole, so a one- or two-character referer always falls to the default.
            switch (partnerReferer.ToLower().Substring(0, Math.Min(3, partnerReferer.Length)))
            {
                // Example: "MobAds" lower-cases to "mobads", its prefix "mob" matches here, and
                // the MobPartner handler is chosen.
                case "mob":
                    return "TalvoLio.Tracking.MobPartner.TrackingManager, TalvoLio.Tracking.MobPartner";
                case "pul":
                    return "TalvoLio.Tracking.TorreNor.TrackingManager, TalvoLio.Tracking.TorreNor";
                case "ym_":
                // Both "ym_" and "yeahm" referers map to the same partner handler.
                case "yea": // pid=yeahm
                    return "TalvoLio.Tracking.YeahMobile.TrackingManager, TalvoLio.Tracking.YeahMobile";
                case "lea":
                    return "TalvoLio.Tracking.Leadbolt.TrackingManager, TalvoLio.Tracking.Leadbolt";
                case "app":
                    return "TalvoLio.Tracking.Appier.TrackingManager, TalvoLio.Tracking.Appier";
                case "vse":
                    return "TalvoLio.Tracking.Vserv.TrackingManager, TalvoLio.Tracking.Vserv";
                case "top":
                    return "TalvoLio.Tracking.LordeDex.TrackingManager, TalvoLio.Tracking.LordeDex";
                case "adx":
                    return "TalvoLio.Tracking.Galtevel.TrackingManager, TalvoLio.Tracking.Galtevel";
                case "mca":
                    return "TalvoLio.Tracking.LannoRen.TrackingManager, TalvoLio.Tracking.LannoRen";
                case "rep":
                    return "TalvoLio.Tracking.Reporo.TrackingManager, TalvoLio.Tracking.Reporo";
                // Stacked labels share one result, so "eco" and "s2s" both give EcoMobi, just as
                // "kim" and "bid" both give Teltazo.
                case "eco":
                case "s2s":
                    return "TalvoLio.Tracking.EcoMobi.TrackingManager, TalvoLio.Tracking.EcoMobi";
                case "kim":
                case "bid":      // pid=bidmax
                    return "TalvoLio.Tracking.Teltazo.TrackingManager, TalvoLio.Tracking.Teltazo";
                case "tap":
                    return "TalvoLio.Tracking.Miradex.TrackingManager, TalvoLio.Tracking.Miradex";
                // Example: "xyzNetwork" gives the prefix "xyz", and an empty referer gives an
                // empty prefix. Neither matches any case, so both land here.
                default:
                    return "TalvoLio.Tracking.NoTracking.TrackingManager, TalvoLio.Tracking.NoTracking";
            }

        }
    }
}
