/*
 * Builds an outgoing renewal SMS for a subscriber from portal and subscription data, taking the
 * text from the message manager; the object is only constructed and returned, not saved or sent.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Workflow;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class RenewSmsCreator : IRenewalSmsCreator
    {
        public Sm Create(ISmsMessageManager smsMessageManager, Subscription subscription, PortalExtended portal, Price price, int transactionId, int creditIncrement)
        {
            // ExtraValues joins the portal code, "RENEW" and today's date as month, day and
            // four-digit year, so every renewal message of one portal on one day carries the same
            // tag; IsDelivered starts false.
            var sms = new Sm
                           {
                               Msisdn = subscription.Msisdn,
                               TransactionID = transactionId,
                               PortalID = portal.ID,
                               ShortCode = portal.ShortCode,
                               DateTime = DateTime.Now,
                               MessageText = smsMessageManager.GetSubscriptionRenewalMessage(portal, subscription, price,creditIncrement),
                               MessageType = "MT",
                               IsDelivered = false,
                               ExtraValues = String.Format("{0}_RENEW_{1:MMddyyyy}", portal.Code, DateTime.Now.Date)
                           };
            return sms;
        }
    }
}
