/*
 * Reads and writes SMS records and subscriber transactions, and each method opens and disposes its
 * own PingEntities context, so calls share no state except the logger. Message logging and
 * transaction creation run stored procedures that hand back the new row ID through an output
 * ObjectParameter, which is read only after the procedure has executed. The lookups sort by
 * descending ID, so "latest" means the highest ID, not the newest timestamp.
 * CreateSubscriberTransaction builds a transaction from a subscription and a price, then calls the
 * Add extension, which stores it and sets its TransactionID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.EntityClient;
using System.Linq.Expressions;
using TalvoLio.Data.Enums;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using log4net;
using System.Transactions;
using System.Collections.Concurrent;
using TalvoLio.Data.Ping;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Static logger for DataAccess; in this part it is used only when
        /// CreateSubscriberTransaction gets a null subscription.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(DataAccess));        

        /// <summary>
        /// Returns the "MO" row with the highest ID for this portal and number, or null when there
        /// is none.
        /// </summary>
        public static Sm GetLatestMO(int portalId, string msisdn)
        {
            using (var ping = new PingEntities())
            {
                return
                    (from s in ping.Sms
                     where
                     s.PortalID == portalId && s.Msisdn == msisdn && s.MessageType == "MO"
                     orderby s.ID descending
                     select s).FirstOrDefault();
            }
        }

        public static Sm GetSmsLatest(int portalId, string msisdn)
        {
            using (var ping = new PingEntities())
            {
                return (from s in ping.Sms
                        where
                            s.PortalID == portalId &&
                            s.Msisdn == msisdn
                        orderby s.ID descending
                        select s).FirstOrDefault();
            }
        }

        /// <summary>
        /// Only portal and number are filtered in the database. ToList then loads every matching
        /// row, and the text is compared in memory with ordinal string equality. The result is the
        /// highest-ID row whose text matches exactly, or null.
        /// </summary>
        public static Sm GetSmsLatest(int portalId, string msisdn, string message)
        {
            using (var ping = new PingEntities())
            {
                return (from s in ping.Sms
                        where
                            s.PortalID == portalId &&
                            s.Msisdn == msisdn
                        orderby s.ID descending
                        select s).ToList().Where(s => s.MessageText == message).FirstOrDefault();
            }
        }

        /// <summary>
        /// Filters on portal, number and message type, and returns the matching row with the
        /// highest ID or null.
        /// </summary>
        public static Sm GetSmsLatest(int portalId, string msisdn, string message, string type)
        {
            using (var ping = new PingEntities())
            {
                return
                    (from s in ping.Sms
                     where
                        s.PortalID == portalId &&
                        s.Msisdn == msisdn &&
                        s.MessageType == type
                     orderby s.ID descending
                     select s).FirstOrDefault();
            }
        }

        /// <summary>
        /// Take(200) runs before the date filter, so only the 200 highest-ID MO rows are checked
        /// against the inclusive window [checkedTime - durationInHours, checkedTime]. For example,
        /// 3 hours with checkedTime 12:00 gives the window 09:00–12:00. The count therefore never
        /// exceeds 200, even when the window holds more rows.
        /// </summary>
        public static int GetMONumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var ping = new PingEntities())
            {
                ping.Sms.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                return
                    (from t in ping.Sms
                     where t.PortalID == portalId && t.MessageType == "MO"
                     orderby t.ID descending                                 
                     select t).Take(200).Where(st => st.DateTime >= System.Data.Objects.EntityFunctions.AddHours(checkedTime, -durationInHours) && st.DateTime <= checkedTime).Count();
            }
        }

        public static List<string> GetNotifiedMsisdns(int portalId, DateTime date, string notificationCode)
        {
            using (var ping = new PingEntities())
            {
                // Hands the procedure the start of the given day and the start of the next day. A
                // date of the 5th at 15:30 becomes the 5th 00:00 and the 6th 00:00, so the time of
                // day is ignored.
                return ping.GetNotifiedMsisdns(portalId, date.Date, date.Date.AddDays(1), notificationCode).ToList();
            }
        }

        public static int SaveMoMessage(int portalId, string msisdn, string shortCode, string message, string type, bool? delivered, string extraValue, int? transactionId, DateTime date)
        {

            using (var ping = new PingEntities())
            {
                // Output parameter that the procedure fills with the new SMS ID; its Value is
                // unboxed to int once LogSmsMessage returns.
                var messageIdParam = new System.Data.Objects.ObjectParameter("ID", typeof(int));
                ping.LogSmsMessage(portalId, transactionId, msisdn, shortCode, date, message, type, extraValue, delivered, messageIdParam);

                return (int)messageIdParam.Value;
            }
        }


        /// <summary>
        /// Stores a single SmsExtension row that ties an SMS ID to a string value, and saves it at
        /// once.
        /// </summary>
        public static void AddSmsExtendedValue(int smsId, string value)
        {
            using (var ping = new PingEntities())
            {
                var se = new SmsExtension
                             {
                                 SmsID = smsId,
                                 UID = value
                             };

                ping.SmsExtensions.AddObject(se);
                ping.SaveChanges();
            }
        }

        public static int GetSmsIdByExtendedValue(string value)
        {
            using (var ping = new PingEntities())
            {
                // SingleOrDefault throws if more than one row has this UID. When no row matches,
                // the method returns 0.
                var se = ping.SmsExtensions.SingleOrDefault(x => x.UID == value);

                if (se == null)
                    return 0;

                return se.SmsID;
            }
        }

        /// <summary>
        /// Sends the transaction's fields to a stored procedure keyed by TransactionID. PortalID,
        /// Msisdn, DateTime and Type are not passed, so this call cannot change them.
        /// </summary>
        public static void Update(this SubscriberTransaction t)
        {
            using (var ping = new PingEntities())
            {
                ping.UpdateSubscriberTransaction(t.TransactionID, t.SubscriptionID, t.SubscriptionTypeID, t.Amount, t.Currency, t.IsPaid, t.Remarks);
            }
        }

        /// <summary>
        /// Does the same work as a using block. NoTracking returns a detached entity, so the caller
        /// can still use it after the context is disposed.
        /// </summary>
        public static SubscriberTransaction GetSubscriberTransaction(int transactionId)
        {
            var ping = new PingEntities();
            try
            {
                ping.SubscriberTransactions.MergeOption = System.Data.Objects.MergeOption.NoTracking;

                return ping.SubscriberTransactions.SingleOrDefault(t => t.TransactionID == transactionId);
            }
            finally
            {
                if (ping != null)
                    ping.Dispose();
            }
        }

        /// <summary>
        /// Stores the transaction through a stored procedure and writes the returned ID back into
        /// the caller's object.
        /// </summary>
        public static void Add(this SubscriberTransaction t)
        {
            var result = new System.Data.Objects.ObjectParameter("ID", typeof(int));

            using (var ping = new PingEntities())
            {
                ping.CreateSubscriberTransaction(t.SubscriptionID, t.SubscriptionTypeID, t.PortalID, t.DateTime, t.Msisdn, t.Amount, t.Currency, t.IsPaid, t.Type, t.Remarks, result);
                t.TransactionID = (int)result.Value;
            }
        }

        /// <summary>
        /// Logs at debug level and returns null when subscription is null. IsPaid defaults to 0
        /// (unpaid). On success, the returned object already has TransactionID set by Add.
        /// </summary>
        public static SubscriberTransaction CreateSubscriberTransaction(Subscription subscription, Models.Price price, int subscriberTransactionType, string subscriberTransactionRemarks, int portalId, DateTime subscriberTransactionDate, byte IsPaid = 0)
        {
            if (subscription == null)
            {
                log.DebugFormat("[{0}]  Create SubscriberTransaction Failed - Invalid subscription", portalId);
                return null;
            }

            var subscriberTransaction = new SubscriberTransaction
            {
                SubscriptionID = subscription.ID,
                SubscriptionTypeID = subscription.SubspType,
                DateTime = subscriberTransactionDate,
                Msisdn = subscription.Msisdn,
                Amount = price.Amount,
                Currency = price.Currency,
                IsPaid = IsPaid,
                Type = subscriberTransactionType,
                Remarks = subscriberTransactionRemarks,
                PortalID = portalId
            };

            subscriberTransaction.Add();
            return subscriberTransaction;
        }

        public static int GetSubscriberTransactionCount(int portalId, string msisdn, DateTime startDate, DateTime endDate, bool paidOnly)
        {
            using (var ping = new PingEntities())
            {
                // This flag selects one paid state only. Passing false counts unpaid rows (IsPaid
                // 0), not all rows.
                var _isPaid = paidOnly ? (byte)1 : (byte)0;

                // Both date bounds are exclusive, and only NewSubscription and RenewSubscription
                // rows are counted.
                return
                    (from t in ping.SubscriberTransactions
                     where t.PortalID == portalId
                     && t.Msisdn == msisdn && t.IsPaid == _isPaid && t.DateTime > startDate && t.DateTime < endDate && ((t.Type == (int)SubscriberTransactionType.NewSubscription) || (t.Type == (int)SubscriberTransactionType.RenewSubscription))
                     select t).Count();
            }
        }

        /// <summary>
        /// Delegates the count to a stored procedure, which returns a sequence of nullable ints.
        /// </summary>
        public static int GetSubscriberTransactionCount(int portalId, DateTime startDate, DateTime endDate, int? subscriptionTypeId, string msisdn,
                                                       decimal? amount, bool? isPaid, SubscriberTransactionType subscriberTransactionType, string remarks)
        {
            int result = 0;
            using (var ping = new PingEntities())
            {
                var result1 = ping.GetSubscriberTransactionCount(portalId, startDate, endDate, msisdn, amount, isPaid, (int)subscriberTransactionType, null, remarks);

                // Uses the first element of that sequence. The method returns 0 when the sequence
                // is empty or that element is null.
                int? _result = result1.FirstOrDefault();
                if (_result != null)
                    result = _result.Value;
            }

            return result;
        }
    }
}
