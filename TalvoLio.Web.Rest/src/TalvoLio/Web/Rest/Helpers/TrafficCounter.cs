/*
 * Process-wide limiter that allows at most 80 calls to IsTrafficAllowed in each 15-second window.
 * One lock guards the counter and the reset time.
 */
using System;
using System.Collections.Concurrent;
using System.Web;

namespace TalvoLio.Web.Rest.Helpers
{
    public static class TrafficCounter
    {
        private const int MaxTraffic = 80;

        private class TrafficSource
        {
            public string Source { get; set; }
        }

        private static int TrafficCount;

        private static object _Lock = new object();

        private const int SamplingPeriod = 15;

        private static DateTime NextReset;

        public static bool IsTrafficAllowed()
        {
            lock (_Lock)
            {
                // NextReset starts at DateTime.MinValue, so the first call opens a window. The
                // first call after a window ends also starts a new window and zeroes the count.
                if (NextReset < DateTime.Now)
                {
                    NextReset = DateTime.Now.AddSeconds(SamplingPeriod);
                    TrafficCount = 0;
                }

                // Rejected calls are counted too. The 81st call in a window returns false, and so
                // does every later call until the reset.
                TrafficCount++;
                if (TrafficCount>MaxTraffic)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
