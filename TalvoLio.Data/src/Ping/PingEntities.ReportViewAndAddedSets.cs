using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    public partial class PingEntities : ObjectContext
    {
        #region Properties
        /// <summary>
        /// Get the ObjectSet<ViwPortalDownloadContent> query object to interact with the ViwPortalDownloadContents EntitySet 
        /// </summary>
        public ObjectSet<ViwPortalDownloadContent> ViwPortalDownloadContents
        {
            // The set is created on first access, not in the constructor, so a context that only
            // touches a few sets never builds the others. Later reads return the same cached
            // instance for the life of this context.
            get
            {
                // Null is the only "not yet created" marker. Nothing here clears the field, so
                // after the first access this branch is skipped for good.
                if ((_ViwPortalDownloadContents == null))
                {
                    // The string must match the EntitySet name in the model exactly, and the set's
                    // element type must be ViwPortalDownloadContent. CreateObjectSet throws on the
                    // first access if either does not match, not when the context is built.
                    _ViwPortalDownloadContents = base.CreateObjectSet<ViwPortalDownloadContent>("ViwPortalDownloadContents");
                }
                // Returning the cached set is only a query root. No database call happens until a
                // query built on it is enumerated or executed.
                return _ViwPortalDownloadContents;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptChannelDownload> query object to interact with the ViwRptChannelDownloads EntitySet 
        /// </summary>
        public ObjectSet<ViwRptChannelDownload> ViwRptChannelDownloads
        {
            get
            {
                if ((_ViwRptChannelDownloads == null))
                {
                    // Renaming the property does not rename the set. The literal here still has to
                    // name the model's EntitySet.
                    _ViwRptChannelDownloads = base.CreateObjectSet<ViwRptChannelDownload>("ViwRptChannelDownloads");
                }
                return _ViwRptChannelDownloads;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptChannelDownloadBackup> query object to interact with the ViwRptChannelDownloadBackups EntitySet 
        /// </summary>
        public ObjectSet<ViwRptChannelDownloadBackup> ViwRptChannelDownloadBackups
        {
            get
            {
                if ((_ViwRptChannelDownloadBackups == null))
                {
                    _ViwRptChannelDownloadBackups = base.CreateObjectSet<ViwRptChannelDownloadBackup>("ViwRptChannelDownloadBackups");
                }
                return _ViwRptChannelDownloadBackups;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptChannelDownloadReportEdit> query object to interact with the ViwRptChannelDownloadReportEdits EntitySet 
        /// </summary>
        public ObjectSet<ViwRptChannelDownloadReportEdit> ViwRptChannelDownloadReportEdits
        {
            get
            {
                if ((_ViwRptChannelDownloadReportEdits == null))
                {
                    _ViwRptChannelDownloadReportEdits = base.CreateObjectSet<ViwRptChannelDownloadReportEdit>("ViwRptChannelDownloadReportEdits");
                }
                return _ViwRptChannelDownloadReportEdits;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptContentDownloadSummary> query object to interact with the ViwRptContentDownloadSummaries EntitySet 
        /// </summary>
        public ObjectSet<ViwRptContentDownloadSummary> ViwRptContentDownloadSummaries
        {
            get
            {
                if ((_ViwRptContentDownloadSummaries == null))
                {
                    _ViwRptContentDownloadSummaries = base.CreateObjectSet<ViwRptContentDownloadSummary>("ViwRptContentDownloadSummaries");
                }
                return _ViwRptContentDownloadSummaries;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptCpDownloadFull> query object to interact with the ViwRptCpDownloadFulls EntitySet 
        /// </summary>
        public ObjectSet<ViwRptCpDownloadFull> ViwRptCpDownloadFulls
        {
            get
            {
                if ((_ViwRptCpDownloadFulls == null))
                {
                    _ViwRptCpDownloadFulls = base.CreateObjectSet<ViwRptCpDownloadFull>("ViwRptCpDownloadFulls");
                }
                return _ViwRptCpDownloadFulls;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptCpDownloadFullEdit> query object to interact with the ViwRptCpDownloadFullEdits EntitySet 
        /// </summary>
        public ObjectSet<ViwRptCpDownloadFullEdit> ViwRptCpDownloadFullEdits
        {
            get
            {
                if ((_ViwRptCpDownloadFullEdits == null))
                {
                    _ViwRptCpDownloadFullEdits = base.CreateObjectSet<ViwRptCpDownloadFullEdit>("ViwRptCpDownloadFullEdits");
                }
                return _ViwRptCpDownloadFullEdits;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptCpDownloadStandardEditXXXXX> query object to interact with the ViwRptCpDownloadStandardEditXXXXXes EntitySet 
        /// </summary>
        public ObjectSet<ViwRptCpDownloadStandardEditXXXXX> ViwRptCpDownloadStandardEditXXXXXes
        {
            get
            {
                if ((_ViwRptCpDownloadStandardEditXXXXXes == null))
                {
                    // The set name is the type name plus "es", and the query targets that
                    // EntitySet. Keep both in step if the view is remapped.
                    _ViwRptCpDownloadStandardEditXXXXXes = base.CreateObjectSet<ViwRptCpDownloadStandardEditXXXXX>("ViwRptCpDownloadStandardEditXXXXXes");
                }
                return _ViwRptCpDownloadStandardEditXXXXXes;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptDataChgLog> query object to interact with the ViwRptDataChgLogs EntitySet 
        /// </summary>
        public ObjectSet<ViwRptDataChgLog> ViwRptDataChgLogs
        {
            get
            {
                if ((_ViwRptDataChgLogs == null))
                {
                    _ViwRptDataChgLogs = base.CreateObjectSet<ViwRptDataChgLog>("ViwRptDataChgLogs");
                }
                return _ViwRptDataChgLogs;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptGameDownloadRecord> query object to interact with the ViwRptGameDownloadRecords EntitySet 
        /// </summary>
        public ObjectSet<ViwRptGameDownloadRecord> ViwRptGameDownloadRecords
        {
            get
            {
                if ((_ViwRptGameDownloadRecords == null))
                {
                    _ViwRptGameDownloadRecords = base.CreateObjectSet<ViwRptGameDownloadRecord>("ViwRptGameDownloadRecords");
                }
                return _ViwRptGameDownloadRecords;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptGameSupportHset> query object to interact with the ViwRptGameSupportHsets EntitySet 
        /// </summary>
        public ObjectSet<ViwRptGameSupportHset> ViwRptGameSupportHsets
        {
            get
            {
                if ((_ViwRptGameSupportHsets == null))
                {
                    _ViwRptGameSupportHsets = base.CreateObjectSet<ViwRptGameSupportHset>("ViwRptGameSupportHsets");
                }
                return _ViwRptGameSupportHsets;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptHsetSupportCtnt> query object to interact with the ViwRptHsetSupportCtnts EntitySet 
        /// </summary>
        public ObjectSet<ViwRptHsetSupportCtnt> ViwRptHsetSupportCtnts
        {
            get
            {
                if ((_ViwRptHsetSupportCtnts == null))
                {
                    _ViwRptHsetSupportCtnts = base.CreateObjectSet<ViwRptHsetSupportCtnt>("ViwRptHsetSupportCtnts");
                }
                return _ViwRptHsetSupportCtnts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptPortalCtntPriority> query object to interact with the ViwRptPortalCtntPriorities EntitySet 
        /// </summary>
        public ObjectSet<ViwRptPortalCtntPriority> ViwRptPortalCtntPriorities
        {
            get
            {
                if ((_ViwRptPortalCtntPriorities == null))
                {
                    _ViwRptPortalCtntPriorities = base.CreateObjectSet<ViwRptPortalCtntPriority>("ViwRptPortalCtntPriorities");
                }
                return _ViwRptPortalCtntPriorities;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptSubscriptionTransaction> query object to interact with the ViwRptSubscriptionTransactions EntitySet 
        /// </summary>
        public ObjectSet<ViwRptSubscriptionTransaction> ViwRptSubscriptionTransactions
        {
            get
            {
                if ((_ViwRptSubscriptionTransactions == null))
                {
                    _ViwRptSubscriptionTransactions = base.CreateObjectSet<ViwRptSubscriptionTransaction>("ViwRptSubscriptionTransactions");
                }
                return _ViwRptSubscriptionTransactions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwRptWallpaperDownloadRecord> query object to interact with the ViwRptWallpaperDownloadRecords EntitySet 
        /// </summary>
        public ObjectSet<ViwRptWallpaperDownloadRecord> ViwRptWallpaperDownloadRecords
        {
            get
            {
                if ((_ViwRptWallpaperDownloadRecords == null))
                {
                    _ViwRptWallpaperDownloadRecords = base.CreateObjectSet<ViwRptWallpaperDownloadRecord>("ViwRptWallpaperDownloadRecords");
                }
                return _ViwRptWallpaperDownloadRecords;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwSaleRptFinalizeList> query object to interact with the ViwSaleRptFinalizeLists EntitySet 
        /// </summary>
        public ObjectSet<ViwSaleRptFinalizeList> ViwSaleRptFinalizeLists
        {
            get
            {
                if ((_ViwSaleRptFinalizeLists == null))
                {
                    _ViwSaleRptFinalizeLists = base.CreateObjectSet<ViwSaleRptFinalizeList>("ViwSaleRptFinalizeLists");
                }
                return _ViwSaleRptFinalizeLists;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllCategoriesHasGameForPortal> query object to interact with the ViwShowAllCategoriesHasGameForPortals EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllCategoriesHasGameForPortal> ViwShowAllCategoriesHasGameForPortals
        {
            get
            {
                if ((_ViwShowAllCategoriesHasGameForPortals == null))
                {
                    _ViwShowAllCategoriesHasGameForPortals = base.CreateObjectSet<ViwShowAllCategoriesHasGameForPortal>("ViwShowAllCategoriesHasGameForPortals");
                }
                return _ViwShowAllCategoriesHasGameForPortals;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllCategoriesHasGameForPortalAndHset> query object to interact with the ViwShowAllCategoriesHasGameForPortalAndHsets EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllCategoriesHasGameForPortalAndHset> ViwShowAllCategoriesHasGameForPortalAndHsets
        {
            get
            {
                if ((_ViwShowAllCategoriesHasGameForPortalAndHsets == null))
                {
                    _ViwShowAllCategoriesHasGameForPortalAndHsets = base.CreateObjectSet<ViwShowAllCategoriesHasGameForPortalAndHset>("ViwShowAllCategoriesHasGameForPortalAndHsets");
                }
                return _ViwShowAllCategoriesHasGameForPortalAndHsets;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllContentProvider> query object to interact with the ViwShowAllContentProviders EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllContentProvider> ViwShowAllContentProviders
        {
            get
            {
                if ((_ViwShowAllContentProviders == null))
                {
                    _ViwShowAllContentProviders = base.CreateObjectSet<ViwShowAllContentProvider>("ViwShowAllContentProviders");
                }
                return _ViwShowAllContentProviders;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllGameCategoryShortDspt> query object to interact with the ViwShowAllGameCategoryShortDspts EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllGameCategoryShortDspt> ViwShowAllGameCategoryShortDspts
        {
            get
            {
                if ((_ViwShowAllGameCategoryShortDspts == null))
                {
                    _ViwShowAllGameCategoryShortDspts = base.CreateObjectSet<ViwShowAllGameCategoryShortDspt>("ViwShowAllGameCategoryShortDspts");
                }
                return _ViwShowAllGameCategoryShortDspts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllGameName> query object to interact with the ViwShowAllGameNames EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllGameName> ViwShowAllGameNames
        {
            get
            {
                if ((_ViwShowAllGameNames == null))
                {
                    _ViwShowAllGameNames = base.CreateObjectSet<ViwShowAllGameName>("ViwShowAllGameNames");
                }
                return _ViwShowAllGameNames;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllGameNameDspt> query object to interact with the ViwShowAllGameNameDspts EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllGameNameDspt> ViwShowAllGameNameDspts
        {
            get
            {
                if ((_ViwShowAllGameNameDspts == null))
                {
                    _ViwShowAllGameNameDspts = base.CreateObjectSet<ViwShowAllGameNameDspt>("ViwShowAllGameNameDspts");
                }
                return _ViwShowAllGameNameDspts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllPortalCategory> query object to interact with the ViwShowAllPortalCategories EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllPortalCategory> ViwShowAllPortalCategories
        {
            get
            {
                if ((_ViwShowAllPortalCategories == null))
                {
                    _ViwShowAllPortalCategories = base.CreateObjectSet<ViwShowAllPortalCategory>("ViwShowAllPortalCategories");
                }
                return _ViwShowAllPortalCategories;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwShowAllWallpapNameDspt> query object to interact with the ViwShowAllWallpapNameDspts EntitySet 
        /// </summary>
        public ObjectSet<ViwShowAllWallpapNameDspt> ViwShowAllWallpapNameDspts
        {
            get
            {
                if ((_ViwShowAllWallpapNameDspts == null))
                {
                    _ViwShowAllWallpapNameDspts = base.CreateObjectSet<ViwShowAllWallpapNameDspt>("ViwShowAllWallpapNameDspts");
                }
                return _ViwShowAllWallpapNameDspts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwSpcGetDownloadWinner> query object to interact with the ViwSpcGetDownloadWinners EntitySet 
        /// </summary>
        public ObjectSet<ViwSpcGetDownloadWinner> ViwSpcGetDownloadWinners
        {
            get
            {
                if ((_ViwSpcGetDownloadWinners == null))
                {
                    _ViwSpcGetDownloadWinners = base.CreateObjectSet<ViwSpcGetDownloadWinner>("ViwSpcGetDownloadWinners");
                }
                return _ViwSpcGetDownloadWinners;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwSubscriberTransaction> query object to interact with the ViwSubscriberTransactions EntitySet 
        /// </summary>
        public ObjectSet<ViwSubscriberTransaction> ViwSubscriberTransactions
        {
            get
            {
                if ((_ViwSubscriberTransactions == null))
                {
                    _ViwSubscriberTransactions = base.CreateObjectSet<ViwSubscriberTransaction>("ViwSubscriberTransactions");
                }
                return _ViwSubscriberTransactions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwSupportDownloadRecord> query object to interact with the ViwSupportDownloadRecords EntitySet 
        /// </summary>
        public ObjectSet<ViwSupportDownloadRecord> ViwSupportDownloadRecords
        {
            get
            {
                if ((_ViwSupportDownloadRecords == null))
                {
                    _ViwSupportDownloadRecords = base.CreateObjectSet<ViwSupportDownloadRecord>("ViwSupportDownloadRecords");
                }
                return _ViwSupportDownloadRecords;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwTempGetGamesAfterMigration_JackNotfound> query object to interact with the ViwTempGetGamesAfterMigration_JackNotfound EntitySet 
        /// </summary>
        public ObjectSet<ViwTempGetGamesAfterMigration_JackNotfound> ViwTempGetGamesAfterMigration_JackNotfound
        {
            get
            {
                if ((_ViwTempGetGamesAfterMigration_JackNotfound == null))
                {
                    // Unlike most sets here, this EntitySet name is not pluralized. The literal
                    // must stay exactly as the property name reads, or the lookup fails on first
                    // access.
                    _ViwTempGetGamesAfterMigration_JackNotfound = base.CreateObjectSet<ViwTempGetGamesAfterMigration_JackNotfound>("ViwTempGetGamesAfterMigration_JackNotfound");
                }
                return _ViwTempGetGamesAfterMigration_JackNotfound;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwTempGetGamesAfterMigration_PingNotfound> query object to interact with the ViwTempGetGamesAfterMigration_PingNotfound EntitySet 
        /// </summary>
        public ObjectSet<ViwTempGetGamesAfterMigration_PingNotfound> ViwTempGetGamesAfterMigration_PingNotfound
        {
            get
            {
                if ((_ViwTempGetGamesAfterMigration_PingNotfound == null))
                {
                    // Same rule as the sibling set above: the unpluralized name is the EntitySet
                    // name the model expects.
                    _ViwTempGetGamesAfterMigration_PingNotfound = base.CreateObjectSet<ViwTempGetGamesAfterMigration_PingNotfound>("ViwTempGetGamesAfterMigration_PingNotfound");
                }
                return _ViwTempGetGamesAfterMigration_PingNotfound;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwTempGetSaleContentName> query object to interact with the ViwTempGetSaleContentNames EntitySet 
        /// </summary>
        public ObjectSet<ViwTempGetSaleContentName> ViwTempGetSaleContentNames
        {
            get
            {
                if ((_ViwTempGetSaleContentNames == null))
                {
                    _ViwTempGetSaleContentNames = base.CreateObjectSet<ViwTempGetSaleContentName>("ViwTempGetSaleContentNames");
                }
                return _ViwTempGetSaleContentNames;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ViwTempShowAllGameCopyright> query object to interact with the ViwTempShowAllGameCopyrights EntitySet 
        /// </summary>
        public ObjectSet<ViwTempShowAllGameCopyright> ViwTempShowAllGameCopyrights
        {
            get
            {
                if ((_ViwTempShowAllGameCopyrights == null))
                {
                    _ViwTempShowAllGameCopyrights = base.CreateObjectSet<ViwTempShowAllGameCopyright>("ViwTempShowAllGameCopyrights");
                }
                return _ViwTempShowAllGameCopyrights;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PortalPageText> query object to interact with the PortalPageTexts EntitySet 
        /// </summary>
        public ObjectSet<PortalPageText> PortalPageTexts
        {
            get
            {
                if ((_PortalPageTexts == null))
                {
                    _PortalPageTexts = base.CreateObjectSet<PortalPageText>("PortalPageTexts");
                }
                return _PortalPageTexts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PortalPageLanguage> query object to interact with the PortalPageLanguages EntitySet 
        /// </summary>
        public ObjectSet<PortalPageLanguage> PortalPageLanguages
        {
            get
            {
                if ((_PortalPageLanguages == null))
                {
                    _PortalPageLanguages = base.CreateObjectSet<PortalPageLanguage>("PortalPageLanguages");
                }
                return _PortalPageLanguages;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PortalPageImage> query object to interact with the PortalPageImages EntitySet 
        /// </summary>
        public ObjectSet<PortalPageImage> PortalPageImages
        {
            get
            {
                if ((_PortalPageImages == null))
                {
                    _PortalPageImages = base.CreateObjectSet<PortalPageImage>("PortalPageImages");
                }
                return _PortalPageImages;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentText> query object to interact with the ContentTexts EntitySet 
        /// </summary>
        public ObjectSet<ContentText> ContentTexts
        {
            get
            {
                if ((_ContentTexts == null))
                {
                    _ContentTexts = base.CreateObjectSet<ContentText>("ContentTexts");
                }
                return _ContentTexts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameCategoryText> query object to interact with the GameCategoryTexts EntitySet 
        /// </summary>
        public ObjectSet<GameCategoryText> GameCategoryTexts
        {
            get
            {
                if ((_GameCategoryTexts == null))
                {
                    _GameCategoryTexts = base.CreateObjectSet<GameCategoryText>("GameCategoryTexts");
                }
                return _GameCategoryTexts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PortalContentGroupText> query object to interact with the PortalContentGroupTexts EntitySet 
        /// </summary>
        public ObjectSet<PortalContentGroupText> PortalContentGroupTexts
        {
            get
            {
                if ((_PortalContentGroupTexts == null))
                {
                    _PortalContentGroupTexts = base.CreateObjectSet<PortalContentGroupText>("PortalContentGroupTexts");
                }
                return _PortalContentGroupTexts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ChargingApiConfiguration> query object to interact with the ChargingApiConfigurations EntitySet 
        /// </summary>
        public ObjectSet<ChargingApiConfiguration> ChargingApiConfigurations
        {
            get
            {
                if ((_ChargingApiConfigurations == null))
                {
                    _ChargingApiConfigurations = base.CreateObjectSet<ChargingApiConfiguration>("ChargingApiConfigurations");
                }
                return _ChargingApiConfigurations;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PortalExtension> query object to interact with the PortalExtensions EntitySet 
        /// </summary>
        public ObjectSet<PortalExtension> PortalExtensions
        {
            get
            {
                if ((_PortalExtensions == null))
                {
                    _PortalExtensions = base.CreateObjectSet<PortalExtension>("PortalExtensions");
                }
                return _PortalExtensions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentImage> query object to interact with the ContentImages EntitySet 
        /// </summary>
        public ObjectSet<ContentImage> ContentImages
        {
            get
            {
                if ((_ContentImages == null))
                {
                    _ContentImages = base.CreateObjectSet<ContentImage>("ContentImages");
                }
                return _ContentImages;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentFile> query object to interact with the ContentFiles EntitySet 
        /// </summary>
        public ObjectSet<ContentFile> ContentFiles
        {
            get
            {
                if ((_ContentFiles == null))
                {
                    _ContentFiles = base.CreateObjectSet<ContentFile>("ContentFiles");
                }
                return _ContentFiles;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameCategoryImage> query object to interact with the GameCategoryImages EntitySet 
        /// </summary>
        public ObjectSet<GameCategoryImage> GameCategoryImages
        {
            get
            {
                if ((_GameCategoryImages == null))
                {
                    _GameCategoryImages = base.CreateObjectSet<GameCategoryImage>("GameCategoryImages");
                }
                return _GameCategoryImages;
            }
        }
        /// <summary>
        /// Get the ObjectSet<UrlShortened> query object to interact with the UrlShorteneds EntitySet 
        /// </summary>
        public ObjectSet<UrlShortened> UrlShorteneds
        {
            get
            {
                if ((_UrlShorteneds == null))
                {
                    // The set name UrlShorteneds is the literal plural of the type, and the
                    // model's EntitySet carries that exact spelling.
                    _UrlShorteneds = base.CreateObjectSet<UrlShortened>("UrlShorteneds");
                }
                return _UrlShorteneds;
            }
        }
        /// <summary>
        /// Get the ObjectSet<RenewalExecution> query object to interact with the RenewalExecutions EntitySet 
        /// </summary>
        public ObjectSet<RenewalExecution> RenewalExecutions
        {
            get
            {
                if ((_RenewalExecutions == null))
                {
                    _RenewalExecutions = base.CreateObjectSet<RenewalExecution>("RenewalExecutions");
                }
                return _RenewalExecutions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<SubscriptionDeleted> query object to interact with the SubscriptionDeleteds EntitySet 
        /// </summary>
        public ObjectSet<SubscriptionDeleted> SubscriptionDeleteds
        {
            get
            {
                if ((_SubscriptionDeleteds == null))
                {
                    _SubscriptionDeleteds = base.CreateObjectSet<SubscriptionDeleted>("SubscriptionDeleteds");
                }
                return _SubscriptionDeleteds;
            }
        }
        /// <summary>
        /// Get the ObjectSet<SupportToolUserPortal> query object to interact with the SupportToolUserPortals EntitySet 
        /// </summary>
        public ObjectSet<SupportToolUserPortal> SupportToolUserPortals
        {
            get
            {
                if ((_SupportToolUserPortals == null))
                {
                    _SupportToolUserPortals = base.CreateObjectSet<SupportToolUserPortal>("SupportToolUserPortals");
                }
                return _SupportToolUserPortals;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log> query object to interact with the Logs EntitySet 
        /// </summary>
        public ObjectSet<Log> Logs
        {
            get
            {
                if ((_Logs == null))
                {
                    _Logs = base.CreateObjectSet<Log>("Logs");
                }
                return _Logs;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ExchangeRate> query object to interact with the ExchangeRates EntitySet 
        /// </summary>
        public ObjectSet<ExchangeRate> ExchangeRates
        {
            get
            {
                if ((_ExchangeRates == null))
                {
                    _ExchangeRates = base.CreateObjectSet<ExchangeRate>("ExchangeRates");
                }
                return _ExchangeRates;
            }
        }
        /// <summary>
        /// Get the ObjectSet<MsisdnUidMap> query object to interact with the MsisdnUidMaps EntitySet 
        /// </summary>
        public ObjectSet<MsisdnUidMap> MsisdnUidMaps
        {
            get
            {
                if ((_MsisdnUidMaps == null))
                {
                    _MsisdnUidMaps = base.CreateObjectSet<MsisdnUidMap>("MsisdnUidMaps");
                }
                return _MsisdnUidMaps;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ActionTracking> query object to interact with the ActionTrackings EntitySet 
        /// </summary>
        public ObjectSet<ActionTracking> ActionTrackings
        {
            get
            {
                if ((_ActionTrackings == null))
                {
                    _ActionTrackings = base.CreateObjectSet<ActionTracking>("ActionTrackings");
                }
                return _ActionTrackings;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ActionTrackingType> query object to interact with the ActionTrackingTypes EntitySet 
        /// </summary>
        public ObjectSet<ActionTrackingType> ActionTrackingTypes
        {
            get
            {
                if ((_ActionTrackingTypes == null))
                {
                    _ActionTrackingTypes = base.CreateObjectSet<ActionTrackingType>("ActionTrackingTypes");
                }
                return _ActionTrackingTypes;
            }
        }
        /// <summary>
        /// Get the ObjectSet<SubscriptionIndex> query object to interact with the SubscriptionIndexes EntitySet 
        /// </summary>
        public ObjectSet<SubscriptionIndex> SubscriptionIndexes
        {
            get
            {
                if ((_SubscriptionIndexes == null))
                {
                    // SubscriptionIndex is pluralized as SubscriptionIndexes, not "Indices". The
                    // literal has to keep the model's spelling.
                    _SubscriptionIndexes = base.CreateObjectSet<SubscriptionIndex>("SubscriptionIndexes");
                }
                return _SubscriptionIndexes;
            }
        }
        /// <summary>
        /// Get the ObjectSet<SubscriptionFromAdv> query object to interact with the SubscriptionFromAdvs EntitySet 
        /// </summary>
        public ObjectSet<SubscriptionFromAdv> SubscriptionFromAdvs
        {
            get
            {
                if ((_SubscriptionFromAdvs == null))
                {
                    _SubscriptionFromAdvs = base.CreateObjectSet<SubscriptionFromAdv>("SubscriptionFromAdvs");
                }
                return _SubscriptionFromAdvs;
            }
        }
        /// <summary>
        /// Get the ObjectSet<LogPaymentConfirm> query object to interact with the LogPaymentConfirms EntitySet 
        /// </summary>
        public ObjectSet<LogPaymentConfirm> LogPaymentConfirms
        {
            get
            {
                if ((_LogPaymentConfirms == null))
                {
                    _LogPaymentConfirms = base.CreateObjectSet<LogPaymentConfirm>("LogPaymentConfirms");
                }
                return _LogPaymentConfirms;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentFilesVersion> query object to interact with the ContentFilesVersions EntitySet 
        /// </summary>
        public ObjectSet<ContentFilesVersion> ContentFilesVersions
        {
            get
            {
                if ((_ContentFilesVersions == null))
                {
                    _ContentFilesVersions = base.CreateObjectSet<ContentFilesVersion>("ContentFilesVersions");
                }
                return _ContentFilesVersions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentFilesUpdateConfiguration> query object to interact with the ContentFilesUpdateConfigurations EntitySet 
        /// </summary>
        public ObjectSet<ContentFilesUpdateConfiguration> ContentFilesUpdateConfigurations
        {
            get
            {
                if ((_ContentFilesUpdateConfigurations == null))
                {
                    _ContentFilesUpdateConfigurations = base.CreateObjectSet<ContentFilesUpdateConfiguration>("ContentFilesUpdateConfigurations");
                }
                return _ContentFilesUpdateConfigurations;
            }
        }
        /// <summary>
        /// Get the ObjectSet<HandsetUserAgent2> query object to interact with the HandsetUserAgent2 EntitySet 
        /// </summary>
        public ObjectSet<HandsetUserAgent2> HandsetUserAgent2
        {
            get
            {
                if ((_HandsetUserAgent2 == null))
                {
                    // The EntitySet is named the same as its type, HandsetUserAgent2, with no
                    // plural suffix. Pluralizing the literal would break the lookup.
                    _HandsetUserAgent2 = base.CreateObjectSet<HandsetUserAgent2>("HandsetUserAgent2");
                }
                return _HandsetUserAgent2;
            }
        }
        /// <summary>
        /// Get the ObjectSet<UserToNotify> query object to interact with the UserToNotifies EntitySet 
        /// </summary>
        public ObjectSet<UserToNotify> UserToNotifies
        {
            get
            {
                if ((_UserToNotifies == null))
                {
                    // UserToNotify maps to UserToNotifies, with "y" replaced by "ies". Any other
                    // spelling fails the set lookup on first access.
                    _UserToNotifies = base.CreateObjectSet<UserToNotify>("UserToNotifies");
                }
                return _UserToNotifies;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentRedirectToUrl> query object to interact with the ContentRedirectToUrls EntitySet 
        /// </summary>
        public ObjectSet<ContentRedirectToUrl> ContentRedirectToUrls
        {
            get
            {
                if ((_ContentRedirectToUrls == null))
                {
                    _ContentRedirectToUrls = base.CreateObjectSet<ContentRedirectToUrl>("ContentRedirectToUrls");
                }
                return _ContentRedirectToUrls;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Telderia> query object to interact with the Log_Telderia EntitySet 
        /// </summary>
        public ObjectSet<Log_Telderia> Log_Telderia
        {
            get
            {
                if ((_Log_Telderia == null))
                {
                    // Per-carrier log sets keep the singular type name as the EntitySet name. Each
                    // carrier gets its own set and its own cached field, so queries on one never
                    // reach another carrier's rows.
                    _Log_Telderia = base.CreateObjectSet<Log_Telderia>("Log_Telderia");
                }
                return _Log_Telderia;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Lorrolia> query object to interact with the Log_Lorrolia EntitySet 
        /// </summary>
        public ObjectSet<Log_Lorrolia> Log_Lorrolia
        {
            get
            {
                if ((_Log_Lorrolia == null))
                {
                    _Log_Lorrolia = base.CreateObjectSet<Log_Lorrolia>("Log_Lorrolia");
                }
                return _Log_Lorrolia;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Smart> query object to interact with the Log_Smart EntitySet 
        /// </summary>
        public ObjectSet<Log_Smart> Log_Smart
        {
            get
            {
                if ((_Log_Smart == null))
                {
                    _Log_Smart = base.CreateObjectSet<Log_Smart>("Log_Smart");
                }
                return _Log_Smart;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Telkomsel> query object to interact with the Log_Telkomsel EntitySet 
        /// </summary>
        public ObjectSet<Log_Telkomsel> Log_Telkomsel
        {
            get
            {
                if ((_Log_Telkomsel == null))
                {
                    _Log_Telkomsel = base.CreateObjectSet<Log_Telkomsel>("Log_Telkomsel");
                }
                return _Log_Telkomsel;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Eltera> query object to interact with the Log_Eltera EntitySet 
        /// </summary>
        public ObjectSet<Log_Eltera> Log_Eltera
        {
            get
            {
                if ((_Log_Eltera == null))
                {
                    _Log_Eltera = base.CreateObjectSet<Log_Eltera>("Log_Eltera");
                }
                return _Log_Eltera;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Viettel> query object to interact with the Log_Viettel EntitySet 
        /// </summary>
        public ObjectSet<Log_Viettel> Log_Viettel
        {
            get
            {
                if ((_Log_Viettel == null))
                {
                    _Log_Viettel = base.CreateObjectSet<Log_Viettel>("Log_Viettel");
                }
                return _Log_Viettel;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Cydevo> query object to interact with the Log_Cydevo EntitySet 
        /// </summary>
        public ObjectSet<Log_Cydevo> Log_Cydevo
        {
            get
            {
                if ((_Log_Cydevo == null))
                {
                    _Log_Cydevo = base.CreateObjectSet<Log_Cydevo>("Log_Cydevo");
                }
                return _Log_Cydevo;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_ZENLARIX> query object to interact with the Log_ZENLARIX EntitySet 
        /// </summary>
        public ObjectSet<Log_ZENLARIX> Log_ZENLARIX
        {
            get
            {
                if ((_Log_ZENLARIX == null))
                {
                    _Log_ZENLARIX = base.CreateObjectSet<Log_ZENLARIX>("Log_ZENLARIX");
                }
                return _Log_ZENLARIX;
            }
        }
        /// <summary>
        /// Get the ObjectSet<MonitoringConfig> query object to interact with the MonitoringConfigs EntitySet 
        /// </summary>
        public ObjectSet<MonitoringConfig> MonitoringConfigs
        {
            get
            {
                if ((_MonitoringConfigs == null))
                {
                    _MonitoringConfigs = base.CreateObjectSet<MonitoringConfig>("MonitoringConfigs");
                }
                return _MonitoringConfigs;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PostbackTracking> query object to interact with the PostbackTrackings EntitySet 
        /// </summary>
        public ObjectSet<PostbackTracking> PostbackTrackings
        {
            get
            {
                if ((_PostbackTrackings == null))
                {
                    _PostbackTrackings = base.CreateObjectSet<PostbackTracking>("PostbackTrackings");
                }
                return _PostbackTrackings;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PostbackTrackingStatu> query object to interact with the PostbackTrackingStatus EntitySet 
        /// </summary>
        public ObjectSet<PostbackTrackingStatu> PostbackTrackingStatus
        {
            get
            {
                if ((_PostbackTrackingStatus == null))
                {
                    // The type is PostbackTrackingStatu while the set is PostbackTrackingStatus.
                    // The literal must use the set name, not the type name plus "s".
                    _PostbackTrackingStatus = base.CreateObjectSet<PostbackTrackingStatu>("PostbackTrackingStatus");
                }
                return _PostbackTrackingStatus;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Mobi> query object to interact with the Log_Mobi EntitySet 
        /// </summary>
        public ObjectSet<Log_Mobi> Log_Mobi
        {
            get
            {
                if ((_Log_Mobi == null))
                {
                    // This carrier log follows the same singular naming rule as the other Log_
                    // sets, so the literal equals the property name.
                    _Log_Mobi = base.CreateObjectSet<Log_Mobi>("Log_Mobi");
                }
                return _Log_Mobi;
            }
        }
        /// <summary>
        /// Get the ObjectSet<RenewalConfiguration> query object to interact with the RenewalConfigurations EntitySet 
        /// </summary>
        public ObjectSet<RenewalConfiguration> RenewalConfigurations
        {
            get
            {
                if ((_RenewalConfigurations == null))
                {
                    _RenewalConfigurations = base.CreateObjectSet<RenewalConfiguration>("RenewalConfigurations");
                }
                return _RenewalConfigurations;
            }
        }
        /// <summary>
        /// Get the ObjectSet<DownloadUrlRequest> query object to interact with the DownloadUrlRequests EntitySet 
        /// </summary>
        public ObjectSet<DownloadUrlRequest> DownloadUrlRequests
        {
            get
            {
                if ((_DownloadUrlRequests == null))
                {
                    _DownloadUrlRequests = base.CreateObjectSet<DownloadUrlRequest>("DownloadUrlRequests");
                }
                return _DownloadUrlRequests;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundle> query object to interact with the GameBundles EntitySet 
        /// </summary>
        public ObjectSet<GameBundle> GameBundles
        {
            get
            {
                if ((_GameBundles == null))
                {
                    _GameBundles = base.CreateObjectSet<GameBundle>("GameBundles");
                }
                return _GameBundles;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundleContent> query object to interact with the GameBundleContents EntitySet 
        /// </summary>
        public ObjectSet<GameBundleContent> GameBundleContents
        {
            get
            {
                if ((_GameBundleContents == null))
                {
                    _GameBundleContents = base.CreateObjectSet<GameBundleContent>("GameBundleContents");
                }
                return _GameBundleContents;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundleDownload> query object to interact with the GameBundleDownloads EntitySet 
        /// </summary>
        public ObjectSet<GameBundleDownload> GameBundleDownloads
        {
            get
            {
                if ((_GameBundleDownloads == null))
                {
                    _GameBundleDownloads = base.CreateObjectSet<GameBundleDownload>("GameBundleDownloads");
                }
                return _GameBundleDownloads;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundleList> query object to interact with the GameBundleLists EntitySet 
        /// </summary>
        public ObjectSet<GameBundleList> GameBundleLists
        {
            get
            {
                if ((_GameBundleLists == null))
                {
                    _GameBundleLists = base.CreateObjectSet<GameBundleList>("GameBundleLists");
                }
                return _GameBundleLists;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundlePrice> query object to interact with the GameBundlePrices EntitySet 
        /// </summary>
        public ObjectSet<GameBundlePrice> GameBundlePrices
        {
            get
            {
                if ((_GameBundlePrices == null))
                {
                    _GameBundlePrices = base.CreateObjectSet<GameBundlePrice>("GameBundlePrices");
                }
                return _GameBundlePrices;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundleText> query object to interact with the GameBundleTexts EntitySet 
        /// </summary>
        public ObjectSet<GameBundleText> GameBundleTexts
        {
            get
            {
                if ((_GameBundleTexts == null))
                {
                    _GameBundleTexts = base.CreateObjectSet<GameBundleText>("GameBundleTexts");
                }
                return _GameBundleTexts;
            }
        }
        /// <summary>
        /// Get the ObjectSet<GameBundleTransaction> query object to interact with the GameBundleTransactions EntitySet 
        /// </summary>
        public ObjectSet<GameBundleTransaction> GameBundleTransactions
        {
            get
            {
                if ((_GameBundleTransactions == null))
                {
                    // Every set for a transaction-like table is cached per context like the rest.
                    // Entities read through it are tracked by this context, so changes made to
                    // them only reach the database through this same instance's SaveChanges.
                    _GameBundleTransactions = base.CreateObjectSet<GameBundleTransaction>("GameBundleTransactions");
                }
                return _GameBundleTransactions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<PointTransaction> query object to interact with the PointTransactions EntitySet 
        /// </summary>
        public ObjectSet<PointTransaction> PointTransactions
        {
            get
            {
                if ((_PointTransactions == null))
                {
                    // This set shares the context's connection and change tracking with every
                    // other set here. Adding to it and to another set before one SaveChanges call
                    // writes both in that single call.
                    _PointTransactions = base.CreateObjectSet<PointTransaction>("PointTransactions");
                }
                return _PointTransactions;
            }
        }
        /// <summary>
        /// Get the ObjectSet<UserConfirmCharging> query object to interact with the UserConfirmChargings EntitySet 
        /// </summary>
        public ObjectSet<UserConfirmCharging> UserConfirmChargings
        {
            get
            {
                if ((_UserConfirmChargings == null))
                {
                    _UserConfirmChargings = base.CreateObjectSet<UserConfirmCharging>("UserConfirmChargings");
                }
                return _UserConfirmChargings;
            }
        }
        /// <summary>
        /// Get the ObjectSet<HandsetSelection> query object to interact with the HandsetSelections EntitySet 
        /// </summary>
        public ObjectSet<HandsetSelection> HandsetSelections
        {
            get
            {
                if ((_HandsetSelections == null))
                {
                    _HandsetSelections = base.CreateObjectSet<HandsetSelection>("HandsetSelections");
                }
                return _HandsetSelections;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_Fendalio> query object to interact with the Log_Fendalio EntitySet 
        /// </summary>
        public ObjectSet<Log_Fendalio> Log_Fendalio
        {
            get
            {
                if ((_Log_Fendalio == null))
                {
                    // Same singular naming rule as the other per-carrier log sets.
                    _Log_Fendalio = base.CreateObjectSet<Log_Fendalio>("Log_Fendalio");
                }
                return _Log_Fendalio;
            }
        }
        /// <summary>
        /// Get the ObjectSet<TelcoIPNetwork> query object to interact with the TelcoIPNetworks EntitySet 
        /// </summary>
        public ObjectSet<TelcoIPNetwork> TelcoIPNetworks
        {
            get
            {
                if ((_TelcoIPNetworks == null))
                {
                    _TelcoIPNetworks = base.CreateObjectSet<TelcoIPNetwork>("TelcoIPNetworks");
                }
                return _TelcoIPNetworks;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentGameDistributionRight> query object to interact with the ContentGameDistributionRights EntitySet 
        /// </summary>
        public ObjectSet<ContentGameDistributionRight> ContentGameDistributionRights
        {
            get
            {
                if ((_ContentGameDistributionRights == null))
                {
                    _ContentGameDistributionRights = base.CreateObjectSet<ContentGameDistributionRight>("ContentGameDistributionRights");
                }
                return _ContentGameDistributionRights;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentGameCntGameLang> query object to interact with the ContentGameCntGameLangs EntitySet 
        /// </summary>
        public ObjectSet<ContentGameCntGameLang> ContentGameCntGameLangs
        {
            get
            {
                if ((_ContentGameCntGameLangs == null))
                {
                    _ContentGameCntGameLangs = base.CreateObjectSet<ContentGameCntGameLang>("ContentGameCntGameLangs");
                }
                return _ContentGameCntGameLangs;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentGameLanguage> query object to interact with the ContentGameLanguages EntitySet 
        /// </summary>
        public ObjectSet<ContentGameLanguage> ContentGameLanguages
        {
            get
            {
                if ((_ContentGameLanguages == null))
                {
                    _ContentGameLanguages = base.CreateObjectSet<ContentGameLanguage>("ContentGameLanguages");
                }
                return _ContentGameLanguages;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ContentGameCustomer> query object to interact with the ContentGameCustomers EntitySet 
        /// </summary>
        public ObjectSet<ContentGameCustomer> ContentGameCustomers
        {
            get
            {
                if ((_ContentGameCustomers == null))
                {
                    _ContentGameCustomers = base.CreateObjectSet<ContentGameCustomer>("ContentGameCustomers");
                }
                return _ContentGameCustomers;
            }
        }
        /// <summary>
        /// Get the ObjectSet<HandsetUserAgentMap> query object to interact with the HandsetUserAgentMaps EntitySet 
        /// </summary>
        public ObjectSet<HandsetUserAgentMap> HandsetUserAgentMaps
        {
            get
            {
                if ((_HandsetUserAgentMaps == null))
                {
                    _HandsetUserAgentMaps = base.CreateObjectSet<HandsetUserAgentMap>("HandsetUserAgentMaps");
                }
                return _HandsetUserAgentMaps;
            }
        }
        /// <summary>
        /// Get the ObjectSet<ShortUrl> query object to interact with the ShortUrls EntitySet 
        /// </summary>
        public ObjectSet<ShortUrl> ShortUrls
        {
            get
            {
                if ((_ShortUrls == null))
                {
                    _ShortUrls = base.CreateObjectSet<ShortUrl>("ShortUrls");
                }
                return _ShortUrls;
            }
        }
        /// <summary>
        /// Get the ObjectSet<Log_GalviTo> query object to interact with the Log_GalviTo EntitySet 
        /// </summary>
        public ObjectSet<Log_GalviTo> Log_GalviTo
        {
            get
            {
                if ((_Log_GalviTo == null))
                {
                    // Same singular naming rule as the other per-carrier log sets. The literal
                    // must match the EntitySet name character for character.
                    _Log_GalviTo = base.CreateObjectSet<Log_GalviTo>("Log_GalviTo");
                }
                return _Log_GalviTo;
            }
        }
        /// <summary>
        /// Get the ObjectSet<CdrHistory> query object to interact with the CdrHistories EntitySet 
        /// </summary>
        public ObjectSet<CdrHistory> CdrHistories
        {
            get
            {
                if ((_CdrHistories == null))
                {
                    // The type CdrHistory maps to the set CdrHistories, with "y" replaced by
                    // "ies". A plain "s" plural would not resolve.
                    _CdrHistories = base.CreateObjectSet<CdrHistory>("CdrHistories");
                }
                return _CdrHistories;
            }
        }

        #endregion
    }

}
