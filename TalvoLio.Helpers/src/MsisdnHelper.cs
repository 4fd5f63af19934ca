/*
 * Compares the MSISDN stored on a transaction with the current user's MSISDN and logs a warning
 * when they differ.
 */
using System;
using log4net;

namespace TalvoLio.Helpers
{
    public class MsisdnHelper
    {
        public const string GuestMsisdn = "Guest";

        private static readonly ILog log = LogManager.GetLogger(typeof(MsisdnHelper));

        /// <summary>
        /// The comparison is exact and case-sensitive. A null transactionMsisdn throws
        /// NullReferenceException instead of returning false.
        /// </summary>
        public static bool CheckMsisdn(string transactionMsisdn, string currentUserMsisdn, string currentUserIP)
        {
            if (!transactionMsisdn.Equals(currentUserMsisdn))
            {
                log.Warn("Somebody try to access to download file without correct msisdn.");
                return false;
            }

            return true;
        }

    }
}
