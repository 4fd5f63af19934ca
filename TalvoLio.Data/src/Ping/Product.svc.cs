#region

using System;
using System.Data.Objects;

#endregion

namespace TalvoLio.Data.Ping
{
    public partial class Sm
    {
        /// <summary>
        /// Updates a previously created SM without logging it again.
        /// </summary>
        public void Update()
        {
            // Each call opens its own context, so the update runs outside any context the caller
            // may already hold.
            using (var pe = new PingEntities())
            {
                pe.UpdateSmsMessage(ID, PortalID, TransactionID, Msisdn, ShortCode, MessageText, MessageType, IsDelivered,
                                    ExtraValues);
            }
        }

        /// <summary>
        /// Log the SMS and store the ID of the new record.
        /// </summary>
        public void Log()
        {
            // The stored procedure writes the new key into this output parameter; it is read back
            // only after the call returns.
            var newID = new ObjectParameter("ID", typeof (int));

            using (var pe = new PingEntities())
            {
                pe.LogSmsMessage(PortalID, TransactionID, Msisdn, ShortCode, DateTime, MessageText, MessageType,
                                 ExtraValues, IsDelivered, newID);

                // The cast throws if the procedure leaves the output parameter empty, so ID is set
                // only when a key comes back.
                ID = (int) newID.Value;
            }
        }
    }
}
