/*
 * Extends the PingEntities object context with two kinds of members: methods that queue a new
 * entity for insertion into a named entity set, and methods that call database functions through
 * parameters built from nullable arguments. The AddTo methods only hand the entity to AddObject
 * with a fixed set name, which puts it in the Added state; no row is written until SaveChanges is
 * called on the same context instance. The function wrappers turn each argument into an
 * ObjectParameter and pass them to ExecuteFunction, which runs the function at once rather than
 * waiting for SaveChanges. Some wrappers also take an ObjectParameter built by the caller, through
 * which the function hands back a value that the caller reads after the call.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class PingEntities : ObjectContext
    {
        /// <summary>
        /// Each AddTo method passes its entity to ObjectContext.AddObject along with the entity set
        /// name as a plain string. That string must match a set in the context's entity container.
        /// A misspelled or renamed set is therefore not caught by the compiler and only fails with
        /// an exception when the method runs.
        /// </summary>
        public void AddToViwSupportDownloadRecords(ViwSupportDownloadRecord viwSupportDownloadRecord)
        {
            // AddObject only starts tracking the entity in the Added state. The insert is sent on
            // the next SaveChanges, so two calls with two different objects before saving give two
            // inserts, and discarding the context without saving writes nothing.
            base.AddObject("ViwSupportDownloadRecords", viwSupportDownloadRecord);
        }

        /// <summary>
        /// Here the set name is the type name itself, with no plural ending added. Set names can't
        /// be derived from type names by one rule, so each string has to be kept exactly as the
        /// model declares it.
        /// </summary>
        public void AddToViwTempGetGamesAfterMigration_JackNotfound(ViwTempGetGamesAfterMigration_JackNotfound viwTempGetGamesAfterMigration_JackNotfound)
        {
            base.AddObject("ViwTempGetGamesAfterMigration_JackNotfound", viwTempGetGamesAfterMigration_JackNotfound);
        }

        public void AddToViwTempGetGamesAfterMigration_PingNotfound(ViwTempGetGamesAfterMigration_PingNotfound viwTempGetGamesAfterMigration_PingNotfound)
        {
            base.AddObject("ViwTempGetGamesAfterMigration_PingNotfound", viwTempGetGamesAfterMigration_PingNotfound);
        }

        /// <summary>
        /// The type is singular and the set is plural: a ViwTempGetSaleContentName goes into
        /// ViwTempGetSaleContentNames.
        /// </summary>
        public void AddToViwTempGetSaleContentNames(ViwTempGetSaleContentName viwTempGetSaleContentName)
        {
            base.AddObject("ViwTempGetSaleContentNames", viwTempGetSaleContentName);
        }

        public void AddToViwTempShowAllGameCopyrights(ViwTempShowAllGameCopyright viwTempShowAllGameCopyright)
        {
            base.AddObject("ViwTempShowAllGameCopyrights", viwTempShowAllGameCopyright);
        }

        /// <summary>
        /// The portal page text, language and image sets are separate. Adding one of them does not
        /// add the others unless they are reachable from it through navigation properties, since
        /// AddObject also brings in untracked related objects it can reach.
        /// </summary>
        public void AddToPortalPageTexts(PortalPageText portalPageText)
        {
            base.AddObject("PortalPageTexts", portalPageText);
        }

        public void AddToPortalPageLanguages(PortalPageLanguage portalPageLanguage)
        {
            base.AddObject("PortalPageLanguages", portalPageLanguage);
        }

        public void AddToPortalPageImages(PortalPageImage portalPageImage)
        {
            base.AddObject("PortalPageImages", portalPageImage);
        }

        /// <summary>
        /// The content, game category and portal content group text sets follow the same
        /// one-call-per-set pattern. A new entity needs its own AddTo call unless it hangs off an
        /// object already being added.
        /// </summary>
        public void AddToContentTexts(ContentText contentText)
        {
            base.AddObject("ContentTexts", contentText);
        }

        public void AddToGameCategoryTexts(GameCategoryText gameCategoryText)
        {
            base.AddObject("GameCategoryTexts", gameCategoryText);
        }

        public void AddToPortalContentGroupTexts(PortalContentGroupText portalContentGroupText)
        {
            base.AddObject("PortalContentGroupTexts", portalContentGroupText);
        }

        /// <summary>
        /// ChargingApiConfigurations takes ChargingApiConfiguration rows. As with every AddTo here,
        /// the object is tracked by this context alone until saved, so it must not be added to a
        /// second context at the same time.
        /// </summary>
        public void AddToChargingApiConfigurations(ChargingApiConfiguration chargingApiConfiguration)
        {
            base.AddObject("ChargingApiConfigurations", chargingApiConfiguration);
        }

        public void AddToPortalExtensions(PortalExtension portalExtension)
        {
            base.AddObject("PortalExtensions", portalExtension);
        }

        public void AddToContentImages(ContentImage contentImage)
        {
            base.AddObject("ContentImages", contentImage);
        }

        public void AddToContentFiles(ContentFile contentFile)
        {
            base.AddObject("ContentFiles", contentFile);
        }

        public void AddToGameCategoryImages(GameCategoryImage gameCategoryImage)
        {
            base.AddObject("GameCategoryImages", gameCategoryImage);
        }

        /// <summary>
        /// The plural is formed by appending s even where the type name already ends in a past
        /// participle: UrlShortened goes into UrlShorteneds.
        /// </summary>
        public void AddToUrlShorteneds(UrlShortened urlShortened)
        {
            base.AddObject("UrlShorteneds", urlShortened);
        }

        public void AddToRenewalExecutions(RenewalExecution renewalExecution)
        {
            base.AddObject("RenewalExecutions", renewalExecution);
        }

        /// <summary>
        /// The same appended-s form applies here: SubscriptionDeleted goes into
        /// SubscriptionDeleteds.
        /// </summary>
        public void AddToSubscriptionDeleteds(SubscriptionDeleted subscriptionDeleted)
        {
            base.AddObject("SubscriptionDeleteds", subscriptionDeleted);
        }

        public void AddToSupportToolUserPortals(SupportToolUserPortal supportToolUserPortal)
        {
            base.AddObject("SupportToolUserPortals", supportToolUserPortal);
        }

        /// <summary>
        /// Logs is the general log set. The per-carrier log sets further down are separate sets
        /// with their own entity types, so a Log object can't be added through them.
        /// </summary>
        public void AddToLogs(Log log)
        {
            base.AddObject("Logs", log);
        }

        public void AddToExchangeRates(ExchangeRate exchangeRate)
        {
            base.AddObject("ExchangeRates", exchangeRate);
        }

        /// <summary>
        /// The set name is the type name plus s: MsisdnUidMap goes into MsisdnUidMaps.
        /// </summary>
        public void AddToMsisdnUidMaps(MsisdnUidMap msisdnUidMap)
        {
            base.AddObject("MsisdnUidMaps", msisdnUidMap);
        }

        public void AddToActionTrackings(ActionTracking actionTracking)
        {
            base.AddObject("ActionTrackings", actionTracking);
        }

        public void AddToActionTrackingTypes(ActionTrackingType actionTrackingType)
        {
            base.AddObject("ActionTrackingTypes", actionTrackingType);
        }

        /// <summary>
        /// Some set names use the es plural: SubscriptionIndex goes into SubscriptionIndexes.
        /// </summary>
        public void AddToSubscriptionIndexes(SubscriptionIndex subscriptionIndex)
        {
            base.AddObject("SubscriptionIndexes", subscriptionIndex);
        }

        public void AddToSubscriptionFromAdvs(SubscriptionFromAdv subscriptionFromAdv)
        {
            base.AddObject("SubscriptionFromAdvs", subscriptionFromAdv);
        }

        public void AddToLogPaymentConfirms(LogPaymentConfirm logPaymentConfirm)
        {
            base.AddObject("LogPaymentConfirms", logPaymentConfirm);
        }

        /// <summary>
        /// ContentFilesVersion and ContentFilesUpdateConfiguration keep "Files" in the plural
        /// inside the type name as well as in the set name.
        /// </summary>
        public void AddToContentFilesVersions(ContentFilesVersion contentFilesVersion)
        {
            base.AddObject("ContentFilesVersions", contentFilesVersion);
        }

        public void AddToContentFilesUpdateConfigurations(ContentFilesUpdateConfiguration contentFilesUpdateConfiguration)
        {
            base.AddObject("ContentFilesUpdateConfigurations", contentFilesUpdateConfiguration);
        }

        /// <summary>
        /// The set name is the type name unchanged, including the trailing digit, so
        /// HandsetUserAgent2 is both the type and the set.
        /// </summary>
        public void AddToHandsetUserAgent2(HandsetUserAgent2 handsetUserAgent2)
        {
            base.AddObject("HandsetUserAgent2", handsetUserAgent2);
        }

        /// <summary>
        /// A y ending becomes ies in the set name: UserToNotify goes into UserToNotifies.
        /// </summary>
        public void AddToUserToNotifies(UserToNotify userToNotify)
        {
            base.AddObject("UserToNotifies", userToNotify);
        }

        public void AddToContentRedirectToUrls(ContentRedirectToUrl contentRedirectToUrl)
        {
            base.AddObject("ContentRedirectToUrls", contentRedirectToUrl);
        }

        /// <summary>
        /// The per-carrier log sets are named exactly after their types with an underscore, such as
        /// Log_Telderia and Log_Lorrolia. Each set takes only its own entity type.
        /// </summary>
        public void AddToLog_Telderia(Log_Telderia log_Telderia)
        {
            base.AddObject("Log_Telderia", log_Telderia);
        }

        public void AddToLog_Lorrolia(Log_Lorrolia log_Lorrolia)
        {
            base.AddObject("Log_Lorrolia", log_Lorrolia);
        }

        public void AddToLog_Smart(Log_Smart log_Smart)
        {
            base.AddObject("Log_Smart", log_Smart);
        }

        public void AddToLog_Telkomsel(Log_Telkomsel log_Telkomsel)
        {
            base.AddObject("Log_Telkomsel", log_Telkomsel);
        }

        public void AddToLog_Eltera(Log_Eltera log_Eltera)
        {
            base.AddObject("Log_Eltera", log_Eltera);
        }

        public void AddToLog_Viettel(Log_Viettel log_Viettel)
        {
            base.AddObject("Log_Viettel", log_Viettel);
        }

        public void AddToLog_Cydevo(Log_Cydevo log_Cydevo)
        {
            base.AddObject("Log_Cydevo", log_Cydevo);
        }

        public void AddToLog_ZENLARIX(Log_ZENLARIX log_ZENLARIX)
        {
            base.AddObject("Log_ZENLARIX", log_ZENLARIX);
        }

        /// <summary>
        /// The AddTo methods are not grouped by naming pattern. This one and the ones after it mix
        /// ordinary plural sets with more per-carrier log sets.
        /// </summary>
        public void AddToMonitoringConfigs(MonitoringConfig monitoringConfig)
        {
            base.AddObject("MonitoringConfigs", monitoringConfig);
        }

        public void AddToPostbackTrackings(PostbackTracking postbackTracking)
        {
            base.AddObject("PostbackTrackings", postbackTracking);
        }

        /// <summary>
        /// The set name is PostbackTrackingStatus while the type is PostbackTrackingStatu, which is
        /// the set name without its final s. Renaming either one means updating this string to
        /// match the model.
        /// </summary>
        public void AddToPostbackTrackingStatus(PostbackTrackingStatu postbackTrackingStatu)
        {
            base.AddObject("PostbackTrackingStatus", postbackTrackingStatu);
        }

        /// <summary>
        /// This per-carrier log set sits apart from the others but follows the same rule: the set
        /// name equals the type name.
        /// </summary>
        public void AddToLog_Mobi(Log_Mobi log_Mobi)
        {
            base.AddObject("Log_Mobi", log_Mobi);
        }

        public void AddToRenewalConfigurations(RenewalConfiguration renewalConfiguration)
        {
            base.AddObject("RenewalConfigurations", renewalConfiguration);
        }

        public void AddToDownloadUrlRequests(DownloadUrlRequest downloadUrlRequest)
        {
            base.AddObject("DownloadUrlRequests", downloadUrlRequest);
        }

        /// <summary>
        /// GameBundle and its related sets (contents, downloads, lists, prices, texts,
        /// transactions) each have their own AddTo. If a new child object references a new
        /// GameBundle through a navigation property, adding the child is enough, because AddObject
        /// brings in the untracked bundle too.
        /// </summary>
        public void AddToGameBundles(GameBundle gameBundle)
        {
            base.AddObject("GameBundles", gameBundle);
        }

        public void AddToGameBundleContents(GameBundleContent gameBundleContent)
        {
            base.AddObject("GameBundleContents", gameBundleContent);
        }

        public void AddToGameBundleDownloads(GameBundleDownload gameBundleDownload)
        {
            base.AddObject("GameBundleDownloads", gameBundleDownload);
        }

        public void AddToGameBundleLists(GameBundleList gameBundleList)
        {
            base.AddObject("GameBundleLists", gameBundleList);
        }

        public void AddToGameBundlePrices(GameBundlePrice gameBundlePrice)
        {
            base.AddObject("GameBundlePrices", gameBundlePrice);
        }

        public void AddToGameBundleTexts(GameBundleText gameBundleText)
        {
            base.AddObject("GameBundleTexts", gameBundleText);
        }

        public void AddToGameBundleTransactions(GameBundleTransaction gameBundleTransaction)
        {
            base.AddObject("GameBundleTransactions", gameBundleTransaction);
        }

        /// <summary>
        /// PointTransactions receives PointTransaction rows. Like the other inserts, they are
        /// committed only together with whatever else the context holds when SaveChanges runs.
        /// </summary>
        public void AddToPointTransactions(PointTransaction pointTransaction)
        {
            base.AddObject("PointTransactions", pointTransaction);
        }

        public void AddToUserConfirmChargings(UserConfirmCharging userConfirmCharging)
        {
            base.AddObject("UserConfirmChargings", userConfirmCharging);
        }

        public void AddToHandsetSelections(HandsetSelection handsetSelection)
        {
            base.AddObject("HandsetSelections", handsetSelection);
        }

        public void AddToLog_Fendalio(Log_Fendalio log_Fendalio)
        {
            base.AddObject("Log_Fendalio", log_Fendalio);
        }

        /// <summary>
        /// TelcoIPNetworks takes TelcoIPNetwork entities, using the same set-name-plus-s pattern.
        /// </summary>
        public void AddToTelcoIPNetworks(TelcoIPNetwork telcoIPNetwork)
        {
            base.AddObject("TelcoIPNetworks", telcoIPNetwork);
        }

        public void AddToContentGameDistributionRights(ContentGameDistributionRight contentGameDistributionRight)
        {
            base.AddObject("ContentGameDistributionRights", contentGameDistributionRight);
        }

        /// <summary>
        /// The ContentGame sets for rights, language links, languages and customers are independent
        /// sets in the container, each added through its own method.
        /// </summary>
        public void AddToContentGameCntGameLangs(ContentGameCntGameLang contentGameCntGameLang)
        {
            base.AddObject("ContentGameCntGameLangs", contentGameCntGameLang);
        }

        public void AddToContentGameLanguages(ContentGameLanguage contentGameLanguage)
        {
            base.AddObject("ContentGameLanguages", contentGameLanguage);
        }

        public void AddToContentGameCustomers(ContentGameCustomer contentGameCustomer)
        {
            base.AddObject("ContentGameCustomers", contentGameCustomer);
        }

        public void AddToHandsetUserAgentMaps(HandsetUserAgentMap handsetUserAgentMap)
        {
            base.AddObject("HandsetUserAgentMaps", handsetUserAgentMap);
        }

        public void AddToShortUrls(ShortUrl shortUrl)
        {
            base.AddObject("ShortUrls", shortUrl);
        }

        public void AddToLog_GalviTo(Log_GalviTo log_GalviTo)
        {
            base.AddObject("Log_GalviTo", log_GalviTo);
        }

        /// <summary>
        /// A y ending becomes ies here as well: CdrHistory goes into CdrHistories, and
        /// SubscriptionCampaignHistory goes into SubscriptionCampaignHistories below.
        /// </summary>
        public void AddToCdrHistories(CdrHistory cdrHistory)
        {
            base.AddObject("CdrHistories", cdrHistory);
        }

        /// <summary>
        /// The set name keeps the upper-case prefix as written. The parameter name
        /// vCGWDoubleCharging only lower-cases the first letter and does not affect the set name.
        /// </summary>
        public void AddToVCGWDoubleChargings(VCGWDoubleCharging vCGWDoubleCharging)
        {
            base.AddObject("VCGWDoubleChargings", vCGWDoubleCharging);
        }

        public void AddToLog_GH_Rennobex(Log_GH_Rennobex log_GH_Rennobex)
        {
            base.AddObject("Log_GH_Rennobex", log_GH_Rennobex);
        }

        public void AddToSubscriptionCampaignHistories(SubscriptionCampaignHistory subscriptionCampaignHistory)
        {
            base.AddObject("SubscriptionCampaignHistories", subscriptionCampaignHistory);
        }

        public void AddToViewPreDownloadTrafficSources(ViewPreDownloadTrafficSource viewPreDownloadTrafficSource)
        {
            base.AddObject("ViewPreDownloadTrafficSources", viewPreDownloadTrafficSource);
        }

        public void AddToContentVideos(ContentVideo contentVideo)
        {
            base.AddObject("ContentVideos", contentVideo);
        }

        public void AddToContentVideoCategories(ContentVideoCategory contentVideoCategory)
        {
            base.AddObject("ContentVideoCategories", contentVideoCategory);
        }

        /// <summary>
        /// The irregular plural is spelled out: Currency goes into Currencies.
        /// </summary>
        public void AddToCurrencies(Currency currency)
        {
            base.AddObject("Currencies", currency);
        }

        public void AddToReCallLogs(ReCallLog reCallLog)
        {
            base.AddObject("ReCallLogs", reCallLog);
        }

        public void AddToPortalVideoCategories(PortalVideoCategory portalVideoCategory)
        {
            base.AddObject("PortalVideoCategories", portalVideoCategory);
        }

        public void AddToVideoCategoryTexts(VideoCategoryText videoCategoryText)
        {
            base.AddObject("VideoCategoryTexts", videoCategoryText);
        }

        /// <summary>
        /// UserRegistrations and UserTemps are separate sets, so an object added to one is never
        /// placed in the other.
        /// </summary>
        public void AddToUserRegistrations(UserRegistration userRegistration)
        {
            base.AddObject("UserRegistrations", userRegistration);
        }

        public void AddToUserTemps(UserTemp userTemp)
        {
            base.AddObject("UserTemps", userTemp);
        }

        public void AddToShortUrlTrackings(ShortUrlTracking shortUrlTracking)
        {
            base.AddObject("ShortUrlTrackings", shortUrlTracking);
        }

        public void AddToContentVideoCategoryMaps(ContentVideoCategoryMap contentVideoCategoryMap)
        {
            base.AddObject("ContentVideoCategoryMaps", contentVideoCategoryMap);
        }

        /// <summary>
        /// SessionTokens takes SessionToken entities. Like every AddTo here, nothing reaches the
        /// table until SaveChanges is called.
        /// </summary>
        public void AddToSessionTokens(SessionToken sessionToken)
        {
            base.AddObject("SessionTokens", sessionToken);
        }

        public void AddToSmsExtensions(SmsExtension smsExtension)
        {
            base.AddObject("SmsExtensions", smsExtension);
        }

        /// <summary>
        /// ConversionPostbacks is the last AddTo. After it come the function wrappers, which go to
        /// the database immediately instead of through change tracking.
        /// </summary>
        public void AddToConversionPostbacks(ConversionPostback conversionPostback)
        {
            base.AddObject("ConversionPostbacks", conversionPostback);
        }
    
        /// <summary>
        /// Calls the LogInstallNotify function import with three inputs and returns the int that
        /// the non-generic ExecuteFunction reports for the call, which is the affected-row count
        /// rather than a value computed by the function.
        /// </summary>
        public int LogInstallNotify(Nullable<int> transactionID, Nullable<global::System.DateTime> createDate, string status)
        {
            // A null argument still produces a parameter, because the Type overload creates one
            // with no value, so the function receives NULL rather than a missing argument. For
            // example, LogInstallNotify(5, null, "done") sends TransactionID 5, CreateDate as a
            // NULL typed DateTime, and Status "done".
            var transactionIDParameter = transactionID.HasValue ?
                new ObjectParameter("TransactionID", transactionID) :
                new ObjectParameter("TransactionID", typeof(int));
    
            var createDateParameter = createDate.HasValue ?
                new ObjectParameter("CreateDate", createDate) :
                new ObjectParameter("CreateDate", typeof(global::System.DateTime));
    
            // Strings are tested only with != null, so an empty string is sent as an empty string
            // and not turned into NULL.
            var statusParameter = status != null ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(string));
    
            // The parameter names built above must agree with the function import's parameter
            // names in the model, otherwise the call fails at run time.
            return base.ExecuteFunction("LogInstallNotify", transactionIDParameter, createDateParameter, statusParameter);
        }
    
        /// <summary>
        /// Builds typed parameters for four inputs and forwards the caller's iD parameter
        /// unchanged, with no null check. The caller creates iD with the right name and type before
        /// the call and reads iD.Value afterwards to get what the function wrote back.
        /// </summary>
        public int LogUserAgent(Nullable<global::System.DateTime> createDate, string userAgent, Nullable<short> screenWidth, Nullable<short> screenHeight, ObjectParameter iD)
        {
            var createDateParameter = createDate.HasValue ?
                new ObjectParameter("CreateDate", createDate) :
                new ObjectParameter("CreateDate", typeof(global::System.DateTime));
    
            var userAgentParameter = userAgent != null ?
                new ObjectParameter("UserAgent", userAgent) :
                new ObjectParameter("UserAgent", typeof(string));
    
            // Width and height arrive as Nullable<short>, so only values from -32768 to 32767 can
            // be passed. A null width is sent as a NULL typed short rather than as zero.
            var screenWidthParameter = screenWidth.HasValue ?
                new ObjectParameter("ScreenWidth", screenWidth) :
                new ObjectParameter("ScreenWidth", typeof(short));
    
            var screenHeightParameter = screenHeight.HasValue ?
                new ObjectParameter("ScreenHeight", screenHeight) :
                new ObjectParameter("ScreenHeight", typeof(short));
    
            // iD goes in last, as the caller built it. Its value is available only after
            // ExecuteFunction returns.
            return base.ExecuteFunction("LogUserAgent", createDateParameter, userAgentParameter, screenWidthParameter, screenHeightParameter, iD);
        }
    
        /// <summary>
        /// Builds eight typed input parameters and forwards the caller-built iD parameter for the
        /// returned value. Each null argument becomes a typed NULL, so a visit with no handset, for
        /// example, sends HandsetID as a NULL int.
        /// </summary>
        public int LogVisit(Nullable<global::System.DateTime> createDate, string landPage, Nullable<int> portalID, string msisdn, Nullable<int> handsetID, Nullable<int> userAgentID, string userIP, string extraValues, ObjectParameter iD)
        {
            var createDateParameter = createDate.HasValue ?
                new ObjectParameter("CreateDate", createDate) :
                new ObjectParameter("CreateDate", typeof(global::System.DateTime));
    
            var landPageParameter = landPage != null ?
                new ObjectParameter("LandPage", landPage) :
                new ObjectParameter("LandPage", typeof(string));
    
            var portalIDParameter = portalID.HasValue ?
                new ObjectParameter("PortalID", portalID) :
                new ObjectParameter("PortalID", typeof(int));
    
            // Msisdn, UserIP and ExtraValues are passed as the strings given, with no trimming or
            // format check at this layer.
            var msisdnParameter = msisdn != null ?
                new ObjectParameter("Msisdn", msisdn) :
                new ObjectParameter("Msisdn", typeof(string));
    
            var handsetIDParameter = handsetID.HasValue ?
                new ObjectParameter("HandsetID", handsetID) :
                new ObjectParameter("HandsetID", typeof(int));
    
            var userAgentIDParameter = userAgentID.HasValue ?
                new ObjectParameter("UserAgentID", userAgentID) :
                new ObjectParameter("UserAgentID", typeof(int));
    
            var userIPParameter = userIP != null ?
                new ObjectParameter("UserIP", userIP) :
                new ObjectParameter("UserIP", typeof(string));
    
            var extraValuesParameter = extraValues != null ?
                new ObjectParameter("ExtraValues", extraValues) :
                new ObjectParameter("ExtraValues", typeof(string));
    
            // Returns the affected-row count from ExecuteFunction. Any identifier produced for the
            // visit comes back only through iD.Value.
            return base.ExecuteFunction("LogVisit", createDateParameter, landPageParameter, portalIDParameter, msisdnParameter, handsetIDParameter, userAgentIDParameter, userIPParameter, extraValuesParameter, iD);
        }
    
        /// <summary>
        /// Runs a function import that yields nullable int rows and returns them as an
        /// ObjectResult, a sequence that can be enumerated only once. Callers usually read a single
        /// element, which may itself be null, and an empty sequence gives no element at all.
        /// </summary>
        public ObjectResult<Nullable<int>> GetSubscriberTransactionCount(Nullable<int> portalID, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, string msisdn, Nullable<decimal> price, Nullable<bool> isPaid, Nullable<int> subscriberTransactionType, Nullable<int> subscriptionType, string remarks)
        {
            var portalIDParameter = portalID.HasValue ?
                new ObjectParameter("PortalID", portalID) :
                new ObjectParameter("PortalID", typeof(int));
    
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(global::System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(global::System.DateTime));
    
            var msisdnParameter = msisdn != null ?
                new ObjectParameter("Msisdn", msisdn) :
                new ObjectParameter("Msisdn", typeof(string));
    
            // Price is sent as a decimal. A null price becomes a NULL typed decimal, not 0, so the
            // function can tell "no price filter" apart from a price of zero.
            var priceParameter = price.HasValue ?
                new ObjectParameter("Price", price) :
                new ObjectParameter("Price", typeof(decimal));
    
            // IsPaid is a bool here, while UpdateSubscriberTransaction and
            // CreateSubscriberTransaction take it as a byte. A caller moving values between these
            // methods has to convert them.
            var isPaidParameter = isPaid.HasValue ?
                new ObjectParameter("IsPaid", isPaid) :
                new ObjectParameter("IsPaid", typeof(bool));
    
            var subscriberTransactionTypeParameter = subscriberTransactionType.HasValue ?
                new ObjectParameter("SubscriberTransactionType", subscriberTransactionType) :
                new ObjectParameter("SubscriberTransactionType", typeof(int));
    
            var subscriptionTypeParameter = subscriptionType.HasValue ?
                new ObjectParameter("SubscriptionType", subscriptionType) :
                new ObjectParameter("SubscriptionType", typeof(int));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("Remarks", remarks) :
                new ObjectParameter("Remarks", typeof(string));
    
            // The generic ExecuteFunction overload maps each result row to Nullable<int> instead
            // of returning an affected-row count.
            return base.ExecuteFunction<Nullable<int>>("GetSubscriberTransactionCount", portalIDParameter, startDateParameter, endDateParameter, msisdnParameter, priceParameter, isPaidParameter, subscriberTransactionTypeParameter, subscriptionTypeParameter, remarksParameter);
        }
    
        /// <summary>
        /// Updates through the UpdateSubscriberTransaction function import; the row to change is
        /// given by iD. Unlike the create method, there is no output parameter, and the result is
        /// only the affected-row count from ExecuteFunction.
        /// </summary>
        public int UpdateSubscriberTransaction(Nullable<int> iD, Nullable<int> subscriptionID, Nullable<int> subscriptionTypeID, Nullable<decimal> amount, string currency, Nullable<byte> isPaid, string remarks)
        {
            // A null iD is still sent, as a NULL typed int, so which row the function matches in
            // that case depends entirely on the function itself.
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(int));
    
            var subscriptionIDParameter = subscriptionID.HasValue ?
                new ObjectParameter("SubscriptionID", subscriptionID) :
                new ObjectParameter("SubscriptionID", typeof(int));
    
            var subscriptionTypeIDParameter = subscriptionTypeID.HasValue ?
                new ObjectParameter("SubscriptionTypeID", subscriptionTypeID) :
                new ObjectParameter("SubscriptionTypeID", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("Currency", currency) :
                new ObjectParameter("Currency", typeof(string));
    
            // IsPaid travels as a byte, so the allowed range is 0 to 255. A null value is sent as
            // a NULL typed byte.
            var isPaidParameter = isPaid.HasValue ?
                new ObjectParameter("IsPaid", isPaid) :
                new ObjectParameter("IsPaid", typeof(byte));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("Remarks", remarks) :
                new ObjectParameter("Remarks", typeof(string));
    
            return base.ExecuteFunction("UpdateSubscriberTransaction", iDParameter, subscriptionIDParameter, subscriptionTypeIDParameter, amountParameter, currencyParameter, isPaidParameter, remarksParameter);
        }
    
        /// <summary>
        /// Builds ten typed input parameters and forwards the caller's iD parameter last, so the
        /// function can return a value for the new transaction. The caller reads that value from
        /// iD.Value once the call returns.
        /// </summary>
        public int CreateSubscriberTransaction(Nullable<int> subscriptionID, Nullable<int> subscriptionTypeID, Nullable<int> portalID, Nullable<global::System.DateTime> dateTime, string msisdn, Nullable<decimal> amount, string currency, Nullable<byte> isPaid, Nullable<int> type, string remarks, ObjectParameter iD)
        {
            var subscriptionIDParameter = subscriptionID.HasValue ?
                new ObjectParameter("SubscriptionID", subscriptionID) :
                new ObjectParameter("SubscriptionID", typeof(int));
    
            var subscriptionTypeIDParameter = subscriptionTypeID.HasValue ?
                new ObjectParameter("SubscriptionTypeID", subscriptionTypeID) :
                new ObjectParameter("SubscriptionTypeID", typeof(int));
    
            var portalIDParameter = portalID.HasValue ?
                new ObjectParameter("PortalID", portalID) :
                new ObjectParameter("PortalID", typeof(int));
    
            // The parameter is named DateTime, the same as the system type. Only the string name
            // matters to the function import, and the value's type is given separately.
            var dateTimeParameter = dateTime.HasValue ?
                new ObjectParameter("DateTime", dateTime) :
                new ObjectParameter("DateTime", typeof(global::System.DateTime));
    
            var msisdnParameter = msisdn != null ?
                new ObjectParameter("Msisdn", msisdn) :
                new ObjectParameter("Msisdn", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("Amount", amount) :
                new ObjectParameter("Amount", typeof(decimal));
    
            var currencyParameter = currency != null ?
                new ObjectParameter("Currency", currency) :
                new ObjectParameter("Currency", typeof(string));
    
            var isPaidParameter = isPaid.HasValue ?
                new ObjectParameter("IsPaid", isPaid) :
                new ObjectParameter("IsPaid", typeof(byte));
    
            // Type is a plain int here, while the count function takes SubscriberTransactionType
            // and SubscriptionType as separate filters.
            var typeParameter = type.HasValue ?
                new ObjectParameter("Type", type) :
                new ObjectParameter("Type", typeof(int));
    
            var remarksParameter = remarks != null ?
                new ObjectParameter("Remarks", remarks) :
                new ObjectParameter("Remarks", typeof(string));
    
            // Returns the affected-row count. The new transaction's value is only available
            // through iD after this line.
            return base.ExecuteFunction("CreateSubscriberTransaction", subscriptionIDParameter, subscriptionTypeIDParameter, portalIDParameter, dateTimeParameter, msisdnParameter, amountParameter, currencyParameter, isPaidParameter, typeParameter, remarksParameter, iD);
        }
    
        /// <summary>
        /// Runs GetSubscriptionPrice and maps each row to SubscriptionPrice_Result. Those objects
        /// are plain results and are not tracked by the context, so changing them and calling
        /// SaveChanges writes nothing back.
        /// </summary>
        public ObjectResult<SubscriptionPrice_Result> GetSubscriptionPrice(Nullable<int> portalID, Nullable<int> subscriptionTypeID)
        {
            var portalIDParameter = portalID.HasValue ?
                new ObjectParameter("PortalID", portalID) :
                new ObjectParameter("PortalID", typeof(int));
    
            var subscriptionTypeIDParameter = subscriptionTypeID.HasValue ?
                new ObjectParameter("SubscriptionTypeID", subscriptionTypeID) :
                new ObjectParameter("SubscriptionTypeID", typeof(int));
    
            // The returned ObjectResult can be enumerated only once. Callers that need the rows
            // more than once should copy them into a list first.
            return base.ExecuteFunction<SubscriptionPrice_Result>("GetSubscriptionPrice", portalIDParameter, subscriptionTypeIDParameter);
        }
    
        /// <summary>
        /// Updates through the UpdateSubscription function import, with iD identifying the row.
        /// subscriptionType, methodType and status are bytes in the range 0 to 255, and creditCount
        /// is an int.
        /// </summary>
        public int UpdateSubscription(Nullable<int> iD, Nullable<global::System.DateTime> expiryDate, Nullable<global::System.DateTime> lastUpdate, Nullable<byte> subscriptionType, Nullable<byte> methodType, Nullable<byte> status, Nullable<int> creditCount)
        {
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(int));
    
            var expiryDateParameter = expiryDate.HasValue ?
                new ObjectParameter("ExpiryDate", expiryDate) :
                new ObjectParameter("ExpiryDate", typeof(global::System.DateTime));
    
            var lastUpdateParameter = lastUpdate.HasValue ?
                new ObjectParameter("LastUpdate", lastUpdate) :
                new ObjectParameter("LastUpdate", typeof(global::System.DateTime));
    
            var subscriptionTypeParameter = subscriptionType.HasValue ?
                new ObjectParameter("SubscriptionType", subscriptionType) :
                new ObjectParameter("SubscriptionType", typeof(byte));
    
            var methodTypeParameter = methodType.HasValue ?
                new ObjectParameter("MethodType", methodType) :
                new ObjectParameter("MethodType", typeof(byte));
    
            // A null status is sent as a NULL typed byte, not 0. Whether NULL leaves the stored
            // status unchanged depends on the function, not on this wrapper.
            var statusParameter = status.HasValue ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(byte));
    
            var creditCountParameter = creditCount.HasValue ?
                new ObjectParameter("CreditCount", creditCount) :
                new ObjectParameter("CreditCount", typeof(int));
    
            // Returns the affected-row count from ExecuteFunction. The call runs at once and does
            // not wait for SaveChanges, so it is not part of any pending AddTo inserts unless the
            // caller wraps both in the same transaction.
            return base.ExecuteFunction("UpdateSubscription", iDParameter, expiryDateParameter, lastUpdateParameter, subscriptionTypeParameter, methodTypeParameter, statusParameter, creditCountParameter);
        }
    }
}
