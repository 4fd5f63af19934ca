/*
 * Wraps an account id; the constructor requires it, though the property stays settable.
 */
using System;

namespace TalvoLio.Data.Rest.Models
{
    public class Tracking
    {
        public Tracking(string accountID)
        {
            AccountID = accountID;
        }

        public String AccountID { get; set; }
    }

}
