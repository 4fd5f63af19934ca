/*
 * Runs the game purchase workflow for one portal. Each public entry point first stores a pending
 * download order, priced from the portal's price rules and the user's subscription. It then
 * creates a download file unless the CMS has a redirect URL for the content, and finally charges,
 * sends an SMS, or simply marks the order paid. Purchase and Update go through
 * CreateContentDownload and Charge, PurchaseIn2Steps creates the file itself and leaves priced
 * orders unpaid for a later step, and GetContentDownload marks the order paid without charging.
 * File creation reads the static ContentDownload.Config, so each creation path assigns it from the
 * current order just before creating the file.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.ContentDownload;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;
using TalvoLio.Helpers.SP;
using TalvoLio.Workflow.Common;
using log4net;
using System;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;

namespace TalvoLio.Workflow.Default
{
    public class PurchaseGame : MachineBase, IPurchaseGame
    {
        /// <summary>
        /// Portal settings used by Purchase, Update, GetContentDownload, Charge and the credit
        /// message. PurchaseIn2Steps prices the order, creates the file and deducts credits with
        /// its own portal argument, but still sends its credit message through this field.
        /// </summary>
        protected IWorkflowSetting _portal;

        public PurchaseGame(IWorkflowSetting setting)
        {
            this._portal = setting;
        }
        /// <summary>
        /// Start of Service
        /// 1.Create download object
        /// 2.Create game download files
        /// 3.Charge and send sms message
        /// </summary>
        public virtual int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            bool isUserCanDeductCredit;
            bool isFreePriceClass;
            PreDownloadOrder transaction;
            Subscription subscription;
            ContentDownloadFile contentDownloadFile;

            // CreateContentDownload fills all five out values. A null file ends the purchase
            // before any charge, but when the CMS has a redirect URL it returns a default file
            // object, so such content still reaches Charge.
            CreateContentDownload(contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, out isUserCanDeductCredit, out isFreePriceClass, out transaction, out subscription, out contentDownloadFile);

            if (contentDownloadFile == null)
            {
                //no content download made
                return null;
            }

            //charge and return transactionId
            return Charge(contentId, msisdn, isUserCanDeductCredit, isFreePriceClass, transaction, subscription, contentDownloadFile, hardCodedChargingCode);
        }


        /// <summary>
        /// To download the version
        /// </summary>
        public virtual int? Update(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd)
        {
            bool isUserCanDeductCredit;
            bool isFreePriceClass;
            PreDownloadOrder transaction;
            Subscription subscription;
            ContentDownloadFile contentDownloadFile;

            CreateContentDownload(contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, out isUserCanDeductCredit, out isFreePriceClass, out transaction, out subscription, out contentDownloadFile);

            if (contentDownloadFile == null)
            {
                //no content download made
                return null;
            }

            // The order was already stored with its computed price. Zeroing it here and forcing
            // isFreePriceClass to true makes Charge send the free FTEU message with the plain
            // purchase text and skip both the failed-charge exit and the credit deduction. It then
            // reaches AddRewardPoint with price 0, which returns at once.
            transaction.Price = 0;
            transaction.Remarks = "Content Update";
            isFreePriceClass = true;
            //charge and return transactionId
            return Charge(contentId, msisdn, isUserCanDeductCredit, isFreePriceClass, transaction, subscription, contentDownloadFile);
        }

        #region PurchaseIn2Steps
        public int? PurchaseIn2Steps(IWorkflowSetting portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            log.DebugFormat("PurchaseIn2Steps PortalID [{0}] MSISDN [{1}] contentId [{2}]", portal.ID, msisdn, contentId);
            bool isUserCanDeductCredit;
            bool isFreePriceClass;

            // Stores the pending order before any file is made, so an order row exists even if
            // file creation returns null below.
            Tuple<PreDownloadOrder, Subscription> returnValue = CreateDownloadTransaction(portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, out isUserCanDeductCredit, out isFreePriceClass);
            var transaction = returnValue.Item1;
            var subscription = returnValue.Item2;
            ContentDownloadFile contentDownloadFile = null;
            // BlockDownloadedFile must have a value or .Value throws. With the flag set no file is
            // created, so DnldLink stays null and FileSize stays 0 on the saved order.
            if (portal.BlockDownloadedFile.Value)
            {
                log.ErrorFormat("Warning BlockDownloadedFile is Activated. Normally this must not be activated in production");
            }
            else
            {
                // Create File At Server here
                contentDownloadFile = CreateGameDownloadFile(portal.ID, transaction);
                if (contentDownloadFile == null)
                {
                    //no content download made
                    return null;
                }

                log.DebugFormat("PurchaseIn2Steps [{0}]", contentDownloadFile.DownloadUrl);
                ContentDownloadFile.CheckDnldLinkSize(contentDownloadFile.DownloadUrl);
                log.DebugFormat("PurchaseIn2Steps contentDownloadFile.DownloadUrl [{0}]", contentDownloadFile.DownloadUrl);
                //use CMS configured URL if available
                var redirectUrl = DataAccess.GetContentRedirectUrl(portal.ID, contentId);
                // A CMS redirect URL takes precedence over the generated file URL, although in
                // this path the server file has already been created either way.
                transaction.DnldLink = !string.IsNullOrEmpty(redirectUrl) ? redirectUrl : contentDownloadFile.DownloadUrl;
                transaction.FileSize = (int)contentDownloadFile.Size;
            }

            // Only the Success hard-coded code marks the order paid here; otherwise a priced order
            // stays unpaid for the later step described on GetRedirectUrl.
            transaction.IsPaid = hardCodedChargingCode == HardCodedChargingCode.Success ? true : false;
            //we need to know if useCredit is false because of free price class
            //No need to charge
            if (transaction.Price == 0 && subscription != null)
            {
                // The stored price is 0 both for credit downloads and for free-price-class games,
                // so in either case with a subscription the order is marked paid and one free
                // game's worth of credits is taken. For example, 5 credits with
                // CreditsForAFreeGame 1 leaves 4.
                transaction.IsPaid = true;

                //reduce user credit
                subscription.Credits -= portal.CreditsForAFreeGame.Value;
                subscription.LastUpdate = DateTime.Now;
                DataAccess.Update(subscription);


                // For subscriptions on the listed portal IDs the credit deduction above still
                // happens, but no SMS is sent.
                if (subscription.PortalID != 335
                    && subscription.PortalID != 387
                    && subscription.PortalID != 399
                    && subscription.PortalID != 400
                    && subscription.PortalID != 354
                    && subscription.PortalID != 331
                    )
                    //no charge being made,just send Receiving Game Message
                    SendPurchaseWithCreditMessage(transaction, subscription);
            }

            // Saves link, size and paid flag in one update; the returned ID is that of the order
            // stored by CreateDownloadTransaction.
            DataAccess.Update(transaction);
            return transaction.TransactionID;
        }
        #endregion
        /// <summary>
        /// 2nd step. Response of the front end called after debit was done.
        /// </summary>
        public virtual string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // The base version returns an empty string; derived workflows can override this
            // virtual method to supply the redirect after the debit.
            return string.Empty;
        }

        public virtual string DirectCharging(PortalExtended portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, int? transactionId)
        {
            // The base version does no charging and returns an empty string.
            return string.Empty;
        }

        public virtual int? GetContentDownload(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd)
        {
            bool isUserCanDeductCredit;
            bool isFreePriceClass;
            PreDownloadOrder transaction;
            Subscription subscription;
            ContentDownloadFile contentDownloadFile;

            CreateContentDownload(contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, out isUserCanDeductCredit, out isFreePriceClass, out transaction, out subscription, out contentDownloadFile);

            if (contentDownloadFile == null)
            {
                //no content download made
                return null;
            }

            // Same link rule as Charge, redirect URL first and otherwise the generated file URL.
            // The order is then marked paid and saved without any charge or SMS.
            string redirectUrl = DataAccess.GetContentRedirectUrl(_portal.ID, transaction.ContentID);
            transaction.DnldLink = !string.IsNullOrEmpty(redirectUrl) ? redirectUrl : contentDownloadFile.DownloadUrl;
            transaction.FileSize = (int) contentDownloadFile.Size;
            transaction.IsPaid = true;
            DataAccess.Update(transaction);

            return transaction.TransactionID;
        }

        public void WriteLog(string strLog)
        {
            log.DebugFormat(strLog);
        }

        #region Protected Methods

        protected Tuple<PreDownloadOrder, Subscription> CreateDownloadTransaction(IWorkflowSetting portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, out bool IsUserDeductableFromCredits, out bool IsContentFreePriceClass)
        {
            // Price is looked up per content, portal, MSISDN and handset; an Amount of 0 marks the
            // content as free price class.
            GamePrice price = PriceHelper.GetGamePrice(contentId, portal.ID, msisdn, handset.ID);
            log.DebugFormat("ContentID:{0} Price:{1} {2}", contentId, price.Amount, price.Currency);

            IsContentFreePriceClass = price.Amount == 0;

            // HgcmID reads handsetGameMapId.Value, so callers must pass a non-null map ID or this
            // throws InvalidOperationException; PaymentGatewayId must likewise have a value.
            var dlTransaction = new PreDownloadOrder()
            {
                CreateDate = DateTime.Now,
                DnldCount = 0,
                DnldLink = null,
                ContentID = contentId,
                HandsetID = handset.ID,
                HgcmID = handsetGameMapId.Value,
                IsPaid = false,
                PayGateway = (short)portal.PaymentGatewayId.Value, //Use Portal PayGateway
                Price = price.Amount,
                Currency = portal.Currency,
                Msisdn = msisdn,
                FileSize = 0,
                UserIP = userIP,
                Remarks = null,
                PortalID = portal.ID,
                CallerSource = "WAP"
            };

            var subscription = DataAccess.GetSubscription(portal.ID, msisdn);
            // forceUsePpd overrides credit use: with it set, the user is never treated as paying
            // by credits, whatever the subscription allows.
            IsUserDeductableFromCredits = !forceUsePpd && subscription.UseCredits(portal);
            // Adjusts price and remarks before the first save, so the stored order already carries
            // the final price.
            SetPreDownloadOrderDiscountPriceAndUpdateRemarks(portal, msisdn, IsUserDeductableFromCredits, IsContentFreePriceClass, price, subscription, dlTransaction);

            // Persists the order; callers later change link, size, paid flag and sometimes price,
            // and save again with DataAccess.Update.
            DataAccess.Create(dlTransaction);
            return new Tuple<PreDownloadOrder, Subscription>(dlTransaction, subscription);
        }

        /// <summary>
        /// Rules are checked in order and the first match wins. A priced game with credit use
        /// becomes price 0 with a credit remark, and a free game keeps price 0 with a free remark.
        /// Otherwise an entitled subscriber gets the lower of list and subscriber price: list 5
        /// with subscriber price 3 gives 3, and list 2 with subscriber price 3 keeps 2.
        /// </summary>
        private static void SetPreDownloadOrderDiscountPriceAndUpdateRemarks(IWorkflowSetting portal, string msisdn, bool IsUserDeductableFromCredits, bool IsContentFreePriceClass, GamePrice price, Subscription subscription, PreDownloadOrder dlTransaction)
        {
            if (!IsContentFreePriceClass && IsUserDeductableFromCredits)
            {
                //download is free
                dlTransaction.Price = 0;
                dlTransaction.Remarks = "Free Subscriber Credit Download";
                return;
            }

            if (price.Amount == 0)
            {
                dlTransaction.Remarks = "Free Game";
                return;
            }

            if (subscription != null
                && DataAccess.IsEntitledToSubscriberContentPrice(portal.ID, msisdn))
            {
                // The subscriber price depends on the subscription's type. On portal ID 3 a value
                // under 1 is ignored below and the list price stays, e.g. list 4 with subscriber
                // price 0.5 keeps 4.
                var subscriberPrice = DataAccess.GetSubscriberContentPrice(portal.ID, DataAccess.GetSubscriptionType(subscription));

                //any price less than a Ringgit , no need subscriber differential price
                if (portal.ID == 3
                    && subscriberPrice.Amount < 1)
                {
                    return;
                }

                dlTransaction.Price = Math.Min(price.Amount, subscriberPrice.Amount);
            }

        }

        protected ContentDownloadConfig BuildDownloadConfig(PreDownloadOrder preDownloadOrder)
        {
            // Mostly global settings. Only PortalId, the install-notify URL carrying the order's
            // TransactionID, and the download URL chosen from portal, price and MSISDN depend on
            // the order. Every caller here passes an order already saved by
            // CreateDownloadTransaction.
            var config = new ContentDownloadConfig
            {
                RootURL = Settings.RootUrl,
                IsGameFilesFromCloud = Settings.IsGameFilesFromCloud,
                CloudPrivateKeyId = Settings.CloudPrivateKeyId,
                CloudPrivateKey = Settings.CloudPrivateKey,
                PortalId = preDownloadOrder.PortalID,
                InstallnotifyUrl = string.Format("{0}/InstallNotify?id={1}", Settings.RootUrl, preDownloadOrder.TransactionID),
                MediaContentSourceUrl = Settings.MediaContentSourceUrl,
                ContentDownloadUrl = Settings.GetContentDownloadUrl(preDownloadOrder.PortalID, preDownloadOrder.Price, preDownloadOrder.Msisdn),
                ContentDownloadPhysicalPath = Settings.ContentDownloadPhysicalPath
            };

            return config;
        }

        protected virtual ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            // A zero price sends the free FTEU type with the notification keyword. Any positive
            // price sends an MT with the renewal keyword, and the price and
            // ChargingAction.Purchase are passed to SaveSmsInDbAndSendMT in both cases.
            var sendType = transaction.Price == 0 ? "FTEU" : "MT"; // Free Message or MT
            var servicekeyword = transaction.Price > 0 ? portal.RenewalServiceKeyword : portal.NotificationServiceKeyword;
            var returnValue = SaveSmsInDbAndSendMT(portal, ChargingAction.Purchase, message, transaction.Msisdn, transaction.Price, null, transaction.TransactionID, sendType, servicekeyword, true, hardCodedChargingCode);
            // A missing result raises an exception only for priced orders.
            if (transaction.Price > 0 && returnValue == null)
            {
                throw new ApplicationException("Charging result == null");
            }

            var chargingResponse = returnValue.Item1;
            var sms = returnValue.Item2;
            // For priced orders the SMS counts as delivered only on response ID "0", and the
            // response description becomes the order's remarks and is saved. For free sends a
            // non-"0" ID leaves IsDelivered as it was.
            if (transaction.Price > 0)
            {
                sms.IsDelivered = chargingResponse.ID == "0";
                transaction.Remarks = chargingResponse.Description;
                log.DebugFormat("ChargeAndSendMessage transaction.Remarks [{0}]", transaction.Remarks);
                DataAccess.Update(transaction);
            }
            else
            {
                if (chargingResponse.ID == "0") sms.IsDelivered = true;
            }

            // The description is kept on the SMS record in both cases and saved with sms.Update.
            sms.ExtraValues = chargingResponse.Description;
            sms.Update();

            return chargingResponse;
        }

        /// <summary>
        /// Create SMS Message template
        /// </summary>
        protected virtual string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Subscription subscription, Price price, bool useCredit)
        {
            ISmsMessageManager _smsMessageManager = SmsMessageManagerFactory.Create(portal);

            // The game name is looked up by the two-letter prefix of the current thread's culture,
            // e.g. "en-US" gives "en".
            var content = DataAccess.GetGameName(contentId, System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));

            // useCredit picks the credit wording over the normal purchase wording; both receive
            // the same content, price, portal and MSISDN.
            if (useCredit)
                return _smsMessageManager.GetPurchaseWithCreditsMessage(content, price, portal, transaction.Msisdn);

            return _smsMessageManager.GetPurchaseMessage(content, price, portal, transaction.Msisdn);
        }

        /// <summary>
        /// Create game download file
        /// </summary>
        public virtual ContentDownloadFile CreateGameDownloadFile(int portalId, PreDownloadOrder transaction)
        {
            // ContentDownload.Config is shared static state, so it is set from this order
            // immediately before the file is created.
            ContentDownload.Config = BuildDownloadConfig(transaction);
            return ContentDownload.CreateGameDownloadFile(portalId, transaction);
        }
        /// <summary>
        /// This are control by NODE that is in charge of that Outgoing short code
        /// </summary>
        protected virtual Nullable<int> Charge(int contentId, string msisdn, bool isUserCanDeductCredit, bool isFreePriceClass, PreDownloadOrder transaction, Subscription subscription, ContentDownloadFile contentDownloadFile, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            // The SMS shows the order's stored price, which is already 0 for credit downloads and
            // discounted for entitled subscribers.
            Price price = new Price()
            {
                Amount = transaction.Price,
                Currency = transaction.Currency
            };
            //Use credit different for each portal  (true for USED Credit)
            string smsMessage = CreateSMSMessage(_portal, contentId, transaction, subscription, price, isFreePriceClass ? false : isUserCanDeductCredit);

            ChargingResponse chargingResponse;

            // A "Guest" MSISDN gets a fixed non-"0" response and no SMS, so a priced guest
            // download without credits ends at the failure exit below.
            switch (msisdn)
            {
                case "Guest":
                    chargingResponse = new ChargingResponse { ID = "100014", Description = "Download as Guest" };
                    break;
                default:
                    chargingResponse = ChargeAndSendMessage(transaction, _portal, smsMessage, hardCodedChargingCode);
                    break;

            }

            //use CMS configured URL if available
            var redirectUrl = DataAccess.GetContentRedirectUrl(_portal.ID, transaction.ContentID);
            // Link and size are set before the charge outcome is checked, so even a failed charge
            // stores them.
            transaction.DnldLink = !string.IsNullOrEmpty(redirectUrl) ? redirectUrl : contentDownloadFile.DownloadUrl;
            transaction.FileSize = (int)contentDownloadFile.Size;

            //If it is a paid Service then
            if (chargingResponse.ID != "0" && isFreePriceClass == false && isUserCanDeductCredit == false)
            {
                // Only paid downloads can fail here; credit and free-price-class downloads
                // continue whatever the response ID. The order is saved unpaid and null is
                // returned, e.g. price 3, no credits and ID "100014" ends here.
                log.WarnFormat("Charging failed (Portal=[{0}], Msisdn=[{1}])", _portal.ID, msisdn);
                DataAccess.Update(transaction);
                return null;
            }

            //Update transaction
            transaction.IsPaid = true;
            DataAccess.Update(transaction);


            // Update Subscriptions table only for premium service
            bool freeGameCreditUsed = isUserCanDeductCredit && isFreePriceClass == false && transaction.Price == 0 && subscription != null;
            if (freeGameCreditUsed)
            {
                //reduce user credit
                subscription.Credits -= _portal.CreditsForAFreeGame.Value;
                subscription.LastUpdate = DateTime.Now;
                DataAccess.Update(subscription);
            }
            else
            {
                //check if user already have unlimited downloads
                CreateUnlimitedDownloadSubscription(transaction.PortalID, transaction.Msisdn);
                // Free-price-class downloads also reach this branch, but AddRewardPoint returns
                // early for price 0.
                AddRewardPoint(transaction.PortalID, transaction.Msisdn, transaction.Price, transaction.TransactionID);
            }

            return transaction.TransactionID;
        }

        /// <summary>
        /// Validates, creates downloadtransaction, creates download file (based on download config), charges or uses credits. Channel must set final download URL.
        /// </summary>
        private void CreateContentDownload(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, out bool isUserCanDeductCredit, out bool isFreePriceClass, out PreDownloadOrder transaction, out Subscription subscription, out ContentDownloadFile contentDownloadFile)
        {
            var returnValue = CreateDownloadTransaction(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, out isUserCanDeductCredit, out isFreePriceClass);
            transaction = returnValue.Item1;
            subscription = returnValue.Item2;

            // Create File At Server here
            contentDownloadFile = new ContentDownloadFileDefault();
            // The default file object assigned just above is what callers receive when the CMS has
            // a redirect URL. It is non-null, so their null checks pass and no server file is
            // created.
            var redirectUrl = DataAccess.GetContentRedirectUrl(_portal.ID, contentId);
            if (!string.IsNullOrEmpty(redirectUrl))
            {
                return;
            }
            // Only content without a redirect URL gets a server file here; a null result makes the
            // callers return null.
            ContentDownload.Config = BuildDownloadConfig(transaction);
            contentDownloadFile = ContentDownload.CreateGameDownloadFile(_portal.ID, transaction);
        }

        private void SendPurchaseWithCreditMessage(PreDownloadOrder transaction, Subscription subscription)
        {
            //Receiving the game message
            String smsMessage = this.CreateSMSMessage(_portal, transaction.ContentID, transaction, subscription, new Price() { Currency = transaction.Currency }, true);
            // Sent with the order's own price; in PurchaseIn2Steps that price is 0, so
            // ChargeAndSendMessage sends a free FTEU notification.
            ChargeAndSendMessage(transaction, _portal, smsMessage);
        }

        private void CreateUnlimitedDownloadSubscription(int portalId, string msisdn)
        {
            // The type a new subscriber would get on this portal decides the branch; empty strings
            // and NotDefined are passed as the remaining lookup inputs.
            SubscriptionType giveFreeThisSubscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portalId, string.Empty, string.Empty, SubscriptionType.NotDefined);

            // When that type is UnlimitedDownload, the user is subscribed with the hard-coded
            // Success charging code and the current time as start.
            if (giveFreeThisSubscriptionType == SubscriptionType.UnlimitedDownload)
            {
                //Just subscribe the user
                SubscribePortal.SubscribeUser(portalId, msisdn, DateTime.Now, default(SubscriptionMethod), string.Empty, HardCodedChargingCode.Success, SubscriptionType.NotDefined, string.Empty);
            }
        }

        protected void AddRewardPoint(int portalId, string msisdn, decimal price, int transactionId)
        {
            // Free downloads earn nothing; any nonzero price creates a PaidDownloadReward for this
            // order and runs it.
            if (price == 0)
                return;

            //Give user reward
            PaidDownloadReward r = new PaidDownloadReward(portalId, msisdn, transactionId);
            r.Execute();
        }
        #endregion

        /// <summary>
        /// One logger shared by every instance of the class.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(PurchaseGame));

    }
}
