/*
 * Exposes the entity sets of the PingEntities object context as properties, each handing back an
 * ObjectSet<T> that callers use to query, add, attach or delete entities of one named set in the
 * model. Every getter builds its set the first time it is read: it asks the base ObjectContext for
 * the set by its name string, stores the result in a backing field, and returns that stored
 * instance on every later read of the same context. All sets come from the same context, so they
 * share its connection, its tracked entities and its SaveChanges call. A set belongs to the
 * context that built it and stops working once that context is disposed. The name string and the
 * type argument are only checked against the model at run time, so a mismatch shows up as an
 * exception on the first read of that property.
 */
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
    public partial class PingEntities : ObjectContext
    {
        /// <summary>
        /// On a fresh context, the first read of Customers finds _Customers null, builds the set
        /// and stores it. A second read skips the branch and returns the same object, so comparing
        /// the two references gives true. A separate PingEntities instance starts with its own null
        /// field and builds its own set.
        /// </summary>
        public ObjectSet<Customer> Customers
        {
            get
            {
                // A null field is the only marker that the set has not been built yet. None of
                // these getters ever sets a field back to null, so once a set exists it lasts as
                // long as the context does.
                if ((_Customers == null))
                {
                    // The base call reaches ObjectContext's own CreateObjectSet. It looks up
                    // "Customers" as an entity set name in the model's default container and
                    // checks that Customer is that set's element type. It returns a non-null set
                    // or throws.
                    _Customers = base.CreateObjectSet<Customer>("Customers");
                }
                // The getter returns the stored field rather than calling CreateObjectSet again,
                // so there is one set per context. LINQ queries built from separate reads of
                // Customers therefore target the same set and see the same tracked entities.
                return _Customers;
            }
        }
        /// <summary>
        /// Queries over DataChgLogs are deferred. Composing Where or OrderBy only builds an
        /// expression, and the database is queried only when the result is enumerated or run by a
        /// method such as ToList or First.
        /// </summary>
        public ObjectSet<DataChgLog> DataChgLogs
        {
            get
            {
                if ((_DataChgLogs == null))
                {
                    // If the name or type does not match the model, CreateObjectSet throws before
                    // the assignment runs. _DataChgLogs then stays null, so every later read
                    // repeats the lookup and throws again rather than returning a half-built set.
                    _DataChgLogs = base.CreateObjectSet<DataChgLog>("DataChgLogs");
                }
                return _DataChgLogs;
            }
        }
        /// <summary>
        /// An entity passed to AddObject on Downloads enters this context in the Added state. It is
        /// inserted only when the context's SaveChanges runs, so disposing the context before that
        /// drops it.
        /// </summary>
        public ObjectSet<Download> Downloads
        {
            get
            {
                if ((_Downloads == null))
                {
                    _Downloads = base.CreateObjectSet<Download>("Downloads");
                }
                return _Downloads;
            }
        }
        /// <summary>
        /// DeleteObject on DsptLangs marks an entity for deletion, and the row goes when
        /// SaveChanges runs. The entity must already be attached to this context; one loaded by
        /// another context cannot be deleted through this set.
        /// </summary>
        public ObjectSet<DsptLang> DsptLangs
        {
            get
            {
                if ((_DsptLangs == null))
                {
                    _DsptLangs = base.CreateObjectSet<DsptLang>("DsptLangs");
                }
                return _DsptLangs;
            }
        }
        /// <summary>
        /// Only the string passed to CreateObjectSet takes part in the model lookup. Renaming the
        /// GameCategories property changes the source for callers, while editing the
        /// "GameCategories" string changes which model set is resolved.
        /// </summary>
        public ObjectSet<GameCategory> GameCategories
        {
            get
            {
                if ((_GameCategories == null))
                {
                    // The set name "GameCategories" and the element type GameCategory are spelled
                    // differently. The lookup does not derive the name from the type; it uses only
                    // the string written here.
                    _GameCategories = base.CreateObjectSet<GameCategory>("GameCategories");
                }
                return _GameCategories;
            }
        }
        /// <summary>
        /// GameCategoryLongDspts and GameCategoryShortDspts each keep their own field. Reading one
        /// builds only that set, and a caller that never reads the other never creates it.
        /// </summary>
        public ObjectSet<GameCategoryLongDspt> GameCategoryLongDspts
        {
            get
            {
                if ((_GameCategoryLongDspts == null))
                {
                    // The long string must match the model's set name exactly. The compiler does
                    // not check it, so a typo surfaces only as an exception the first time this
                    // property is read.
                    _GameCategoryLongDspts = base.CreateObjectSet<GameCategoryLongDspt>("GameCategoryLongDspts");
                }
                return _GameCategoryLongDspts;
            }
        }
        public ObjectSet<GameCategoryShortDspt> GameCategoryShortDspts
        {
            get
            {
                if ((_GameCategoryShortDspts == null))
                {
                    _GameCategoryShortDspts = base.CreateObjectSet<GameCategoryShortDspt>("GameCategoryShortDspts");
                }
                return _GameCategoryShortDspts;
            }
        }
        /// <summary>
        /// Entities read through GameFileTypes are tracked by the context under the default merge
        /// option. If the same row is read twice in one context, the second read returns the
        /// already-tracked object with any unsaved edits intact rather than overwriting it.
        /// </summary>
        public ObjectSet<GameFileType> GameFileTypes
        {
            get
            {
                if ((_GameFileTypes == null))
                {
                    _GameFileTypes = base.CreateObjectSet<GameFileType>("GameFileTypes");
                }
                return _GameFileTypes;
            }
        }
        /// <summary>
        /// Because the set is an ObjectQuery, queries over Handsets can use Include to load related
        /// entities in the same round trip. Which paths Include accepts depends on the navigation
        /// properties of Handset, not on this getter.
        /// </summary>
        public ObjectSet<Handset> Handsets
        {
            get
            {
                if ((_Handsets == null))
                {
                    _Handsets = base.CreateObjectSet<Handset>("Handsets");
                }
                return _Handsets;
            }
        }
        /// <summary>
        /// HandsetBackfillLogs is built independently of Handsets; the two share nothing here
        /// except the context. Changes to entities from both sets are written together by a single
        /// SaveChanges call on that context.
        /// </summary>
        public ObjectSet<HandsetBackfillLog> HandsetBackfillLogs
        {
            get
            {
                if ((_HandsetBackfillLogs == null))
                {
                    _HandsetBackfillLogs = base.CreateObjectSet<HandsetBackfillLog>("HandsetBackfillLogs");
                }
                return _HandsetBackfillLogs;
            }
        }
        public ObjectSet<HandsetBrand> HandsetBrands
        {
            get
            {
                if ((_HandsetBrands == null))
                {
                    _HandsetBrands = base.CreateObjectSet<HandsetBrand>("HandsetBrands");
                }
                return _HandsetBrands;
            }
        }
        /// <summary>
        /// HandsetGmeCtntMaps is used as it stands in the property, the field and the string. Only
        /// the string has to match the model's set name exactly.
        /// </summary>
        public ObjectSet<HandsetGmeCtntMap> HandsetGmeCtntMaps
        {
            get
            {
                if ((_HandsetGmeCtntMaps == null))
                {
                    _HandsetGmeCtntMaps = base.CreateObjectSet<HandsetGmeCtntMap>("HandsetGmeCtntMaps");
                }
                return _HandsetGmeCtntMaps;
            }
        }
        public ObjectSet<HandsetModelAlternateName> HandsetModelAlternateNames
        {
            get
            {
                if ((_HandsetModelAlternateNames == null))
                {
                    // Suppose this string drifted from the model, for example by losing its final
                    // "s". The build would still succeed, and the first read of
                    // HandsetModelAlternateNames would throw instead of returning a set.
                    _HandsetModelAlternateNames = base.CreateObjectSet<HandsetModelAlternateName>("HandsetModelAlternateNames");
                }
                return _HandsetModelAlternateNames;
            }
        }
        public ObjectSet<HandsetOperatingSystem> HandsetOperatingSystems
        {
            get
            {
                if ((_HandsetOperatingSystems == null))
                {
                    _HandsetOperatingSystems = base.CreateObjectSet<HandsetOperatingSystem>("HandsetOperatingSystems");
                }
                return _HandsetOperatingSystems;
            }
        }
        /// <summary>
        /// The element type HandsetSery and the set name "HandsetSeries" are kept exactly as
        /// written. The property, its field and the string all use HandsetSeries, and only the
        /// string takes part in the lookup.
        /// </summary>
        public ObjectSet<HandsetSery> HandsetSeries
        {
            get
            {
                if ((_HandsetSeries == null))
                {
                    _HandsetSeries = base.CreateObjectSet<HandsetSery>("HandsetSeries");
                }
                return _HandsetSeries;
            }
        }
        /// <summary>
        /// ObjectSet implements IQueryable, so LINQ over InstallNotifies is translated to SQL. A
        /// method with no SQL translation throws NotSupportedException when the query runs, not
        /// when it is written.
        /// </summary>
        public ObjectSet<InstallNotify> InstallNotifies
        {
            get
            {
                if ((_InstallNotifies == null))
                {
                    _InstallNotifies = base.CreateObjectSet<InstallNotify>("InstallNotifies");
                }
                return _InstallNotifies;
            }
        }
        /// <summary>
        /// Attach on Newsletters adds an entity in the Unchanged state. Edits made to it afterwards
        /// are detected and saved by SaveChanges, while edits made before attaching are not.
        /// </summary>
        public ObjectSet<Newsletter> Newsletters
        {
            get
            {
                if ((_Newsletters == null))
                {
                    _Newsletters = base.CreateObjectSet<Newsletter>("Newsletters");
                }
                return _Newsletters;
            }
        }
        public ObjectSet<OperatorIP> OperatorIPs
        {
            get
            {
                if ((_OperatorIPs == null))
                {
                    _OperatorIPs = base.CreateObjectSet<OperatorIP>("OperatorIPs");
                }
                return _OperatorIPs;
            }
        }
        public ObjectSet<PaymentGateway> PaymentGateways
        {
            get
            {
                if ((_PaymentGateways == null))
                {
                    _PaymentGateways = base.CreateObjectSet<PaymentGateway>("PaymentGateways");
                }
                return _PaymentGateways;
            }
        }
        /// <summary>
        /// The Portal-prefixed sets below resolve independently of each other. Reading Portals
        /// builds neither PortalBanners, PortalCategories nor any other set, even though their
        /// names share a prefix.
        /// </summary>
        public ObjectSet<Portal> Portals
        {
            get
            {
                if ((_Portals == null))
                {
                    _Portals = base.CreateObjectSet<Portal>("Portals");
                }
                return _Portals;
            }
        }
        public ObjectSet<PortalBanner> PortalBanners
        {
            get
            {
                if ((_PortalBanners == null))
                {
                    _PortalBanners = base.CreateObjectSet<PortalBanner>("PortalBanners");
                }
                return _PortalBanners;
            }
        }
        /// <summary>
        /// PortalBannerImages has its own field, separate from PortalBanners. Building one leaves
        /// the other's field null until its own first read.
        /// </summary>
        public ObjectSet<PortalBannerImage> PortalBannerImages
        {
            get
            {
                if ((_PortalBannerImages == null))
                {
                    _PortalBannerImages = base.CreateObjectSet<PortalBannerImage>("PortalBannerImages");
                }
                return _PortalBannerImages;
            }
        }
        public ObjectSet<PortalCategory> PortalCategories
        {
            get
            {
                if ((_PortalCategories == null))
                {
                    _PortalCategories = base.CreateObjectSet<PortalCategory>("PortalCategories");
                }
                return _PortalCategories;
            }
        }
        public ObjectSet<PortalContentGroup> PortalContentGroups
        {
            get
            {
                if ((_PortalContentGroups == null))
                {
                    _PortalContentGroups = base.CreateObjectSet<PortalContentGroup>("PortalContentGroups");
                }
                return _PortalContentGroups;
            }
        }
        /// <summary>
        /// PortalContentPriceClasses and the later PriceClasses are distinct sets with distinct
        /// fields and names. Each one resolves only its own string.
        /// </summary>
        public ObjectSet<PortalContentPriceClass> PortalContentPriceClasses
        {
            get
            {
                if ((_PortalContentPriceClasses == null))
                {
                    _PortalContentPriceClasses = base.CreateObjectSet<PortalContentPriceClass>("PortalContentPriceClasses");
                }
                return _PortalContentPriceClasses;
            }
        }
        public ObjectSet<PortalInGameLinkRedirect> PortalInGameLinkRedirects
        {
            get
            {
                if ((_PortalInGameLinkRedirects == null))
                {
                    _PortalInGameLinkRedirects = base.CreateObjectSet<PortalInGameLinkRedirect>("PortalInGameLinkRedirects");
                }
                return _PortalInGameLinkRedirects;
            }
        }
        public ObjectSet<PortalMasterPrice> PortalMasterPrices
        {
            get
            {
                if ((_PortalMasterPrices == null))
                {
                    _PortalMasterPrices = base.CreateObjectSet<PortalMasterPrice>("PortalMasterPrices");
                }
                return _PortalMasterPrices;
            }
        }
        public ObjectSet<PortalText> PortalTexts
        {
            get
            {
                if ((_PortalTexts == null))
                {
                    _PortalTexts = base.CreateObjectSet<PortalText>("PortalTexts");
                }
                return _PortalTexts;
            }
        }
        public ObjectSet<PortalType> PortalTypes
        {
            get
            {
                if ((_PortalTypes == null))
                {
                    _PortalTypes = base.CreateObjectSet<PortalType>("PortalTypes");
                }
                return _PortalTypes;
            }
        }
        public ObjectSet<PreDownloadOrder> PreDownloadOrders
        {
            get
            {
                if ((_PreDownloadOrders == null))
                {
                    _PreDownloadOrders = base.CreateObjectSet<PreDownloadOrder>("PreDownloadOrders");
                }
                return _PreDownloadOrders;
            }
        }
        /// <summary>
        /// Like every getter here, this one does no database work itself. The set is only a
        /// starting point, and rows are read when a query over it runs.
        /// </summary>
        public ObjectSet<PriceClass> PriceClasses
        {
            get
            {
                if ((_PriceClasses == null))
                {
                    _PriceClasses = base.CreateObjectSet<PriceClass>("PriceClasses");
                }
                return _PriceClasses;
            }
        }
        public ObjectSet<Project> Projects
        {
            get
            {
                if ((_Projects == null))
                {
                    _Projects = base.CreateObjectSet<Project>("Projects");
                }
                return _Projects;
            }
        }
        public ObjectSet<Provider> Providers
        {
            get
            {
                if ((_Providers == null))
                {
                    _Providers = base.CreateObjectSet<Provider>("Providers");
                }
                return _Providers;
            }
        }
        /// <summary>
        /// ProviderChannelDistbRights is used as it stands. The string passed below must match the
        /// model's set name exactly for the lookup to succeed.
        /// </summary>
        public ObjectSet<ProviderChannelDistbRight> ProviderChannelDistbRights
        {
            get
            {
                if ((_ProviderChannelDistbRights == null))
                {
                    _ProviderChannelDistbRights = base.CreateObjectSet<ProviderChannelDistbRight>("ProviderChannelDistbRights");
                }
                return _ProviderChannelDistbRights;
            }
        }
        public ObjectSet<ProviderDescription> ProviderDescriptions
        {
            get
            {
                if ((_ProviderDescriptions == null))
                {
                    _ProviderDescriptions = base.CreateObjectSet<ProviderDescription>("ProviderDescriptions");
                }
                return _ProviderDescriptions;
            }
        }
        public ObjectSet<RoadmapEntry> RoadmapEntries
        {
            get
            {
                if ((_RoadmapEntries == null))
                {
                    _RoadmapEntries = base.CreateObjectSet<RoadmapEntry>("RoadmapEntries");
                }
                return _RoadmapEntries;
            }
        }
        /// <summary>
        /// Sales and SaleContents are separate sets on one context. Entities added to both before a
        /// single SaveChanges are written in that one call.
        /// </summary>
        public ObjectSet<Sale> Sales
        {
            get
            {
                if ((_Sales == null))
                {
                    _Sales = base.CreateObjectSet<Sale>("Sales");
                }
                return _Sales;
            }
        }
        public ObjectSet<SaleContent> SaleContents
        {
            get
            {
                if ((_SaleContents == null))
                {
                    _SaleContents = base.CreateObjectSet<SaleContent>("SaleContents");
                }
                return _SaleContents;
            }
        }
        public ObjectSet<Sm> Sms
        {
            get
            {
                if ((_Sms == null))
                {
                    // Here the set name string "Sms" is the same as the property name. The lookup
                    // uses only the string.
                    _Sms = base.CreateObjectSet<Sm>("Sms");
                }
                return _Sms;
            }
        }
        /// <summary>
        /// The set name ends in "Infoes" and is passed exactly so. A string pluralised any other
        /// way would not find the set and would throw on first read.
        /// </summary>
        public ObjectSet<SpecificPortalContentInfo> SpecificPortalContentInfoes
        {
            get
            {
                if ((_SpecificPortalContentInfoes == null))
                {
                    _SpecificPortalContentInfoes = base.CreateObjectSet<SpecificPortalContentInfo>("SpecificPortalContentInfoes");
                }
                return _SpecificPortalContentInfoes;
            }
        }
        public ObjectSet<SubscriberContentPrice> SubscriberContentPrices
        {
            get
            {
                if ((_SubscriberContentPrices == null))
                {
                    _SubscriberContentPrices = base.CreateObjectSet<SubscriberContentPrice>("SubscriberContentPrices");
                }
                return _SubscriberContentPrices;
            }
        }
        public ObjectSet<SubscriberMessage> SubscriberMessages
        {
            get
            {
                if ((_SubscriberMessages == null))
                {
                    _SubscriberMessages = base.CreateObjectSet<SubscriberMessage>("SubscriberMessages");
                }
                return _SubscriberMessages;
            }
        }
        public ObjectSet<SubscriberMessageType> SubscriberMessageTypes
        {
            get
            {
                if ((_SubscriberMessageTypes == null))
                {
                    _SubscriberMessageTypes = base.CreateObjectSet<SubscriberMessageType>("SubscriberMessageTypes");
                }
                return _SubscriberMessageTypes;
            }
        }
        public ObjectSet<SubscriberTransaction> SubscriberTransactions
        {
            get
            {
                if ((_SubscriberTransactions == null))
                {
                    _SubscriberTransactions = base.CreateObjectSet<SubscriberTransaction>("SubscriberTransactions");
                }
                return _SubscriberTransactions;
            }
        }
        public ObjectSet<SubscriberTransactionType> SubscriberTransactionTypes
        {
            get
            {
                if ((_SubscriberTransactionTypes == null))
                {
                    _SubscriberTransactionTypes = base.CreateObjectSet<SubscriberTransactionType>("SubscriberTransactionTypes");
                }
                return _SubscriberTransactionTypes;
            }
        }
        public ObjectSet<Subscription> Subscriptions
        {
            get
            {
                if ((_Subscriptions == null))
                {
                    _Subscriptions = base.CreateObjectSet<Subscription>("Subscriptions");
                }
                return _Subscriptions;
            }
        }
        public ObjectSet<SubscriptionHistory> SubscriptionHistories
        {
            get
            {
                if ((_SubscriptionHistories == null))
                {
                    _SubscriptionHistories = base.CreateObjectSet<SubscriptionHistory>("SubscriptionHistories");
                }
                return _SubscriptionHistories;
            }
        }
        public ObjectSet<SubscriptionMethod> SubscriptionMethods
        {
            get
            {
                if ((_SubscriptionMethods == null))
                {
                    _SubscriptionMethods = base.CreateObjectSet<SubscriptionMethod>("SubscriptionMethods");
                }
                return _SubscriptionMethods;
            }
        }
        public ObjectSet<SubscriptionPrice> SubscriptionPrices
        {
            get
            {
                if ((_SubscriptionPrices == null))
                {
                    _SubscriptionPrices = base.CreateObjectSet<SubscriptionPrice>("SubscriptionPrices");
                }
                return _SubscriptionPrices;
            }
        }
        /// <summary>
        /// The property, its field and the string "SubscriptionStatus" share one spelling, while
        /// the element type is SubscriptionStatu. Changing the type argument alone would make
        /// CreateObjectSet reject the set at run time.
        /// </summary>
        public ObjectSet<SubscriptionStatu> SubscriptionStatus
        {
            get
            {
                if ((_SubscriptionStatus == null))
                {
                    _SubscriptionStatus = base.CreateObjectSet<SubscriptionStatu>("SubscriptionStatus");
                }
                return _SubscriptionStatus;
            }
        }
        public ObjectSet<SubscriptionType> SubscriptionTypes
        {
            get
            {
                if ((_SubscriptionTypes == null))
                {
                    _SubscriptionTypes = base.CreateObjectSet<SubscriptionType>("SubscriptionTypes");
                }
                return _SubscriptionTypes;
            }
        }
        /// <summary>
        /// Transactions, SubscriberTransactions and TransactionTypes are three separate sets.
        /// Reading one creates none of the others.
        /// </summary>
        public ObjectSet<Transaction> Transactions
        {
            get
            {
                if ((_Transactions == null))
                {
                    _Transactions = base.CreateObjectSet<Transaction>("Transactions");
                }
                return _Transactions;
            }
        }
        public ObjectSet<TransactionType> TransactionTypes
        {
            get
            {
                if ((_TransactionTypes == null))
                {
                    _TransactionTypes = base.CreateObjectSet<TransactionType>("TransactionTypes");
                }
                return _TransactionTypes;
            }
        }
        public ObjectSet<UserAgent> UserAgents
        {
            get
            {
                if ((_UserAgents == null))
                {
                    _UserAgents = base.CreateObjectSet<UserAgent>("UserAgents");
                }
                return _UserAgents;
            }
        }
        public ObjectSet<UserAgentSourceName> UserAgentSourceNames
        {
            get
            {
                if ((_UserAgentSourceNames == null))
                {
                    _UserAgentSourceNames = base.CreateObjectSet<UserAgentSourceName>("UserAgentSourceNames");
                }
                return _UserAgentSourceNames;
            }
        }
        /// <summary>
        /// Visits and VisitUserAgents each build their own set on first read. A query over one does
        /// not load rows from the other unless it asks for them, for example with Include.
        /// </summary>
        public ObjectSet<Visit> Visits
        {
            get
            {
                if ((_Visits == null))
                {
                    _Visits = base.CreateObjectSet<Visit>("Visits");
                }
                return _Visits;
            }
        }
        public ObjectSet<VisitUserAgent> VisitUserAgents
        {
            get
            {
                if ((_VisitUserAgents == null))
                {
                    _VisitUserAgents = base.CreateObjectSet<VisitUserAgent>("VisitUserAgents");
                }
                return _VisitUserAgents;
            }
        }
        /// <summary>
        /// The Viw-prefixed sets from here on are built by the same call as the others, and nothing
        /// in the getter treats them differently. Whether their entities accept inserts or deletes
        /// depends on the model's mapping, not on this code.
        /// </summary>
        public ObjectSet<ViwContentCategory> ViwContentCategories
        {
            get
            {
                if ((_ViwContentCategories == null))
                {
                    _ViwContentCategories = base.CreateObjectSet<ViwContentCategory>("ViwContentCategories");
                }
                return _ViwContentCategories;
            }
        }
        public ObjectSet<ViwContentGame> ViwContentGames
        {
            get
            {
                if ((_ViwContentGames == null))
                {
                    _ViwContentGames = base.CreateObjectSet<ViwContentGame>("ViwContentGames");
                }
                return _ViwContentGames;
            }
        }
        public ObjectSet<ViwContentGameBasic> ViwContentGameBasics
        {
            get
            {
                if ((_ViwContentGameBasics == null))
                {
                    _ViwContentGameBasics = base.CreateObjectSet<ViwContentGameBasic>("ViwContentGameBasics");
                }
                return _ViwContentGameBasics;
            }
        }
        public ObjectSet<ViwContentGameProvider> ViwContentGameProviders
        {
            get
            {
                if ((_ViwContentGameProviders == null))
                {
                    _ViwContentGameProviders = base.CreateObjectSet<ViwContentGameProvider>("ViwContentGameProviders");
                }
                return _ViwContentGameProviders;
            }
        }
        public ObjectSet<ViwContentWallpaper> ViwContentWallpapers
        {
            get
            {
                if ((_ViwContentWallpapers == null))
                {
                    _ViwContentWallpapers = base.CreateObjectSet<ViwContentWallpaper>("ViwContentWallpapers");
                }
                return _ViwContentWallpapers;
            }
        }
        public ObjectSet<ViwDownloadTransaction> ViwDownloadTransactions
        {
            get
            {
                if ((_ViwDownloadTransactions == null))
                {
                    _ViwDownloadTransactions = base.CreateObjectSet<ViwDownloadTransaction>("ViwDownloadTransactions");
                }
                return _ViwDownloadTransactions;
            }
        }
        public ObjectSet<ViwGameCategoryShortDspt> ViwGameCategoryShortDspts
        {
            get
            {
                if ((_ViwGameCategoryShortDspts == null))
                {
                    _ViwGameCategoryShortDspts = base.CreateObjectSet<ViwGameCategoryShortDspt>("ViwGameCategoryShortDspts");
                }
                return _ViwGameCategoryShortDspts;
            }
        }
        public ObjectSet<ViwGameCategoryShortDsptEn> ViwGameCategoryShortDsptEns
        {
            get
            {
                if ((_ViwGameCategoryShortDsptEns == null))
                {
                    _ViwGameCategoryShortDsptEns = base.CreateObjectSet<ViwGameCategoryShortDsptEn>("ViwGameCategoryShortDsptEns");
                }
                return _ViwGameCategoryShortDsptEns;
            }
        }
        public ObjectSet<ViwGetAllGameNameList> ViwGetAllGameNameLists
        {
            get
            {
                if ((_ViwGetAllGameNameLists == null))
                {
                    _ViwGetAllGameNameLists = base.CreateObjectSet<ViwGetAllGameNameList>("ViwGetAllGameNameLists");
                }
                return _ViwGetAllGameNameLists;
            }
        }
        public ObjectSet<ViwGetAllPortalRuntimeMsg> ViwGetAllPortalRuntimeMsgs
        {
            get
            {
                if ((_ViwGetAllPortalRuntimeMsgs == null))
                {
                    _ViwGetAllPortalRuntimeMsgs = base.CreateObjectSet<ViwGetAllPortalRuntimeMsg>("ViwGetAllPortalRuntimeMsgs");
                }
                return _ViwGetAllPortalRuntimeMsgs;
            }
        }
        /// <summary>
        /// ViwGetCatalogGameInfoes uses the "Infoes" plural in both the property and the string.
        /// The string must stay as written to match the model.
        /// </summary>
        public ObjectSet<ViwGetCatalogGameInfo> ViwGetCatalogGameInfoes
        {
            get
            {
                if ((_ViwGetCatalogGameInfoes == null))
                {
                    _ViwGetCatalogGameInfoes = base.CreateObjectSet<ViwGetCatalogGameInfo>("ViwGetCatalogGameInfoes");
                }
                return _ViwGetCatalogGameInfoes;
            }
        }
        public ObjectSet<ViwGetCategoryLongDspt> ViwGetCategoryLongDspts
        {
            get
            {
                if ((_ViwGetCategoryLongDspts == null))
                {
                    _ViwGetCategoryLongDspts = base.CreateObjectSet<ViwGetCategoryLongDspt>("ViwGetCategoryLongDspts");
                }
                return _ViwGetCategoryLongDspts;
            }
        }
        public ObjectSet<ViwGetCategoryShortDspt> ViwGetCategoryShortDspts
        {
            get
            {
                if ((_ViwGetCategoryShortDspts == null))
                {
                    _ViwGetCategoryShortDspts = base.CreateObjectSet<ViwGetCategoryShortDspt>("ViwGetCategoryShortDspts");
                }
                return _ViwGetCategoryShortDspts;
            }
        }
        public ObjectSet<ViwGetCatgGamesByHset> ViwGetCatgGamesByHsets
        {
            get
            {
                if ((_ViwGetCatgGamesByHsets == null))
                {
                    _ViwGetCatgGamesByHsets = base.CreateObjectSet<ViwGetCatgGamesByHset>("ViwGetCatgGamesByHsets");
                }
                return _ViwGetCatgGamesByHsets;
            }
        }
        public ObjectSet<ViwGetChnRptReportList> ViwGetChnRptReportLists
        {
            get
            {
                if ((_ViwGetChnRptReportLists == null))
                {
                    _ViwGetChnRptReportLists = base.CreateObjectSet<ViwGetChnRptReportList>("ViwGetChnRptReportLists");
                }
                return _ViwGetChnRptReportLists;
            }
        }
        public ObjectSet<ViwGetContentCopyrightDspt> ViwGetContentCopyrightDspts
        {
            get
            {
                if ((_ViwGetContentCopyrightDspts == null))
                {
                    _ViwGetContentCopyrightDspts = base.CreateObjectSet<ViwGetContentCopyrightDspt>("ViwGetContentCopyrightDspts");
                }
                return _ViwGetContentCopyrightDspts;
            }
        }
        /// <summary>
        /// The property and the string both start with a lowercase "viw", matching the type name.
        /// Callers must use this exact casing, because C# member names are case-sensitive.
        /// </summary>
        public ObjectSet<viwGetContentGameCategoryLongDspt> viwGetContentGameCategoryLongDspts
        {
            get
            {
                if ((_viwGetContentGameCategoryLongDspts == null))
                {
                    _viwGetContentGameCategoryLongDspts = base.CreateObjectSet<viwGetContentGameCategoryLongDspt>("viwGetContentGameCategoryLongDspts");
                }
                return _viwGetContentGameCategoryLongDspts;
            }
        }
        public ObjectSet<viwGetContentGameCategoryShortDspt> viwGetContentGameCategoryShortDspts
        {
            get
            {
                if ((_viwGetContentGameCategoryShortDspts == null))
                {
                    _viwGetContentGameCategoryShortDspts = base.CreateObjectSet<viwGetContentGameCategoryShortDspt>("viwGetContentGameCategoryShortDspts");
                }
                return _viwGetContentGameCategoryShortDspts;
            }
        }
        public ObjectSet<viwGetContentGameControl> viwGetContentGameControls
        {
            get
            {
                if ((_viwGetContentGameControls == null))
                {
                    _viwGetContentGameControls = base.CreateObjectSet<viwGetContentGameControl>("viwGetContentGameControls");
                }
                return _viwGetContentGameControls;
            }
        }
        public ObjectSet<viwGetContentGameFeature> viwGetContentGameFeatures
        {
            get
            {
                if ((_viwGetContentGameFeatures == null))
                {
                    _viwGetContentGameFeatures = base.CreateObjectSet<viwGetContentGameFeature>("viwGetContentGameFeatures");
                }
                return _viwGetContentGameFeatures;
            }
        }
        public ObjectSet<viwGetContentGameHowToPlay> viwGetContentGameHowToPlays
        {
            get
            {
                if ((_viwGetContentGameHowToPlays == null))
                {
                    _viwGetContentGameHowToPlays = base.CreateObjectSet<viwGetContentGameHowToPlay>("viwGetContentGameHowToPlays");
                }
                return _viwGetContentGameHowToPlays;
            }
        }
        /// <summary>
        /// ViwGetContentGameName starts with a capital V although its neighbours start with
        /// lowercase "viw". Each set keeps its own casing, and each string must match its model set
        /// exactly.
        /// </summary>
        public ObjectSet<ViwGetContentGameName> ViwGetContentGameNames
        {
            get
            {
                if ((_ViwGetContentGameNames == null))
                {
                    _ViwGetContentGameNames = base.CreateObjectSet<ViwGetContentGameName>("ViwGetContentGameNames");
                }
                return _ViwGetContentGameNames;
            }
        }
        public ObjectSet<viwGetContentGameWap> viwGetContentGameWaps
        {
            get
            {
                if ((_viwGetContentGameWaps == null))
                {
                    _viwGetContentGameWaps = base.CreateObjectSet<viwGetContentGameWap>("viwGetContentGameWaps");
                }
                return _viwGetContentGameWaps;
            }
        }
        public ObjectSet<ViwGetContentLongDspt> ViwGetContentLongDspts
        {
            get
            {
                if ((_ViwGetContentLongDspts == null))
                {
                    _ViwGetContentLongDspts = base.CreateObjectSet<ViwGetContentLongDspt>("ViwGetContentLongDspts");
                }
                return _ViwGetContentLongDspts;
            }
        }
        public ObjectSet<ViwGetContentSaleByProvider> ViwGetContentSaleByProviders
        {
            get
            {
                if ((_ViwGetContentSaleByProviders == null))
                {
                    _ViwGetContentSaleByProviders = base.CreateObjectSet<ViwGetContentSaleByProvider>("ViwGetContentSaleByProviders");
                }
                return _ViwGetContentSaleByProviders;
            }
        }
        public ObjectSet<ViwGetContentShortDspt> ViwGetContentShortDspts
        {
            get
            {
                if ((_ViwGetContentShortDspts == null))
                {
                    _ViwGetContentShortDspts = base.CreateObjectSet<ViwGetContentShortDspt>("ViwGetContentShortDspts");
                }
                return _ViwGetContentShortDspts;
            }
        }
        public ObjectSet<viwGetContentWallpapCopyright> viwGetContentWallpapCopyrights
        {
            get
            {
                if ((_viwGetContentWallpapCopyrights == null))
                {
                    _viwGetContentWallpapCopyrights = base.CreateObjectSet<viwGetContentWallpapCopyright>("viwGetContentWallpapCopyrights");
                }
                return _viwGetContentWallpapCopyrights;
            }
        }
        public ObjectSet<viwGetContentWallpapDspt> viwGetContentWallpapDspts
        {
            get
            {
                if ((_viwGetContentWallpapDspts == null))
                {
                    _viwGetContentWallpapDspts = base.CreateObjectSet<viwGetContentWallpapDspt>("viwGetContentWallpapDspts");
                }
                return _viwGetContentWallpapDspts;
            }
        }
        public ObjectSet<ViwGetContentWallpapName> ViwGetContentWallpapNames
        {
            get
            {
                if ((_ViwGetContentWallpapNames == null))
                {
                    _ViwGetContentWallpapNames = base.CreateObjectSet<ViwGetContentWallpapName>("ViwGetContentWallpapNames");
                }
                return _ViwGetContentWallpapNames;
            }
        }
        public ObjectSet<ViwGetContentWapDspt> ViwGetContentWapDspts
        {
            get
            {
                if ((_ViwGetContentWapDspts == null))
                {
                    _ViwGetContentWapDspts = base.CreateObjectSet<ViwGetContentWapDspt>("ViwGetContentWapDspts");
                }
                return _ViwGetContentWapDspts;
            }
        }
        public ObjectSet<ViwGetCpReportList> ViwGetCpReportLists
        {
            get
            {
                if ((_ViwGetCpReportLists == null))
                {
                    _ViwGetCpReportLists = base.CreateObjectSet<ViwGetCpReportList>("ViwGetCpReportLists");
                }
                return _ViwGetCpReportLists;
            }
        }
        /// <summary>
        /// The property has the same name as its element type. In the property type and in the type
        /// argument below, the name still means the type, because C# looks up names in type
        /// positions among types only.
        /// </summary>
        public ObjectSet<ViwGetCpReportList_Bkup> ViwGetCpReportList_Bkup
        {
            get
            {
                if ((_ViwGetCpReportList_Bkup == null))
                {
                    // Here the name string carries no plural suffix and matches the type and
                    // property names exactly. The lookup still depends only on this string.
                    _ViwGetCpReportList_Bkup = base.CreateObjectSet<ViwGetCpReportList_Bkup>("ViwGetCpReportList_Bkup");
                }
                return _ViwGetCpReportList_Bkup;
            }
        }
        public ObjectSet<ViwGetHandsetGameFile> ViwGetHandsetGameFiles
        {
            get
            {
                if ((_ViwGetHandsetGameFiles == null))
                {
                    _ViwGetHandsetGameFiles = base.CreateObjectSet<ViwGetHandsetGameFile>("ViwGetHandsetGameFiles");
                }
                return _ViwGetHandsetGameFiles;
            }
        }
        public ObjectSet<ViwGetPortalContentList> ViwGetPortalContentLists
        {
            get
            {
                if ((_ViwGetPortalContentLists == null))
                {
                    _ViwGetPortalContentLists = base.CreateObjectSet<ViwGetPortalContentList>("ViwGetPortalContentLists");
                }
                return _ViwGetPortalContentLists;
            }
        }
        public ObjectSet<ViwGetPortalContentListByHandset> ViwGetPortalContentListByHandsets
        {
            get
            {
                if ((_ViwGetPortalContentListByHandsets == null))
                {
                    _ViwGetPortalContentListByHandsets = base.CreateObjectSet<ViwGetPortalContentListByHandset>("ViwGetPortalContentListByHandsets");
                }
                return _ViwGetPortalContentListByHandsets;
            }
        }
        /// <summary>
        /// ViwGetPortalContentListXXXes is passed as written. Its "XXXes" ending is part of the
        /// name the model lookup must find.
        /// </summary>
        public ObjectSet<ViwGetPortalContentListXXX> ViwGetPortalContentListXXXes
        {
            get
            {
                if ((_ViwGetPortalContentListXXXes == null))
                {
                    _ViwGetPortalContentListXXXes = base.CreateObjectSet<ViwGetPortalContentListXXX>("ViwGetPortalContentListXXXes");
                }
                return _ViwGetPortalContentListXXXes;
            }
        }
        public ObjectSet<ViwGetSaleContentList> ViwGetSaleContentLists
        {
            get
            {
                if ((_ViwGetSaleContentLists == null))
                {
                    _ViwGetSaleContentLists = base.CreateObjectSet<ViwGetSaleContentList>("ViwGetSaleContentLists");
                }
                return _ViwGetSaleContentLists;
            }
        }
        /// <summary>
        /// ViwGetSpecificCustomerContents is a separate set from Customers. Its entities are
        /// tracked by the same context but under their own set and type.
        /// </summary>
        public ObjectSet<ViwGetSpecificCustomerContent> ViwGetSpecificCustomerContents
        {
            get
            {
                if ((_ViwGetSpecificCustomerContents == null))
                {
                    _ViwGetSpecificCustomerContents = base.CreateObjectSet<ViwGetSpecificCustomerContent>("ViwGetSpecificCustomerContents");
                }
                return _ViwGetSpecificCustomerContents;
            }
        }
        /// <summary>
        /// The set name keeps the spelling "Telderia" as it appears in the model. Correcting it
        /// here alone would break the lookup.
        /// </summary>
        public ObjectSet<ViwMtTelderiaShowPromotionSlogan> ViwMtTelderiaShowPromotionSlogans
        {
            get
            {
                if ((_ViwMtTelderiaShowPromotionSlogans == null))
                {
                    // The type argument must be the element type the model gives this set. A
                    // different type would make the call throw here on first read, leaving the
                    // field null.
                    _ViwMtTelderiaShowPromotionSlogans = base.CreateObjectSet<ViwMtTelderiaShowPromotionSlogan>("ViwMtTelderiaShowPromotionSlogans");
                }
                return _ViwMtTelderiaShowPromotionSlogans;
            }
        }
        /// <summary>
        /// ViwPortalBannerActivities is built the same way on first read. A new set needs a backing
        /// field, a property of this shape and a model set whose name equals the string, since the
        /// string is only resolved at run time.
        /// </summary>
        public ObjectSet<ViwPortalBannerActivity> ViwPortalBannerActivities
        {
            get
            {
                if ((_ViwPortalBannerActivities == null))
                {
                    // If a caller reads this set after the context is disposed, the stored
                    // instance is still returned. Queries over it then fail, because the set
                    // depends on the context that built it.
                    _ViwPortalBannerActivities = base.CreateObjectSet<ViwPortalBannerActivity>("ViwPortalBannerActivities");
                }
                return _ViwPortalBannerActivities;
            }
        }
    }
}
