using System;
using TalvoLio.Data.Models;
using TalvoLio.Service.SubscriptionRenewal.Factories;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class SmsNotificationCodeManager : ISmsNotificationCodeManager
    {
        /// <summary>
        /// Code is the portal code plus the local date, e.g. code "ABC" on 5 March 2024 gives
        /// "ABC_NOTIFY_03052024", so it changes daily.
        /// </summary>
        public string Get(PortalExtended portal)
        {
            // with _NOTIFY_ is for promotional sms sending during renewal
            return string.Format("{0}_NOTIFY_{1}", portal.Code, DateTime.Now.ToString("MMddyyyy"));
        }
    }
}
