/*
 * Sets up the Entity Framework object context for the PingEntities model: a partial ObjectContext
 * that can be opened by configuration name, by connection string or by a ready EntityConnection,
 * and that exposes one ObjectSet per entity set. The backing fields start null. Each getter fills
 * its field on first read by calling CreateObjectSet with the set name. Queries, inserts and
 * deletes made through any property therefore share this context's change tracking and its
 * SaveChanges. All three constructors turn on lazy loading before any set can be read.
 */
using System.Data.Objects;
using System.Data.EntityClient;

namespace TalvoLio.Data.Ping
{
    public partial class PingEntities : ObjectContext
    {
        #region Private Fields
    
    	/// <summary>
    	/// Each set stays null until its property is first read; the property getters fill these
    	/// fields, so code in this class should go through the property, not the field, or it may
    	/// see null.
    	/// </summary>
    	private ObjectSet<BlockedMsisdn> _BlockedMsisdns;
    	/// <summary>
    	/// Like every field in this region, this one belongs to a single context instance. A new
    	/// PingEntities starts with all of them null, so disposing a context and creating another
    	/// rebuilds each set on its first use.
    	/// </summary>
    	private ObjectSet<Catalog> _Catalogs;
    	private ObjectSet<CatalogGame> _CatalogGames;
    	private ObjectSet<CmsUser> _CmsUsers;
    	private ObjectSet<Content> _Contents;
    	private ObjectSet<ContentGame> _ContentGames;
    	private ObjectSet<ContentGameCategory> _ContentGameCategories;
    	private ObjectSet<ContentGameControl> _ContentGameControls;
    	private ObjectSet<ContentGameCopyright> _ContentGameCopyrights;
    	private ObjectSet<ContentGameFeature> _ContentGameFeatures;
    	private ObjectSet<ContentGameHtp> _ContentGameHtps;
    	private ObjectSet<ContentGameLongDspt> _ContentGameLongDspts;
    	private ObjectSet<ContentGameName> _ContentGameNames;
    	private ObjectSet<ContentGamePlatformSupport> _ContentGamePlatformSupports;
    	private ObjectSet<ContentGameShortDspt> _ContentGameShortDspts;
    	private ObjectSet<ContentGameWap> _ContentGameWaps;
    	private ObjectSet<ContentGroup> _ContentGroups;
    	private ObjectSet<ContentLanguage> _ContentLanguages;
    	private ObjectSet<ContentListPriority> _ContentListPriorities;
    	private ObjectSet<ContentType> _ContentTypes;
    	private ObjectSet<ContentWallpap> _ContentWallpaps;
    	private ObjectSet<ContentWallpapCopyright> _ContentWallpapCopyrights;
    	private ObjectSet<ContentWallpapDspt> _ContentWallpapDspts;
    	private ObjectSet<ContentWallpapName> _ContentWallpapNames;
    	private ObjectSet<Country> _Countries;
    	private ObjectSet<CPReport> _CPReports;
    	private ObjectSet<CPReportToSale> _CPReportToSales;
    	private ObjectSet<CurrencyExhgRate> _CurrencyExhgRates;
    	private ObjectSet<Customer> _Customers;
    	/// <summary>
    	/// _DataChgLogs, like the other set fields, is not readonly because the getter assigns it
    	/// after construction rather than the constructor doing so.
    	/// </summary>
    	private ObjectSet<DataChgLog> _DataChgLogs;
    	private ObjectSet<Download> _Downloads;
    	private ObjectSet<DsptLang> _DsptLangs;
    	private ObjectSet<GameCategory> _GameCategories;
    	private ObjectSet<GameCategoryLongDspt> _GameCategoryLongDspts;
    	private ObjectSet<GameCategoryShortDspt> _GameCategoryShortDspts;
    	private ObjectSet<GameFileType> _GameFileTypes;
    	private ObjectSet<Handset> _Handsets;
    	private ObjectSet<HandsetBackfillLog> _HandsetBackfillLogs;
    	private ObjectSet<HandsetBrand> _HandsetBrands;
    	private ObjectSet<HandsetGmeCtntMap> _HandsetGmeCtntMaps;
    	private ObjectSet<HandsetModelAlternateName> _HandsetModelAlternateNames;
    	private ObjectSet<HandsetOperatingSystem> _HandsetOperatingSystems;
    	/// <summary>
    	/// The field name and the element type name end differently here. The string passed to
    	/// CreateObjectSet must come from the model's set name, not from either of these spellings.
    	/// </summary>
    	private ObjectSet<HandsetSery> _HandsetSeries;
    	private ObjectSet<InstallNotify> _InstallNotifies;
    	private ObjectSet<Newsletter> _Newsletters;
    	private ObjectSet<OperatorIP> _OperatorIPs;
    	private ObjectSet<PaymentGateway> _PaymentGateways;
    	private ObjectSet<Portal> _Portals;
    	private ObjectSet<PortalBanner> _PortalBanners;
    	private ObjectSet<PortalBannerImage> _PortalBannerImages;
    	private ObjectSet<PortalCategory> _PortalCategories;
    	private ObjectSet<PortalContentGroup> _PortalContentGroups;
    	private ObjectSet<PortalContentPriceClass> _PortalContentPriceClasses;
    	private ObjectSet<PortalInGameLinkRedirect> _PortalInGameLinkRedirects;
    	private ObjectSet<PortalMasterPrice> _PortalMasterPrices;
    	private ObjectSet<PortalText> _PortalTexts;
    	private ObjectSet<PortalType> _PortalTypes;
    	private ObjectSet<PreDownloadOrder> _PreDownloadOrders;
    	private ObjectSet<PriceClass> _PriceClasses;
    	private ObjectSet<Project> _Projects;
    	private ObjectSet<Provider> _Providers;
    	private ObjectSet<ProviderChannelDistbRight> _ProviderChannelDistbRights;
    	private ObjectSet<ProviderDescription> _ProviderDescriptions;
    	private ObjectSet<RoadmapEntry> _RoadmapEntries;
    	/// <summary>
    	/// _Sales and _SaleContents are independent fields. Reading Sales does not fill
    	/// _SaleContents, so the cost of creating each set falls on the first caller of its own
    	/// property.
    	/// </summary>
    	private ObjectSet<Sale> _Sales;
    	private ObjectSet<SaleContent> _SaleContents;
    	private ObjectSet<Sm> _Sms;
    	private ObjectSet<SpecificPortalContentInfo> _SpecificPortalContentInfoes;
    	private ObjectSet<SubscriberContentPrice> _SubscriberContentPrices;
    	private ObjectSet<SubscriberMessage> _SubscriberMessages;
    	private ObjectSet<SubscriberMessageType> _SubscriberMessageTypes;
    	private ObjectSet<SubscriberTransaction> _SubscriberTransactions;
    	private ObjectSet<SubscriberTransactionType> _SubscriberTransactionTypes;
    	private ObjectSet<Subscription> _Subscriptions;
    	private ObjectSet<SubscriptionHistory> _SubscriptionHistories;
    	private ObjectSet<SubscriptionMethod> _SubscriptionMethods;
    	private ObjectSet<SubscriptionPrice> _SubscriptionPrices;
    	private ObjectSet<SubscriptionStatu> _SubscriptionStatus;
    	private ObjectSet<SubscriptionType> _SubscriptionTypes;
    	private ObjectSet<Transaction> _Transactions;
    	private ObjectSet<TransactionType> _TransactionTypes;
    	private ObjectSet<UserAgent> _UserAgents;
    	private ObjectSet<UserAgentSourceName> _UserAgentSourceNames;
    	private ObjectSet<Visit> _Visits;
    	private ObjectSet<VisitUserAgent> _VisitUserAgents;
    	/// <summary>
    	/// From here the element types carry a Viw or viw prefix. The field type is still
    	/// ObjectSet, so the compiler allows AddObject and DeleteObject on them as on the sets
    	/// above; whether SaveChanges can write them depends on the model's mapping.
    	/// </summary>
    	private ObjectSet<ViwContentCategory> _ViwContentCategories;
    	private ObjectSet<ViwContentGame> _ViwContentGames;
    	private ObjectSet<ViwContentGameBasic> _ViwContentGameBasics;
    	private ObjectSet<ViwContentGameProvider> _ViwContentGameProviders;
    	private ObjectSet<ViwContentWallpaper> _ViwContentWallpapers;
    	private ObjectSet<ViwDownloadTransaction> _ViwDownloadTransactions;
    	private ObjectSet<ViwGameCategoryShortDspt> _ViwGameCategoryShortDspts;
    	private ObjectSet<ViwGameCategoryShortDsptEn> _ViwGameCategoryShortDsptEns;
    	private ObjectSet<ViwGetAllGameNameList> _ViwGetAllGameNameLists;
    	private ObjectSet<ViwGetAllPortalRuntimeMsg> _ViwGetAllPortalRuntimeMsgs;
    	private ObjectSet<ViwGetCatalogGameInfo> _ViwGetCatalogGameInfoes;
    	private ObjectSet<ViwGetCategoryLongDspt> _ViwGetCategoryLongDspts;
    	private ObjectSet<ViwGetCategoryShortDspt> _ViwGetCategoryShortDspts;
    	private ObjectSet<ViwGetCatgGamesByHset> _ViwGetCatgGamesByHsets;
    	private ObjectSet<ViwGetChnRptReportList> _ViwGetChnRptReportLists;
    	private ObjectSet<ViwGetContentCopyrightDspt> _ViwGetContentCopyrightDspts;
    	/// <summary>
    	/// C# is case sensitive, so this lower-case viw type and a capitalised Viw type of similar
    	/// name are two distinct classes. The spelling must be kept exactly as the entity type is
    	/// named.
    	/// </summary>
    	private ObjectSet<viwGetContentGameCategoryLongDspt> _viwGetContentGameCategoryLongDspts;
    	private ObjectSet<viwGetContentGameCategoryShortDspt> _viwGetContentGameCategoryShortDspts;
    	private ObjectSet<viwGetContentGameControl> _viwGetContentGameControls;
    	private ObjectSet<viwGetContentGameFeature> _viwGetContentGameFeatures;
    	private ObjectSet<viwGetContentGameHowToPlay> _viwGetContentGameHowToPlays;
    	private ObjectSet<ViwGetContentGameName> _ViwGetContentGameNames;
    	private ObjectSet<viwGetContentGameWap> _viwGetContentGameWaps;
    	private ObjectSet<ViwGetContentLongDspt> _ViwGetContentLongDspts;
    	private ObjectSet<ViwGetContentSaleByProvider> _ViwGetContentSaleByProviders;
    	private ObjectSet<ViwGetContentShortDspt> _ViwGetContentShortDspts;
    	private ObjectSet<viwGetContentWallpapCopyright> _viwGetContentWallpapCopyrights;
    	private ObjectSet<viwGetContentWallpapDspt> _viwGetContentWallpapDspts;
    	private ObjectSet<ViwGetContentWallpapName> _ViwGetContentWallpapNames;
    	private ObjectSet<ViwGetContentWapDspt> _ViwGetContentWapDspts;
    	private ObjectSet<ViwGetCpReportList> _ViwGetCpReportLists;
    	/// <summary>
    	/// The _Bkup suffix is part of the type name, and this field is not pluralised like most
    	/// others. The field name has no effect on queries; only the string given to
    	/// CreateObjectSet does.
    	/// </summary>
    	private ObjectSet<ViwGetCpReportList_Bkup> _ViwGetCpReportList_Bkup;
    	private ObjectSet<ViwGetHandsetGameFile> _ViwGetHandsetGameFiles;
    	private ObjectSet<ViwGetPortalContentList> _ViwGetPortalContentLists;
    	private ObjectSet<ViwGetPortalContentListByHandset> _ViwGetPortalContentListByHandsets;
    	private ObjectSet<ViwGetPortalContentListXXX> _ViwGetPortalContentListXXXes;
    	private ObjectSet<ViwGetSaleContentList> _ViwGetSaleContentLists;
    	private ObjectSet<ViwGetSpecificCustomerContent> _ViwGetSpecificCustomerContents;
    	private ObjectSet<ViwMtTelderiaShowPromotionSlogan> _ViwMtTelderiaShowPromotionSlogans;
    	private ObjectSet<ViwPortalBannerActivity> _ViwPortalBannerActivities;
    	private ObjectSet<ViwPortalDownloadContent> _ViwPortalDownloadContents;
    	private ObjectSet<ViwRptChannelDownload> _ViwRptChannelDownloads;
    	private ObjectSet<ViwRptChannelDownloadBackup> _ViwRptChannelDownloadBackups;
    	private ObjectSet<ViwRptChannelDownloadReportEdit> _ViwRptChannelDownloadReportEdits;
    	private ObjectSet<ViwRptContentDownloadSummary> _ViwRptContentDownloadSummaries;
    	private ObjectSet<ViwRptCpDownloadFull> _ViwRptCpDownloadFulls;
    	private ObjectSet<ViwRptCpDownloadFullEdit> _ViwRptCpDownloadFullEdits;
    	private ObjectSet<ViwRptCpDownloadStandardEditXXXXX> _ViwRptCpDownloadStandardEditXXXXXes;
    	private ObjectSet<ViwRptDataChgLog> _ViwRptDataChgLogs;
    	private ObjectSet<ViwRptGameDownloadRecord> _ViwRptGameDownloadRecords;
    	private ObjectSet<ViwRptGameSupportHset> _ViwRptGameSupportHsets;
    	private ObjectSet<ViwRptHsetSupportCtnt> _ViwRptHsetSupportCtnts;
    	private ObjectSet<ViwRptPortalCtntPriority> _ViwRptPortalCtntPriorities;
    	private ObjectSet<ViwRptSubscriptionTransaction> _ViwRptSubscriptionTransactions;
    	private ObjectSet<ViwRptWallpaperDownloadRecord> _ViwRptWallpaperDownloadRecords;
    	private ObjectSet<ViwSaleRptFinalizeList> _ViwSaleRptFinalizeLists;
    	private ObjectSet<ViwShowAllCategoriesHasGameForPortal> _ViwShowAllCategoriesHasGameForPortals;
    	private ObjectSet<ViwShowAllCategoriesHasGameForPortalAndHset> _ViwShowAllCategoriesHasGameForPortalAndHsets;
    	private ObjectSet<ViwShowAllContentProvider> _ViwShowAllContentProviders;
    	private ObjectSet<ViwShowAllGameCategoryShortDspt> _ViwShowAllGameCategoryShortDspts;
    	private ObjectSet<ViwShowAllGameName> _ViwShowAllGameNames;
    	private ObjectSet<ViwShowAllGameNameDspt> _ViwShowAllGameNameDspts;
    	private ObjectSet<ViwShowAllPortalCategory> _ViwShowAllPortalCategories;
    	private ObjectSet<ViwShowAllWallpapNameDspt> _ViwShowAllWallpapNameDspts;
    	private ObjectSet<ViwSpcGetDownloadWinner> _ViwSpcGetDownloadWinners;
    	private ObjectSet<ViwSubscriberTransaction> _ViwSubscriberTransactions;
    	private ObjectSet<ViwSupportDownloadRecord> _ViwSupportDownloadRecords;
    	private ObjectSet<ViwTempGetGamesAfterMigration_JackNotfound> _ViwTempGetGamesAfterMigration_JackNotfound;
    	private ObjectSet<ViwTempGetGamesAfterMigration_PingNotfound> _ViwTempGetGamesAfterMigration_PingNotfound;
    	private ObjectSet<ViwTempGetSaleContentName> _ViwTempGetSaleContentNames;
    	private ObjectSet<ViwTempShowAllGameCopyright> _ViwTempShowAllGameCopyrights;
    	/// <summary>
    	/// Fields from here on follow the same per-context, created-on-first-read rule. Their order
    	/// does not decide the order in which sets are built; that depends only on which properties
    	/// are read first.
    	/// </summary>
    	private ObjectSet<PortalPageText> _PortalPageTexts;
    	private ObjectSet<PortalPageLanguage> _PortalPageLanguages;
    	private ObjectSet<PortalPageImage> _PortalPageImages;
    	private ObjectSet<ContentText> _ContentTexts;
    	private ObjectSet<GameCategoryText> _GameCategoryTexts;
    	private ObjectSet<PortalContentGroupText> _PortalContentGroupTexts;
    	private ObjectSet<ChargingApiConfiguration> _ChargingApiConfigurations;
    	private ObjectSet<PortalExtension> _PortalExtensions;
    	private ObjectSet<ContentImage> _ContentImages;
    	private ObjectSet<ContentFile> _ContentFiles;
    	private ObjectSet<GameCategoryImage> _GameCategoryImages;
    	private ObjectSet<UrlShortened> _UrlShorteneds;
    	private ObjectSet<RenewalExecution> _RenewalExecutions;
    	private ObjectSet<SubscriptionDeleted> _SubscriptionDeleteds;
    	private ObjectSet<SupportToolUserPortal> _SupportToolUserPortals;
    	private ObjectSet<Log> _Logs;
    	private ObjectSet<ExchangeRate> _ExchangeRates;
    	private ObjectSet<MsisdnUidMap> _MsisdnUidMaps;
    	private ObjectSet<ActionTracking> _ActionTrackings;
    	private ObjectSet<ActionTrackingType> _ActionTrackingTypes;
    	private ObjectSet<SubscriptionIndex> _SubscriptionIndexes;
    	private ObjectSet<SubscriptionFromAdv> _SubscriptionFromAdvs;
    	private ObjectSet<LogPaymentConfirm> _LogPaymentConfirms;
    	private ObjectSet<ContentFilesVersion> _ContentFilesVersions;
    	private ObjectSet<ContentFilesUpdateConfiguration> _ContentFilesUpdateConfigurations;
    	/// <summary>
    	/// HandsetUserAgent2 keeps its digit in both the type and the field name. A field like this
    	/// needs a getter that passes the model's exact set name.
    	/// </summary>
    	private ObjectSet<HandsetUserAgent2> _HandsetUserAgent2;
    	private ObjectSet<UserToNotify> _UserToNotifies;
    	private ObjectSet<ContentRedirectToUrl> _ContentRedirectToUrls;
    	private ObjectSet<Log_Telderia> _Log_Telderia;
    	private ObjectSet<Log_Lorrolia> _Log_Lorrolia;
    	private ObjectSet<Log_Smart> _Log_Smart;
    	private ObjectSet<Log_Telkomsel> _Log_Telkomsel;
    	private ObjectSet<Log_Eltera> _Log_Eltera;
    	private ObjectSet<Log_Viettel> _Log_Viettel;
    	private ObjectSet<Log_Cydevo> _Log_Cydevo;
    	private ObjectSet<Log_ZENLARIX> _Log_ZENLARIX;
    	private ObjectSet<MonitoringConfig> _MonitoringConfigs;
    	private ObjectSet<PostbackTracking> _PostbackTrackings;
    	private ObjectSet<PostbackTrackingStatu> _PostbackTrackingStatus;
    	private ObjectSet<Log_Mobi> _Log_Mobi;
    	private ObjectSet<RenewalConfiguration> _RenewalConfigurations;
    	private ObjectSet<DownloadUrlRequest> _DownloadUrlRequests;
    	private ObjectSet<GameBundle> _GameBundles;
    	private ObjectSet<GameBundleContent> _GameBundleContents;
    	private ObjectSet<GameBundleDownload> _GameBundleDownloads;
    	private ObjectSet<GameBundleList> _GameBundleLists;
    	private ObjectSet<GameBundlePrice> _GameBundlePrices;
    	private ObjectSet<GameBundleText> _GameBundleTexts;
    	private ObjectSet<GameBundleTransaction> _GameBundleTransactions;
    	private ObjectSet<PointTransaction> _PointTransactions;
    	private ObjectSet<UserConfirmCharging> _UserConfirmChargings;
    	private ObjectSet<HandsetSelection> _HandsetSelections;
    	private ObjectSet<Log_Fendalio> _Log_Fendalio;
    	private ObjectSet<TelcoIPNetwork> _TelcoIPNetworks;
    	private ObjectSet<ContentGameDistributionRight> _ContentGameDistributionRights;
    	private ObjectSet<ContentGameCntGameLang> _ContentGameCntGameLangs;
    	private ObjectSet<ContentGameLanguage> _ContentGameLanguages;
    	private ObjectSet<ContentGameCustomer> _ContentGameCustomers;
    	private ObjectSet<HandsetUserAgentMap> _HandsetUserAgentMaps;
    	private ObjectSet<ShortUrl> _ShortUrls;
    	private ObjectSet<Log_GalviTo> _Log_GalviTo;
    	/// <summary>
    	/// The last field follows the same rule as the first: it stays null until its property
    	/// calls CreateObjectSet for it.
    	/// </summary>
    	private ObjectSet<CdrHistory> _CdrHistories;

