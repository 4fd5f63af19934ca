using System;
using System.Data.Objects;

namespace TalvoLio.Data.Ping
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class PingEntities : ObjectContext
    {
        #region Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<System.Nullable<int>> GetDownloadTransactionCount(Nullable<int> portalID, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, string msisdn, Nullable<decimal> price, Nullable<bool> isPaid, Nullable<int> contentID, Nullable<int> handsetID, string remarks)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter priceParameter;
            if (price.HasValue)
            {
                priceParameter = new ObjectParameter("Price", price);
            }
            else
            {
                priceParameter = new ObjectParameter("Price", typeof(decimal));
            }
    
            ObjectParameter isPaidParameter;
            if (isPaid.HasValue)
            {
                isPaidParameter = new ObjectParameter("IsPaid", isPaid);
            }
            else
            {
                isPaidParameter = new ObjectParameter("IsPaid", typeof(bool));
            }
    
            ObjectParameter contentIDParameter;
            if (contentID.HasValue)
            {
                contentIDParameter = new ObjectParameter("ContentID", contentID);
            }
            else
            {
                contentIDParameter = new ObjectParameter("ContentID", typeof(int));
            }
    
            ObjectParameter handsetIDParameter;
            if (handsetID.HasValue)
            {
                handsetIDParameter = new ObjectParameter("HandsetID", handsetID);
            }
            else
            {
                handsetIDParameter = new ObjectParameter("HandsetID", typeof(int));
            }
    
            ObjectParameter remarksParameter;
            if (remarks != null)
            {
                remarksParameter = new ObjectParameter("Remarks", remarks);
            }
            else
            {
                remarksParameter = new ObjectParameter("Remarks", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("GetDownloadTransactionCount", portalIDParameter, startDateParameter, endDateParameter, msisdnParameter, priceParameter, isPaidParameter, contentIDParameter, handsetIDParameter, remarksParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GetSubscriberTransactionByMsisdn_Result> GetSubscriberTransactionByMsisdn(Nullable<int> portalID, string msisdn, Nullable<int> subscriberTransactionType, Nullable<global::System.DateTime> cutOffDate)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter subscriberTransactionTypeParameter;
            if (subscriberTransactionType.HasValue)
            {
                subscriberTransactionTypeParameter = new ObjectParameter("SubscriberTransactionType", subscriberTransactionType);
            }
            else
            {
                subscriberTransactionTypeParameter = new ObjectParameter("SubscriberTransactionType", typeof(int));
            }
    
            ObjectParameter cutOffDateParameter;
            if (cutOffDate.HasValue)
            {
                cutOffDateParameter = new ObjectParameter("CutOffDate", cutOffDate);
            }
            else
            {
                cutOffDateParameter = new ObjectParameter("CutOffDate", typeof(global::System.DateTime));
            }
    
            return base.ExecuteFunction<GetSubscriberTransactionByMsisdn_Result>("GetSubscriberTransactionByMsisdn", portalIDParameter, msisdnParameter, subscriberTransactionTypeParameter, cutOffDateParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int LogSmsMessage(Nullable<int> portalID, Nullable<int> transactionID, string msisdn, string shortCode, Nullable<global::System.DateTime> dateTime, string messageText, string messageType, string extraValues, Nullable<bool> isDelivered, ObjectParameter iD)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter transactionIDParameter;
            if (transactionID.HasValue)
            {
                transactionIDParameter = new ObjectParameter("TransactionID", transactionID);
            }
            else
            {
                transactionIDParameter = new ObjectParameter("TransactionID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter shortCodeParameter;
            if (shortCode != null)
            {
                shortCodeParameter = new ObjectParameter("ShortCode", shortCode);
            }
            else
            {
                shortCodeParameter = new ObjectParameter("ShortCode", typeof(string));
            }
    
            ObjectParameter dateTimeParameter;
            if (dateTime.HasValue)
            {
                dateTimeParameter = new ObjectParameter("DateTime", dateTime);
            }
            else
            {
                dateTimeParameter = new ObjectParameter("DateTime", typeof(global::System.DateTime));
            }
    
            ObjectParameter messageTextParameter;
            if (messageText != null)
            {
                messageTextParameter = new ObjectParameter("MessageText", messageText);
            }
            else
            {
                messageTextParameter = new ObjectParameter("MessageText", typeof(string));
            }
    
            ObjectParameter messageTypeParameter;
            if (messageType != null)
            {
                messageTypeParameter = new ObjectParameter("MessageType", messageType);
            }
            else
            {
                messageTypeParameter = new ObjectParameter("MessageType", typeof(string));
            }
    
            ObjectParameter extraValuesParameter;
            if (extraValues != null)
            {
                extraValuesParameter = new ObjectParameter("ExtraValues", extraValues);
            }
            else
            {
                extraValuesParameter = new ObjectParameter("ExtraValues", typeof(string));
            }
    
            ObjectParameter isDeliveredParameter;
            if (isDelivered.HasValue)
            {
                isDeliveredParameter = new ObjectParameter("IsDelivered", isDelivered);
            }
            else
            {
                isDeliveredParameter = new ObjectParameter("IsDelivered", typeof(bool));
            }
    
            return base.ExecuteFunction("LogSmsMessage", portalIDParameter, transactionIDParameter, msisdnParameter, shortCodeParameter, dateTimeParameter, messageTextParameter, messageTypeParameter, extraValuesParameter, isDeliveredParameter, iD);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int UpdateSmsMessage(Nullable<int> iD, Nullable<int> portalID, Nullable<int> transactionID, string msisdn, string shortCode, string messageText, string messageType, Nullable<bool> isDelivered, string extraValues)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter transactionIDParameter;
            if (transactionID.HasValue)
            {
                transactionIDParameter = new ObjectParameter("TransactionID", transactionID);
            }
            else
            {
                transactionIDParameter = new ObjectParameter("TransactionID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter shortCodeParameter;
            if (shortCode != null)
            {
                shortCodeParameter = new ObjectParameter("ShortCode", shortCode);
            }
            else
            {
                shortCodeParameter = new ObjectParameter("ShortCode", typeof(string));
            }
    
            ObjectParameter messageTextParameter;
            if (messageText != null)
            {
                messageTextParameter = new ObjectParameter("MessageText", messageText);
            }
            else
            {
                messageTextParameter = new ObjectParameter("MessageText", typeof(string));
            }
    
            ObjectParameter messageTypeParameter;
            if (messageType != null)
            {
                messageTypeParameter = new ObjectParameter("MessageType", messageType);
            }
            else
            {
                messageTypeParameter = new ObjectParameter("MessageType", typeof(string));
            }
    
            ObjectParameter isDeliveredParameter;
            if (isDelivered.HasValue)
            {
                isDeliveredParameter = new ObjectParameter("IsDelivered", isDelivered);
            }
            else
            {
                isDeliveredParameter = new ObjectParameter("IsDelivered", typeof(bool));
            }
    
            ObjectParameter extraValuesParameter;
            if (extraValues != null)
            {
                extraValuesParameter = new ObjectParameter("ExtraValues", extraValues);
            }
            else
            {
                extraValuesParameter = new ObjectParameter("ExtraValues", typeof(string));
            }
    
            return base.ExecuteFunction("UpdateSmsMessage", iDParameter, portalIDParameter, transactionIDParameter, msisdnParameter, shortCodeParameter, messageTextParameter, messageTypeParameter, isDeliveredParameter, extraValuesParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Subscription> GetSubscriptionsToRenew(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
    
            return base.ExecuteFunction<Subscription>("GetSubscriptionsToRenew", portalIdParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Subscription> GetSubscriptionsToRenew(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, MergeOption mergeOption)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
    
            return base.ExecuteFunction<Subscription>("GetSubscriptionsToRenew", mergeOption, portalIdParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GetGame_Result> GetGame(Nullable<int> iD, string language, Nullable<int> portalID)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            ObjectParameter languageParameter;
            if (language != null)
            {
                languageParameter = new ObjectParameter("Language", language);
            }
            else
            {
                languageParameter = new ObjectParameter("Language", typeof(string));
            }
    
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            return base.ExecuteFunction<GetGame_Result>("GetGame", iDParameter, languageParameter, portalIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GetWallpaper_Result> GetWallpaper(Nullable<int> iD, string language, Nullable<int> portalID)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            ObjectParameter languageParameter;
            if (language != null)
            {
                languageParameter = new ObjectParameter("Language", language);
            }
            else
            {
                languageParameter = new ObjectParameter("Language", typeof(string));
            }
    
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            return base.ExecuteFunction<GetWallpaper_Result>("GetWallpaper", iDParameter, languageParameter, portalIDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Nullable<int>> GetGamesCount(Nullable<int> portalID, Nullable<int> handsetID, string listGroup, string siteType, Nullable<bool> isAndroidPhone)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter handsetIDParameter;
            if (handsetID.HasValue)
            {
                handsetIDParameter = new ObjectParameter("HandsetID", handsetID);
            }
            else
            {
                handsetIDParameter = new ObjectParameter("HandsetID", typeof(int));
            }
    
            ObjectParameter listGroupParameter;
            if (listGroup != null)
            {
                listGroupParameter = new ObjectParameter("ListGroup", listGroup);
            }
            else
            {
                listGroupParameter = new ObjectParameter("ListGroup", typeof(string));
            }
    
            ObjectParameter siteTypeParameter;
            if (siteType != null)
            {
                siteTypeParameter = new ObjectParameter("SiteType", siteType);
            }
            else
            {
                siteTypeParameter = new ObjectParameter("SiteType", typeof(string));
            }
    
            ObjectParameter isAndroidPhoneParameter;
            if (isAndroidPhone.HasValue)
            {
                isAndroidPhoneParameter = new ObjectParameter("IsAndroidPhone", isAndroidPhone);
            }
            else
            {
                isAndroidPhoneParameter = new ObjectParameter("IsAndroidPhone", typeof(bool));
            }
    
            return base.ExecuteFunction<Nullable<int>>("GetGamesCount", portalIDParameter, handsetIDParameter, listGroupParameter, siteTypeParameter, isAndroidPhoneParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Nullable<int>> GetProviderCount(Nullable<int> portalID, Nullable<int> handsetID, string listGroup, string siteType)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter handsetIDParameter;
            if (handsetID.HasValue)
            {
                handsetIDParameter = new ObjectParameter("HandsetID", handsetID);
            }
            else
            {
                handsetIDParameter = new ObjectParameter("HandsetID", typeof(int));
            }
    
            ObjectParameter listGroupParameter;
            if (listGroup != null)
            {
                listGroupParameter = new ObjectParameter("ListGroup", listGroup);
            }
            else
            {
                listGroupParameter = new ObjectParameter("ListGroup", typeof(string));
            }
    
            ObjectParameter siteTypeParameter;
            if (siteType != null)
            {
                siteTypeParameter = new ObjectParameter("SiteType", siteType);
            }
            else
            {
                siteTypeParameter = new ObjectParameter("SiteType", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("GetProviderCount", portalIDParameter, handsetIDParameter, listGroupParameter, siteTypeParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int LogDownload(Nullable<int> transactionID, Nullable<global::System.DateTime> createDate, string userIP)
        {
            ObjectParameter transactionIDParameter;
            if (transactionID.HasValue)
            {
                transactionIDParameter = new ObjectParameter("TransactionID", transactionID);
            }
            else
            {
                transactionIDParameter = new ObjectParameter("TransactionID", typeof(int));
            }
    
            ObjectParameter createDateParameter;
            if (createDate.HasValue)
            {
                createDateParameter = new ObjectParameter("CreateDate", createDate);
            }
            else
            {
                createDateParameter = new ObjectParameter("CreateDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter userIPParameter;
            if (userIP != null)
            {
                userIPParameter = new ObjectParameter("UserIP", userIP);
            }
            else
            {
                userIPParameter = new ObjectParameter("UserIP", typeof(string));
            }
    
            return base.ExecuteFunction("LogDownload", transactionIDParameter, createDateParameter, userIPParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<GetHandset_Result> GetHandset(Nullable<int> iD)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            return base.ExecuteFunction<GetHandset_Result>("GetHandset", iDParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int AddNewsletter(Nullable<int> portalID, string msisdn)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            return base.ExecuteFunction("AddNewsletter", portalIDParameter, msisdnParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int DeleteNewsletter(Nullable<int> portalID, string msisdn)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            return base.ExecuteFunction("DeleteNewsletter", portalIDParameter, msisdnParameter);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int CreateSubscription(Nullable<int> portalID, string msisdn, Nullable<global::System.DateTime> createDate, Nullable<global::System.DateTime> expiryDate, Nullable<byte> subscriptionType, Nullable<byte> methodType, Nullable<int> initialCreditCount, Nullable<int> status, ObjectParameter subscriptionID)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter createDateParameter;
            if (createDate.HasValue)
            {
                createDateParameter = new ObjectParameter("CreateDate", createDate);
            }
            else
            {
                createDateParameter = new ObjectParameter("CreateDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter expiryDateParameter;
            if (expiryDate.HasValue)
            {
                expiryDateParameter = new ObjectParameter("ExpiryDate", expiryDate);
            }
            else
            {
                expiryDateParameter = new ObjectParameter("ExpiryDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter subscriptionTypeParameter;
            if (subscriptionType.HasValue)
            {
                subscriptionTypeParameter = new ObjectParameter("SubscriptionType", subscriptionType);
            }
            else
            {
                subscriptionTypeParameter = new ObjectParameter("SubscriptionType", typeof(byte));
            }
    
            ObjectParameter methodTypeParameter;
            if (methodType.HasValue)
            {
                methodTypeParameter = new ObjectParameter("MethodType", methodType);
            }
            else
            {
                methodTypeParameter = new ObjectParameter("MethodType", typeof(byte));
            }
    
            ObjectParameter initialCreditCountParameter;
            if (initialCreditCount.HasValue)
            {
                initialCreditCountParameter = new ObjectParameter("InitialCreditCount", initialCreditCount);
            }
            else
            {
                initialCreditCountParameter = new ObjectParameter("InitialCreditCount", typeof(int));
            }
    
            ObjectParameter statusParameter;
            if (status.HasValue)
            {
                statusParameter = new ObjectParameter("Status", status);
            }
            else
            {
                statusParameter = new ObjectParameter("Status", typeof(int));
            }
    
            return base.ExecuteFunction("CreateSubscription", portalIDParameter, msisdnParameter, createDateParameter, expiryDateParameter, subscriptionTypeParameter, methodTypeParameter, initialCreditCountParameter, statusParameter, subscriptionID);
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int UpdateDownloadTransaction(Nullable<int> iD, Nullable<bool> isPaid, Nullable<int> contentID, Nullable<int> handsetID, Nullable<int> hgcmID, Nullable<short> payGateway, Nullable<decimal> price, string currency, string dnldLink, Nullable<short> dnldCount, string userIP, string msisdn, Nullable<int> fileSize, string remarks)
        {
            ObjectParameter iDParameter;
            if (iD.HasValue)
            {
                iDParameter = new ObjectParameter("ID", iD);
            }
            else
            {
                iDParameter = new ObjectParameter("ID", typeof(int));
            }
    
            ObjectParameter isPaidParameter;
            if (isPaid.HasValue)
            {
                isPaidParameter = new ObjectParameter("IsPaid", isPaid);
            }
            else
            {
                isPaidParameter = new ObjectParameter("IsPaid", typeof(bool));
            }
    
            ObjectParameter contentIDParameter;
            if (contentID.HasValue)
            {
                contentIDParameter = new ObjectParameter("ContentID", contentID);
            }
            else
            {
                contentIDParameter = new ObjectParameter("ContentID", typeof(int));
            }
    
            ObjectParameter handsetIDParameter;
            if (handsetID.HasValue)
            {
                handsetIDParameter = new ObjectParameter("HandsetID", handsetID);
            }
            else
            {
                handsetIDParameter = new ObjectParameter("HandsetID", typeof(int));
            }
    
            ObjectParameter hgcmIDParameter;
            if (hgcmID.HasValue)
            {
                hgcmIDParameter = new ObjectParameter("HgcmID", hgcmID);
            }
            else
            {
                hgcmIDParameter = new ObjectParameter("HgcmID", typeof(int));
            }
    
            ObjectParameter payGatewayParameter;
            if (payGateway.HasValue)
            {
                payGatewayParameter = new ObjectParameter("PayGateway", payGateway);
            }
            else
            {
                payGatewayParameter = new ObjectParameter("PayGateway", typeof(short));
            }
    
            ObjectParameter priceParameter;
            if (price.HasValue)
            {
                priceParameter = new ObjectParameter("Price", price);
            }
            else
            {
                priceParameter = new ObjectParameter("Price", typeof(decimal));
            }
    
            ObjectParameter currencyParameter;
            if (currency != null)
            {
                currencyParameter = new ObjectParameter("Currency", currency);
            }
            else
            {
                currencyParameter = new ObjectParameter("Currency", typeof(string));
            }
    
            ObjectParameter dnldLinkParameter;
            if (dnldLink != null)
            {
                dnldLinkParameter = new ObjectParameter("DnldLink", dnldLink);
            }
            else
            {
                dnldLinkParameter = new ObjectParameter("DnldLink", typeof(string));
            }
    
            ObjectParameter dnldCountParameter;
            if (dnldCount.HasValue)
            {
                dnldCountParameter = new ObjectParameter("DnldCount", dnldCount);
            }
            else
            {
                dnldCountParameter = new ObjectParameter("DnldCount", typeof(short));
            }
    
            ObjectParameter userIPParameter;
            if (userIP != null)
            {
                userIPParameter = new ObjectParameter("UserIP", userIP);
            }
            else
            {
                userIPParameter = new ObjectParameter("UserIP", typeof(string));
            }
    
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
    
            ObjectParameter fileSizeParameter;
            if (fileSize.HasValue)
            {
                fileSizeParameter = new ObjectParameter("FileSize", fileSize);
            }
            else
            {
                fileSizeParameter = new ObjectParameter("FileSize", typeof(int));
            }
    
            ObjectParameter remarksParameter;
            if (remarks != null)
            {
                remarksParameter = new ObjectParameter("Remarks", remarks);
            }
            else
            {
                remarksParameter = new ObjectParameter("Remarks", typeof(string));
            }
    
            return base.ExecuteFunction("UpdateDownloadTransaction", iDParameter, isPaidParameter, contentIDParameter, handsetIDParameter, hgcmIDParameter, payGatewayParameter, priceParameter, currencyParameter, dnldLinkParameter, dnldCountParameter, userIPParameter, msisdnParameter, fileSizeParameter, remarksParameter);
        }

        #endregion
    }

    #endregion

}