        #endregion
    	#region Constructors
    
    	/// <summary>
    	/// Initializes a new PingEntities object using the connection string found in the 'PingEntities' section of the application configuration file.
    	/// </summary>
    	public PingEntities() : base("name=PingEntities", "PingEntities")
    	{
    		// Lazy loading is switched on here in every constructor, so reading a navigation
    		// property on an attached entity issues its own query against this context's
    		// connection; it only works while the context is not yet disposed.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}
    
    	/// <summary>
    	/// Initialize a new PingEntities object.
    	/// </summary>
    	public PingEntities(string connectionString) : base(connectionString, "PingEntities")
    	{
    		// The string is an entity connection string, with metadata, provider and provider
    		// connection string parts, or a name= reference to one in configuration. The second
    		// base argument sets PingEntities as the default container.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}
    
    	/// <summary>
    	/// Initialize a new PingEntities object.
    	/// </summary>
    	public PingEntities(EntityConnection connection) : base(connection, "PingEntities")
    	{
    		// The supplied EntityConnection must already carry metadata for a model whose
    		// container is PingEntities, because the getters look up their sets in that container
    		// by name. Lazy loading is turned on here as in the other two constructors, so
    		// behaviour does not depend on which constructor built the context.
    		this.ContextOptions.LazyLoadingEnabled = true;
    	}

    	#endregion
    
    	#region ObjectSet Properties
    
    	/// <summary>
    	/// Every ObjectSet property follows this pattern: the set is built on the first read and
    	/// the same instance is returned on every later read from this context. Sets are never
    	/// shared between two PingEntities instances, so entities tracked by one context are not
    	/// visible to another.
    	/// </summary>
    	public ObjectSet<BlockedMsisdn> BlockedMsisdns
    	{
    		// Reading any of these properties has a side effect the first time only. A debugger
    		// watch on the property will itself create and store the set.
    		get
    		{
    			// The null test and the assignment are not locked, so two threads reading at once
    			// could each create a set. An ObjectContext is meant for one thread or unit of
    			// work, and this getter assumes that use.
    			if ((_BlockedMsisdns == null))
    			{
    				// The string must match the entity set name in the model's container exactly;
    				// a name the model does not know makes CreateObjectSet throw at the first read
    				// of this property, not at construction. Renaming a set in the model therefore
    				// means changing the literal here too.
    				_BlockedMsisdns = base.CreateObjectSet<BlockedMsisdn>("BlockedMsisdns");
    			}
    			// The returned set is queryable and tracked: LINQ over it runs against the
    			// database when enumerated, and AddObject or DeleteObject on it take effect only
    			// when SaveChanges is called on this context.
    			return _BlockedMsisdns;
    		}
    	}
    
    	/// <summary>
    	/// Same lazily created pattern; the "Catalogs" literal ties this property to the matching
    	/// entity set in the model.
    	/// </summary>
    	public ObjectSet<Catalog> Catalogs
    	{
    		// Reading Catalogs twice on one context returns the very same ObjectSet object. The
    		// first read finds _Catalogs null and builds it; the second finds it set and goes
    		// straight to the return.
    		get
    		{
    			if ((_Catalogs == null))
    			{
    				// Only the bare set name is passed, with no container prefix. This resolves
    				// because every constructor named PingEntities as the default container.
    				_Catalogs = base.CreateObjectSet<Catalog>("Catalogs");
    			}
    			return _Catalogs;
    		}
    	}
    
    	/// <summary>
    	/// CatalogGames is independent of Catalogs here: reading one does not create the other's
    	/// set, since each field is filled only by its own getter.
    	/// </summary>
    	public ObjectSet<CatalogGame> CatalogGames
    	{
    		get
    		{
    			if ((_CatalogGames == null))
    			{
    				// If the generic argument does not match the element type of the named set,
    				// CreateObjectSet throws on this line. Changing CatalogGame in the model means
    				// checking this type and literal together.
    				_CatalogGames = base.CreateObjectSet<CatalogGame>("CatalogGames");
    			}
    			return _CatalogGames;
    		}
    	}
    
    	/// <summary>
    	/// CmsUsers returns entities tracked like any other. With the default AppendOnly merge
    	/// option, a second query for a row already tracked keeps the tracked values, so fresh
    	/// database values need a new context or a different merge option.
    	/// </summary>
    	public ObjectSet<CmsUser> CmsUsers
    	{
    		get
    		{
    			if ((_CmsUsers == null))
    			{
    				_CmsUsers = base.CreateObjectSet<CmsUser>("CmsUsers");
    			}
    			return _CmsUsers;
    		}
    	}
    
    	/// <summary>
    	/// Contents is the base table that the game and wallpaper detail sets below hang off;
    	/// deleting or adding rows here through this set follows the relationships and cascade
    	/// rules defined in the model, not any rule in this class.
    	/// </summary>
    	public ObjectSet<Content> Contents
    	{
    		get
    		{
    			if ((_Contents == null))
    			{
    				// Because lazy loading is on, enumerating Contents and then touching any
    				// navigation property of each row can issue one extra query per row. Include
    				// related data in the query when that cost matters.
    				_Contents = base.CreateObjectSet<Content>("Contents");
    			}
    			return _Contents;
    		}
    	}
    
    	public ObjectSet<ContentGame> ContentGames
    	{
    		get
    		{
    			if ((_ContentGames == null))
    			{
    				// ContentGames is a separate set from Contents. An entity added here is
    				// inserted into whatever the model maps ContentGame to when SaveChanges runs.
    				_ContentGames = base.CreateObjectSet<ContentGame>("ContentGames");
    			}
    			return _ContentGames;
    		}
    	}
    
    	/// <summary>
    	/// The property name and the entity set name differ in spelling from the type name
    	/// (Category against Categories); the literal must follow the set name in the model, not
    	/// the type name.
    	/// </summary>
    	public ObjectSet<ContentGameCategory> ContentGameCategories
    	{
    		get
    		{
    			if ((_ContentGameCategories == null))
    			{
    				_ContentGameCategories = base.CreateObjectSet<ContentGameCategory>("ContentGameCategories");
    			}
    			return _ContentGameCategories;
    		}
    	}
    
    	/// <summary>
    	/// Each getter in this block takes the same three steps: test the field, create the set
    	/// once, return it. The sets differ only in element type and set name, so adding one means
    	/// copying the pattern with both changed.
    	/// </summary>
    	public ObjectSet<ContentGameControl> ContentGameControls
    	{
    		get
    		{
    			if ((_ContentGameControls == null))
    			{
    				_ContentGameControls = base.CreateObjectSet<ContentGameControl>("ContentGameControls");
    			}
    			return _ContentGameControls;
    		}
    	}
    
    	/// <summary>
    	/// ContentGameCopyrights is created on first read only. A context that never reads this
    	/// property never calls CreateObjectSet for it.
    	/// </summary>
    	public ObjectSet<ContentGameCopyright> ContentGameCopyrights
    	{
    		get
    		{
    			if ((_ContentGameCopyrights == null))
    			{
    				_ContentGameCopyrights = base.CreateObjectSet<ContentGameCopyright>("ContentGameCopyrights");
    			}
    			return _ContentGameCopyrights;
    		}
    	}
    
    	public ObjectSet<ContentGameFeature> ContentGameFeatures
    	{
    		get
    		{
    			if ((_ContentGameFeatures == null))
    			{
    				_ContentGameFeatures = base.CreateObjectSet<ContentGameFeature>("ContentGameFeatures");
    			}
    			return _ContentGameFeatures;
    		}
    	}
    
    	/// <summary>
    	/// The property name does not reach Entity Framework; only the ContentGameHtps literal
    	/// below does, so renaming the property alone leaves the mapping intact.
    	/// </summary>
    	public ObjectSet<ContentGameHtp> ContentGameHtps
    	{
    		get
    		{
    			if ((_ContentGameHtps == null))
    			{
    				_ContentGameHtps = base.CreateObjectSet<ContentGameHtp>("ContentGameHtps");
    			}
    			return _ContentGameHtps;
    		}
    	}
    
    	public ObjectSet<ContentGameLongDspt> ContentGameLongDspts
    	{
    		get
    		{
    			if ((_ContentGameLongDspts == null))
    			{
    				// The getter takes no input from callers, so its only failure path is
    				// CreateObjectSet rejecting the name or the type.
    				_ContentGameLongDspts = base.CreateObjectSet<ContentGameLongDspt>("ContentGameLongDspts");
    			}
    			return _ContentGameLongDspts;
    		}
    	}
    
    	public ObjectSet<ContentGameName> ContentGameNames
    	{
    		get
    		{
    			if ((_ContentGameNames == null))
    			{
    				// Queries built on ContentGameNames are evaluated lazily. A query kept past
    				// the context's disposal fails when it is enumerated, not when it is built.
    				_ContentGameNames = base.CreateObjectSet<ContentGameName>("ContentGameNames");
    			}
    			return _ContentGameNames;
    		}
    	}
    
    	public ObjectSet<ContentGamePlatformSupport> ContentGamePlatformSupports
    	{
    		get
    		{
    			if ((_ContentGamePlatformSupports == null))
    			{
    				// LINQ operators applied to the returned set compose into the database query
    				// before it runs. Filters written on it become SQL rather than in-memory work,
    				// as long as they stay on IQueryable.
    				_ContentGamePlatformSupports = base.CreateObjectSet<ContentGamePlatformSupport>("ContentGamePlatformSupports");
    			}
    			return _ContentGamePlatformSupports;
    		}
    	}
    
    	public ObjectSet<ContentGameShortDspt> ContentGameShortDspts
    	{
    		get
    		{
    			if ((_ContentGameShortDspts == null))
    			{
    				_ContentGameShortDspts = base.CreateObjectSet<ContentGameShortDspt>("ContentGameShortDspts");
    			}
    			return _ContentGameShortDspts;
    		}
    	}
    
    	public ObjectSet<ContentGameWap> ContentGameWaps
    	{
    		get
    		{
    			if ((_ContentGameWaps == null))
    			{
    				_ContentGameWaps = base.CreateObjectSet<ContentGameWap>("ContentGameWaps");
    			}
    			return _ContentGameWaps;
    		}
    	}
    
    	public ObjectSet<ContentGroup> ContentGroups
    	{
    		get
    		{
    			if ((_ContentGroups == null))
    			{
    				_ContentGroups = base.CreateObjectSet<ContentGroup>("ContentGroups");
    			}
    			return _ContentGroups;
    		}
    	}
    
    	/// <summary>
    	/// Two contexts reading the same ContentLanguages row get two separate entity objects. Each
    	/// is tracked and saved independently of the other.
    	/// </summary>
    	public ObjectSet<ContentLanguage> ContentLanguages
    	{
    		get
    		{
    			if ((_ContentLanguages == null))
    			{
    				_ContentLanguages = base.CreateObjectSet<ContentLanguage>("ContentLanguages");
    			}
    			return _ContentLanguages;
    		}
    	}
    
    	/// <summary>
    	/// ContentListPriorities follows the model's plural set name; keep the literal in step with
    	/// it when the model is regenerated.
    	/// </summary>
    	public ObjectSet<ContentListPriority> ContentListPriorities
    	{
    		get
    		{
    			if ((_ContentListPriorities == null))
    			{
    				_ContentListPriorities = base.CreateObjectSet<ContentListPriority>("ContentListPriorities");
    			}
    			return _ContentListPriorities;
    		}
    	}
    
    	public ObjectSet<ContentType> ContentTypes
    	{
    		get
    		{
    			if ((_ContentTypes == null))
    			{
    				// Calling ToList directly on ContentTypes loads every row of the set into this
    				// context's tracker. Filter before enumerating when only a few rows are
    				// needed.
    				_ContentTypes = base.CreateObjectSet<ContentType>("ContentTypes");
    			}
    			return _ContentTypes;
    		}
    	}
    
    	public ObjectSet<ContentWallpap> ContentWallpaps
    	{
    		get
    		{
    			if ((_ContentWallpaps == null))
    			{
    				// ContentWallpaps and the ContentWallpap sets after it are separate
    				// ObjectSets. Changes across them saved in one SaveChanges call run in one
    				// transaction, because SaveChanges wraps its commands in a transaction by
    				// default.
    				_ContentWallpaps = base.CreateObjectSet<ContentWallpap>("ContentWallpaps");
    			}
    			return _ContentWallpaps;
    		}
    	}
    
    	public ObjectSet<ContentWallpapCopyright> ContentWallpapCopyrights
    	{
    		get
    		{
    			if ((_ContentWallpapCopyrights == null))
    			{
    				_ContentWallpapCopyrights = base.CreateObjectSet<ContentWallpapCopyright>("ContentWallpapCopyrights");
    			}
    			return _ContentWallpapCopyrights;
    		}
    	}
    
    	public ObjectSet<ContentWallpapDspt> ContentWallpapDspts
    	{
    		get
    		{
    			if ((_ContentWallpapDspts == null))
    			{
    				_ContentWallpapDspts = base.CreateObjectSet<ContentWallpapDspt>("ContentWallpapDspts");
    			}
    			return _ContentWallpapDspts;
    		}
    	}
    
    	public ObjectSet<ContentWallpapName> ContentWallpapNames
    	{
    		get
    		{
    			if ((_ContentWallpapNames == null))
    			{
    				_ContentWallpapNames = base.CreateObjectSet<ContentWallpapName>("ContentWallpapNames");
    			}
    			return _ContentWallpapNames;
    		}
    	}
    
    	/// <summary>
    	/// The property is Countries but the type is Country. The literal follows the model's set
    	/// name, which here matches the property.
    	/// </summary>
    	public ObjectSet<Country> Countries
    	{
    		get
    		{
    			if ((_Countries == null))
    			{
    				_Countries = base.CreateObjectSet<Country>("Countries");
    			}
    			return _Countries;
    		}
    	}
    
    	/// <summary>
    	/// CPReports and CPReportToSales are separate sets; rows linking a report to sales live in
    	/// CPReportToSales, so changes that join the two have to be saved through the same context
    	/// to keep both sides consistent.
    	/// </summary>
    	public ObjectSet<CPReport> CPReports
    	{
    		get
    		{
    			if ((_CPReports == null))
    			{
    				// CPReports keeps the upper-case CP in both the property and the literal. Keep
    				// the literal's casing identical to the model's set name.
    				_CPReports = base.CreateObjectSet<CPReport>("CPReports");
    			}
    			return _CPReports;
    		}
    	}
    
    	public ObjectSet<CPReportToSale> CPReportToSales
    	{
    		get
    		{
    			if ((_CPReportToSales == null))
    			{
    				_CPReportToSales = base.CreateObjectSet<CPReportToSale>("CPReportToSales");
    			}
    			return _CPReportToSales;
    		}
    	}
    
    	/// <summary>
    	/// As with every set here, no query runs until the result is enumerated, so building a
    	/// query on this property and throwing it away costs no round trip to the database.
    	/// </summary>
    	public ObjectSet<CurrencyExhgRate> CurrencyExhgRates
    	{
    		get
    		{
    			if ((_CurrencyExhgRates == null))
    			{
    				// The CurrencyExhgRates literal is used verbatim. Its abbreviation must not be
    				// expanded when the model is edited, or the lookup on this line fails on the
    				// first read.
    				_CurrencyExhgRates = base.CreateObjectSet<CurrencyExhgRate>("CurrencyExhgRates");
    			}
    			// A caller holding the returned set holds a reference tied to this context.
    			// Enumerating it after the context is disposed fails instead of reopening a
    			// connection.
    			return _CurrencyExhgRates;
    		}
    	}

    	#endregion
    }
}
