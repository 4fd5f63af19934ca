using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.PaymentGateway.Data
{
    #region Contexts

    /// <summary>
    /// Object context for the ePaymentGatewayModel. Every constructor passes the container name
    /// "PaymentGatewayEntities", and every set name used below must match a set in that container.
    /// A wrong name compiles but fails at runtime when the set is first used. One instance tracks
    /// every entity it loads or adds until it is disposed.
    /// </summary>
    public class PaymentGatewayEntities : ObjectContext
    {
        /// <summary>
        /// Makes EF's own resources reachable on Mono before this context reads its model (see
        /// TalvoLio.Data.EntityFrameworkResources).
        /// </summary>
        static PaymentGatewayEntities()
        {
            TalvoLio.Data.EntityFrameworkResources.Register();
        }

        /// <summary>
        /// Reads the connection string from the configuration entry named PaymentGatewayEntities.
        /// If that entry is missing, construction fails before any query runs.
        /// </summary>
        public PaymentGatewayEntities()
            : base("name=PaymentGatewayEntities", "PaymentGatewayEntities")
        {
            // Lazy loading is switched on in all three constructors so that reading a navigation
            // property on an attached entity fetches it from the store. Without this, such
            // properties stay null until the caller loads them explicitly. Any new constructor has
            // to set the same flag to behave the same way.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a full entity connection string, or a "name=" reference to a configuration entry,
        /// in place of the default entry. The container name is still fixed, so the metadata the
        /// string points to must define PaymentGatewayEntities.
        /// </summary>
        public PaymentGatewayEntities(string connectionString)
            : base(connectionString, "PaymentGatewayEntities")
        {
            // Set here for the same reason as in the default constructor; callers of this overload
            // get the same lazy behaviour.
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection the caller already built. Lazy loads and saves run over that
        /// connection, so it has to stay usable for as long as this context is.
        /// </summary>
        public PaymentGatewayEntities(EntityConnection connection)
            : base(connection, "PaymentGatewayEntities")
        {
            // Set here for the same reason as in the default constructor, so behaviour does not
            // depend on which overload is used.
            ContextOptions.LazyLoadingEnabled = true;
        }

        #region Object Set Properties

        /// <summary>
        /// Backing field stays null until the property is first read. The same pattern repeats for
        /// every set below.
        /// </summary>
        private ObjectSet<ApplicationType> _ApplicationTypes;
        public ObjectSet<ApplicationType> ApplicationTypes
        {
            // Creates the set on first read and returns that same instance afterwards, so repeated
            // reads do not build new ObjectSet objects. The string must equal the set name in the
            // container. Changing only the property name is fine; changing the string breaks the
            // mapping.
            get { return _ApplicationTypes  == null ? (_ApplicationTypes = CreateObjectSet<ApplicationType>("ApplicationTypes")) : _ApplicationTypes ; }
        }

        private ObjectSet<Catalogue> _Catalogues;
        public ObjectSet<Catalogue> Catalogues
        {
            get { return _Catalogues  == null ? (_Catalogues = CreateObjectSet<Catalogue>("Catalogues")) : _Catalogues ; }
        }

        private ObjectSet<CataloguesPrice> _CataloguesPrices;
        public ObjectSet<CataloguesPrice> CataloguesPrices
        {
            get { return _CataloguesPrices  == null ? (_CataloguesPrices = CreateObjectSet<CataloguesPrice>("CataloguesPrices")) : _CataloguesPrices ; }
        }

        private ObjectSet<Currency> _Currencies;
        public ObjectSet<Currency> Currencies
        {
            get { return _Currencies  == null ? (_Currencies = CreateObjectSet<Currency>("Currencies")) : _Currencies ; }
        }

        /// <summary>
        /// The type name InvoiceStatu and the set name InvoiceStatus are used exactly as the model
        /// defines them. Renaming either one alone breaks the mapping.
        /// </summary>
        private ObjectSet<InvoiceStatu> _InvoiceStatus;
        public ObjectSet<InvoiceStatu> InvoiceStatus
        {
            get { return _InvoiceStatus  == null ? (_InvoiceStatus = CreateObjectSet<InvoiceStatu>("InvoiceStatus")) : _InvoiceStatus ; }
        }

        private ObjectSet<InvoiceType> _InvoiceTypes;
        public ObjectSet<InvoiceType> InvoiceTypes
        {
            get { return _InvoiceTypes  == null ? (_InvoiceTypes = CreateObjectSet<InvoiceType>("InvoiceTypes")) : _InvoiceTypes ; }
        }

        private ObjectSet<LanguageResource> _LanguageResources;
        public ObjectSet<LanguageResource> LanguageResources
        {
            get { return _LanguageResources  == null ? (_LanguageResources = CreateObjectSet<LanguageResource>("LanguageResources")) : _LanguageResources ; }
        }

        private ObjectSet<MobileNetworkIdentity> _MobileNetworkIdentities;
        public ObjectSet<MobileNetworkIdentity> MobileNetworkIdentities
        {
            get { return _MobileNetworkIdentities  == null ? (_MobileNetworkIdentities = CreateObjectSet<MobileNetworkIdentity>("MobileNetworkIdentities")) : _MobileNetworkIdentities ; }
        }

        private ObjectSet<PaymentChannelChargingAPI> _PaymentChannelChargingAPIs;
        public ObjectSet<PaymentChannelChargingAPI> PaymentChannelChargingAPIs
        {
            get { return _PaymentChannelChargingAPIs  == null ? (_PaymentChannelChargingAPIs = CreateObjectSet<PaymentChannelChargingAPI>("PaymentChannelChargingAPIs")) : _PaymentChannelChargingAPIs ; }
        }

        private ObjectSet<PaymentChannelDetail> _PaymentChannelDetails;
        public ObjectSet<PaymentChannelDetail> PaymentChannelDetails
        {
            get { return _PaymentChannelDetails  == null ? (_PaymentChannelDetails = CreateObjectSet<PaymentChannelDetail>("PaymentChannelDetails")) : _PaymentChannelDetails ; }
        }

        private ObjectSet<PaymentChannelSetting> _PaymentChannelSettings;
        public ObjectSet<PaymentChannelSetting> PaymentChannelSettings
        {
            get { return _PaymentChannelSettings  == null ? (_PaymentChannelSettings = CreateObjectSet<PaymentChannelSetting>("PaymentChannelSettings")) : _PaymentChannelSettings ; }
        }

        private ObjectSet<PaymentChannelType> _PaymentChannelTypes;
        public ObjectSet<PaymentChannelType> PaymentChannelTypes
        {
            get { return _PaymentChannelTypes  == null ? (_PaymentChannelTypes = CreateObjectSet<PaymentChannelType>("PaymentChannelTypes")) : _PaymentChannelTypes ; }
        }

        private ObjectSet<Payment> _Payments;
        public ObjectSet<Payment> Payments
        {
            get { return _Payments  == null ? (_Payments = CreateObjectSet<Payment>("Payments")) : _Payments ; }
        }

        /// <summary>
        /// The entity type is Sm and the set is Sms. Both names must stay in step with the model.
        /// </summary>
        private ObjectSet<Sm> _Sms;
        public ObjectSet<Sm> Sms
        {
            get { return _Sms  == null ? (_Sms = CreateObjectSet<Sm>("Sms")) : _Sms ; }
        }

        private ObjectSet<Subscription> _Subscriptions;
        public ObjectSet<Subscription> Subscriptions
        {
            get { return _Subscriptions  == null ? (_Subscriptions = CreateObjectSet<Subscription>("Subscriptions")) : _Subscriptions ; }
        }

        private ObjectSet<UserPermission> _UserPermissions;
        public ObjectSet<UserPermission> UserPermissions
        {
            get { return _UserPermissions  == null ? (_UserPermissions = CreateObjectSet<UserPermission>("UserPermissions")) : _UserPermissions ; }
        }

        private ObjectSet<User> _Users;
        public ObjectSet<User> Users
        {
            get { return _Users  == null ? (_Users = CreateObjectSet<User>("Users")) : _Users ; }
        }

        private ObjectSet<UsersRole> _UsersRoles;
        public ObjectSet<UsersRole> UsersRoles
        {
            get { return _UsersRoles  == null ? (_UsersRoles = CreateObjectSet<UsersRole>("UsersRoles")) : _UsersRoles ; }
        }

        private ObjectSet<Affiliate> _Affiliates;
        public ObjectSet<Affiliate> Affiliates
        {
            get { return _Affiliates  == null ? (_Affiliates = CreateObjectSet<Affiliate>("Affiliates")) : _Affiliates ; }
        }

        private ObjectSet<AffiliatesCode> _AffiliatesCodes;
        public ObjectSet<AffiliatesCode> AffiliatesCodes
        {
            get { return _AffiliatesCodes  == null ? (_AffiliatesCodes = CreateObjectSet<AffiliatesCode>("AffiliatesCodes")) : _AffiliatesCodes ; }
        }

        private ObjectSet<Country> _Countries;
        public ObjectSet<Country> Countries
        {
            get { return _Countries  == null ? (_Countries = CreateObjectSet<Country>("Countries")) : _Countries ; }
        }

        private ObjectSet<PricePoint> _PricePoints;
        public ObjectSet<PricePoint> PricePoints
        {
            get { return _PricePoints  == null ? (_PricePoints = CreateObjectSet<PricePoint>("PricePoints")) : _PricePoints ; }
        }

        private ObjectSet<PaymentChannelPricePointsMap> _PaymentChannelPricePointsMaps;
        public ObjectSet<PaymentChannelPricePointsMap> PaymentChannelPricePointsMaps
        {
            get { return _PaymentChannelPricePointsMaps  == null ? (_PaymentChannelPricePointsMaps = CreateObjectSet<PaymentChannelPricePointsMap>("PaymentChannelPricePointsMaps")) : _PaymentChannelPricePointsMaps ; }
        }

        private ObjectSet<ApplicationPricePointsMap> _ApplicationPricePointsMaps;
        public ObjectSet<ApplicationPricePointsMap> ApplicationPricePointsMaps
        {
            get { return _ApplicationPricePointsMaps  == null ? (_ApplicationPricePointsMaps = CreateObjectSet<ApplicationPricePointsMap>("ApplicationPricePointsMaps")) : _ApplicationPricePointsMaps ; }
        }

        private ObjectSet<PaymentChannel> _PaymentChannels;
        public ObjectSet<PaymentChannel> PaymentChannels
        {
            get { return _PaymentChannels  == null ? (_PaymentChannels = CreateObjectSet<PaymentChannel>("PaymentChannels")) : _PaymentChannels ; }
        }

        private ObjectSet<PaymentChannelCountryMap> _PaymentChannelCountryMaps;
        public ObjectSet<PaymentChannelCountryMap> PaymentChannelCountryMaps
        {
            get { return _PaymentChannelCountryMaps  == null ? (_PaymentChannelCountryMaps = CreateObjectSet<PaymentChannelCountryMap>("PaymentChannelCountryMaps")) : _PaymentChannelCountryMaps ; }
        }

        private ObjectSet<ApiConnectionType> _ApiConnectionTypes;
        public ObjectSet<ApiConnectionType> ApiConnectionTypes
        {
            get { return _ApiConnectionTypes  == null ? (_ApiConnectionTypes = CreateObjectSet<ApiConnectionType>("ApiConnectionTypes")) : _ApiConnectionTypes ; }
        }

        private ObjectSet<ApiConnection> _ApiConnections;
        public ObjectSet<ApiConnection> ApiConnections
        {
            get { return _ApiConnections  == null ? (_ApiConnections = CreateObjectSet<ApiConnection>("ApiConnections")) : _ApiConnections ; }
        }

        private ObjectSet<Application> _Applications;
        public ObjectSet<Application> Applications
        {
            get { return _Applications  == null ? (_Applications = CreateObjectSet<Application>("Applications")) : _Applications ; }
        }

        private ObjectSet<ApiConnectionTracking> _ApiConnectionTrackings;
        public ObjectSet<ApiConnectionTracking> ApiConnectionTrackings
        {
            get { return _ApiConnectionTrackings  == null ? (_ApiConnectionTrackings = CreateObjectSet<ApiConnectionTracking>("ApiConnectionTrackings")) : _ApiConnectionTrackings ; }
        }

        private ObjectSet<Invoice> _Invoices;
        public ObjectSet<Invoice> Invoices
        {
            get { return _Invoices  == null ? (_Invoices = CreateObjectSet<Invoice>("Invoices")) : _Invoices ; }
        }

        private ObjectSet<InvoicePartner> _InvoicePartners;
        public ObjectSet<InvoicePartner> InvoicePartners
        {
            get { return _InvoicePartners  == null ? (_InvoicePartners = CreateObjectSet<InvoicePartner>("InvoicePartners")) : _InvoicePartners ; }
        }

        /// <summary>
        /// Sets whose names start with v are mapped in the same way as tables here. Whether the
        /// store accepts inserts for them depends on the store, not on this class.
        /// </summary>
        private ObjectSet<vInvoicePartner> _vInvoicePartners;
        public ObjectSet<vInvoicePartner> vInvoicePartners
        {
            get { return _vInvoicePartners  == null ? (_vInvoicePartners = CreateObjectSet<vInvoicePartner>("vInvoicePartners")) : _vInvoicePartners ; }
        }

        private ObjectSet<vPaymentChannelWithSupportedCountry> _vPaymentChannelWithSupportedCountries;
        public ObjectSet<vPaymentChannelWithSupportedCountry> vPaymentChannelWithSupportedCountries
        {
            get { return _vPaymentChannelWithSupportedCountries  == null ? (_vPaymentChannelWithSupportedCountries = CreateObjectSet<vPaymentChannelWithSupportedCountry>("vPaymentChannelWithSupportedCountries")) : _vPaymentChannelWithSupportedCountries ; }
        }

        private ObjectSet<BannerBackground> _BannerBackgrounds;
        public ObjectSet<BannerBackground> BannerBackgrounds
        {
            get { return _BannerBackgrounds  == null ? (_BannerBackgrounds = CreateObjectSet<BannerBackground>("BannerBackgrounds")) : _BannerBackgrounds ; }
        }

        private ObjectSet<Banner> _Banners;
        public ObjectSet<Banner> Banners
        {
            get { return _Banners  == null ? (_Banners = CreateObjectSet<Banner>("Banners")) : _Banners ; }
        }

        private ObjectSet<Log> _Logs;
        public ObjectSet<Log> Logs
        {
            get {  return _Logs  == null ? (_Logs = CreateObjectSet<Log>("Logs")) : _Logs ; }
        }

        private ObjectSet<MobileNetwork> _MobileNetworks;
        public ObjectSet<MobileNetwork> MobileNetworks
        {
            get { return _MobileNetworks  == null ? (_MobileNetworks = CreateObjectSet<MobileNetwork>("MobileNetworks")) : _MobileNetworks ; }
        }

        /// <summary>
        /// The type PricePointExchanx is paired with the set PricePointExchanges. The string below
        /// has to keep the set name, not the type name.
        /// </summary>
        private ObjectSet<PricePointExchanx> _PricePointExchanges;
        public ObjectSet<PricePointExchanx> PricePointExchanges
        {
            get { return _PricePointExchanges  == null ? (_PricePointExchanges = CreateObjectSet<PricePointExchanx>("PricePointExchanges")) : _PricePointExchanges ; }
        }

        private ObjectSet<sysdiagram> _sysdiagrams;
        public ObjectSet<sysdiagram> sysdiagrams
        {
            get { return _sysdiagrams  == null ? (_sysdiagrams = CreateObjectSet<sysdiagram>("sysdiagrams")) : _sysdiagrams ; }
        }

        private ObjectSet<ApplicationText> _ApplicationTexts;
        public ObjectSet<ApplicationText> ApplicationTexts
        {
            get { return _ApplicationTexts  == null ? (_ApplicationTexts = CreateObjectSet<ApplicationText>("ApplicationTexts")) : _ApplicationTexts ; }
        }

        #endregion
        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicationTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicationTypes(ApplicationType applicationType)
        {
            // AddObject puts the entity in the Added state under the named set. Nothing is written
            // until SaveChanges runs on this context. A null entity or a wrong set name throws
            // here. An entity already tracked by a different context also throws here. Every AddTo
            // method below follows this rule; ObjectSet.Add on the matching property does the same
            // without the string.
            base.AddObject("ApplicationTypes", applicationType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Catalogues EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCatalogues(Catalogue catalogue)
        {
            base.AddObject("Catalogues", catalogue);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the CataloguesPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCataloguesPrices(CataloguesPrice cataloguesPrice)
        {
            base.AddObject("CataloguesPrices", cataloguesPrice);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Currencies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCurrencies(Currency currency)
        {
            base.AddObject("Currencies", currency);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InvoiceStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoiceStatus(InvoiceStatu invoiceStatu)
        {
            base.AddObject("InvoiceStatus", invoiceStatu);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InvoiceTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoiceTypes(InvoiceType invoiceType)
        {
            base.AddObject("InvoiceTypes", invoiceType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the LanguageResources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLanguageResources(LanguageResource languageResource)
        {
            base.AddObject("LanguageResources", languageResource);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the MobileNetworkIdentities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMobileNetworkIdentities(MobileNetworkIdentity mobileNetworkIdentity)
        {
            base.AddObject("MobileNetworkIdentities", mobileNetworkIdentity);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelChargingAPIs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelChargingAPIs(PaymentChannelChargingAPI paymentChannelChargingAPI)
        {
            base.AddObject("PaymentChannelChargingAPIs", paymentChannelChargingAPI);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelDetails(PaymentChannelDetail paymentChannelDetail)
        {
            base.AddObject("PaymentChannelDetails", paymentChannelDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelSettings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelSettings(PaymentChannelSetting paymentChannelSetting)
        {
            base.AddObject("PaymentChannelSettings", paymentChannelSetting);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelTypes(PaymentChannelType paymentChannelType)
        {
            base.AddObject("PaymentChannelTypes", paymentChannelType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Payments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPayments(Payment payment)
        {
            // Adding a payment also brings any new related entities reachable from it into the
            // Added state. Saving therefore writes those entities as well.
            base.AddObject("Payments", payment);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Sms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSms(Sm sm)
        {
            base.AddObject("Sms", sm);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Subscriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSubscriptions(Subscription subscription)
        {
            base.AddObject("Subscriptions", subscription);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserPermissions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserPermissions(UserPermission userPermission)
        {
            base.AddObject("UserPermissions", userPermission);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UsersRoles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsersRoles(UsersRole usersRole)
        {
            base.AddObject("UsersRoles", usersRole);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Affiliates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAffiliates(Affiliate affiliate)
        {
            base.AddObject("Affiliates", affiliate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AffiliatesCodes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAffiliatesCodes(AffiliatesCode affiliatesCode)
        {
            base.AddObject("AffiliatesCodes", affiliatesCode);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountries(Country country)
        {
            base.AddObject("Countries", country);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PricePoints EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPricePoints(PricePoint pricePoint)
        {
            base.AddObject("PricePoints", pricePoint);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelPricePointsMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelPricePointsMaps(PaymentChannelPricePointsMap paymentChannelPricePointsMap)
        {
            base.AddObject("PaymentChannelPricePointsMaps", paymentChannelPricePointsMap);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicationPricePointsMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicationPricePointsMaps(ApplicationPricePointsMap applicationPricePointsMap)
        {
            base.AddObject("ApplicationPricePointsMaps", applicationPricePointsMap);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannels(PaymentChannel paymentChannel)
        {
            base.AddObject("PaymentChannels", paymentChannel);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PaymentChannelCountryMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPaymentChannelCountryMaps(PaymentChannelCountryMap paymentChannelCountryMap)
        {
            base.AddObject("PaymentChannelCountryMaps", paymentChannelCountryMap);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApiConnectionTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApiConnectionTypes(ApiConnectionType apiConnectionType)
        {
            base.AddObject("ApiConnectionTypes", apiConnectionType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApiConnections EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApiConnections(ApiConnection apiConnection)
        {
            base.AddObject("ApiConnections", apiConnection);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Applications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplications(Application application)
        {
            base.AddObject("Applications", application);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApiConnectionTrackings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApiConnectionTrackings(ApiConnectionTracking apiConnectionTracking)
        {
            base.AddObject("ApiConnectionTrackings", apiConnectionTracking);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Invoices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoices(Invoice invoice)
        {
            base.AddObject("Invoices", invoice);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InvoicePartners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoicePartners(InvoicePartner invoicePartner)
        {
            base.AddObject("InvoicePartners", invoicePartner);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vInvoicePartners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovInvoicePartners(vInvoicePartner vInvoicePartner)
        {
            // Adding to a v-prefixed set only queues an insert. Whether it succeeds on save
            // depends on how the store maps that set.
            base.AddObject("vInvoicePartners", vInvoicePartner);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the vPaymentChannelWithSupportedCountries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTovPaymentChannelWithSupportedCountries(vPaymentChannelWithSupportedCountry vPaymentChannelWithSupportedCountry)
        {
            base.AddObject("vPaymentChannelWithSupportedCountries", vPaymentChannelWithSupportedCountry);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the BannerBackgrounds EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBannerBackgrounds(BannerBackground bannerBackground)
        {
            base.AddObject("BannerBackgrounds", bannerBackground);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Banners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBanners(Banner banner)
        {
            base.AddObject("Banners", banner);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Logs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogs(Log log)
        {
            base.AddObject("Logs", log);
        }

    
        /// <summary>
        /// Deprecated Method for adding a new object to the MobileNetworks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMobileNetworks(MobileNetwork mobileNetwork)
        {
            base.AddObject("MobileNetworks", mobileNetwork);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PricePointExchanges EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPricePointExchanges(PricePointExchanx pricePointExchanx)
        {
            // The set name here must be PricePointExchanges. The type name PricePointExchanx would
            // not resolve as a set.
            base.AddObject("PricePointExchanges", pricePointExchanx);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the sysdiagrams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicationTexts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicationTexts(ApplicationText applicationText)
        {
            base.AddObject("ApplicationTexts", applicationText);
        }
        #endregion
    }
    

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Affiliate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Affiliate : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Affiliate object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="codeID">Initial value of the CodeID property.</param>
        /// <param name="paymentChannelID">Initial value of the PaymentChannelID property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static Affiliate CreateAffiliate(global::System.Int32 id, global::System.Int32 codeID, global::System.Int32 paymentChannelID, global::System.Int32 priority)
        {
            // The factory fills only the non-nullable scalar properties. Related entities stay
            // unset, so the caller has to attach the AffiliatesCode and PaymentChannel, or rely on
            // the foreign key values, before saving. For example, CreateAffiliate(0, 5, 3, 1)
            // gives an entity with ID 0, CodeID 5, PaymentChannelID 3 and Priority 1.
            Affiliate affiliate = new Affiliate();
            // ID is the entity key. Setting it here, before the entity is attached, is the only
            // point where changing it is allowed.
            affiliate.ID = id;
            affiliate.CodeID = codeID;
            affiliate.PaymentChannelID = paymentChannelID;
            affiliate.Priority = priority;
            return affiliate;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            // Returns the stored key value with no lookup.
            get
            {
                return _ID;
            }
            set
            {
                // Only ID checks for an unchanged value. On an attached entity, reporting a change
                // to a key property throws. The guard lets code assign the same key again without
                // an exception, while a genuinely different value still throws once the entity is
                // tracked.
                if (_ID != value)
                {
                    // The partial hook runs before change tracking is told anything. An
                    // implementation that throws here leaves both the value and the tracked state
                    // untouched.
                    OnIDChanging(value);
                    // ReportPropertyChanging has to come before the field write so the state
                    // manager can capture the original value. Swapping these two lines would
                    // record the new value as the original.
                    ReportPropertyChanging("ID");
                    // For a non-nullable Int32, SetValidValue passes the value through unchanged.
                    // The call is kept so all property types share one pattern.
                    _ID = StructuralObject.SetValidValue(value);
                    // Must pair with the earlier ReportPropertyChanging. An unmatched Changed call
                    // throws, and without it the entity is not marked Modified for SaveChanges.
                    ReportPropertyChanged("ID");
                    // The after-change hook runs only once tracking has been updated. Code in it
                    // sees the new value and a consistent state.
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CodeID
        {
            // Plain field read. Values loaded from the store arrive through this same setter.
            get
            {
                return _CodeID;
            }
            set
            {
                // Unlike ID, this setter has no equality check. Assigning the current value still
                // raises the change notifications and runs both partial hooks.
                OnCodeIDChanging(value);
                // Captures the original CodeID before the write. The order matters for the same
                // reason as on ID.
                ReportPropertyChanging("CodeID");
                // Pass-through for a non-nullable Int32, as on ID.
                _CodeID = StructuralObject.SetValidValue(value);
                // Marks CodeID as changed on an attached entity. SaveChanges then includes it in
                // the update.
                ReportPropertyChanged("CodeID");
                OnCodeIDChanged();
            }
        }
        private global::System.Int32 _CodeID;
        partial void OnCodeIDChanging(global::System.Int32 value);
        partial void OnCodeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PaymentChannelID
        {
            // Plain field read, with no check against the PaymentChannel reference.
            get
            {
                return _PaymentChannelID;
            }
            set
            {
                // No equality check, so the hooks and notifications fire even when the value is
                // the same.
                OnPaymentChannelIDChanging(value);
                // Must run before the field is written so the original value is captured.
                ReportPropertyChanging("PaymentChannelID");
                _PaymentChannelID = StructuralObject.SetValidValue(value);
                // Pairs with the Changing call above. A missing half either throws or leaves the
                // property untracked.
                ReportPropertyChanged("PaymentChannelID");
                OnPaymentChannelIDChanged();
            }
        }
        private global::System.Int32 _PaymentChannelID;
        partial void OnPaymentChannelIDChanging(global::System.Int32 value);
        partial void OnPaymentChannelIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Priority
        {
            // Plain field read. The class places no range rule on Priority, and any Int32,
            // including zero or negative values, is accepted.
            get
            {
                return _Priority;
            }
            set
            {
                // The hook is the only place in this class where Priority could be validated. As
                // shown, nothing rejects any value.
                OnPriorityChanging(value);
                ReportPropertyChanging("Priority");
                // Pass-through for a non-nullable Int32, as on the other properties.
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
                // Runs after tracking has recorded the change.
                OnPriorityChanged();
            }
        }
        private global::System.Int32 _Priority;
        partial void OnPriorityChanging(global::System.Int32 value);
        partial void OnPriorityChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Affiliates_AffiliatesCode", "AffiliatesCode")]
        public AffiliatesCode AffiliatesCode
        {
            // Reading Value on an attached entity with lazy loading enabled queries the store the
            // first time if the reference is not yet loaded. On a detached entity, or with lazy
            // loading off, it returns null until loaded. XmlIgnore and SoapIgnore keep this
            // property out of XML and SOAP serialization, while DataMember keeps it in
            // data-contract serialization.
            get
            {
                // The relationship name and role strings must match the model exactly. A mismatch
                // throws at runtime on first access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AffiliatesCode>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "AffiliatesCode").Value;
            }
            // Assigning a PaymentChannel or AffiliatesCode entity updates the relationship in the
            // state manager. Assigning null removes the relationship. Changing the related entity
            // this way is tracked separately from assigning CodeID directly.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AffiliatesCode>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "AffiliatesCode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AffiliatesCode> AffiliatesCodeReference
        {
            // Gives the EntityReference itself, so callers can check IsLoaded or call Load without
            // triggering lazy loading through Value.
            get
            {
                // Returns the same reference object that the Value-based property reads, so
                // loading through either path fills both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AffiliatesCode>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "AffiliatesCode");
            }
            // This setter exists so serializers can restore the reference on deserialization.
            // Normal code is expected to use the navigation property instead.
            set
            {
                // Null is ignored and the existing reference is kept. Passing null therefore never
                // clears the relationship; assigning null to the navigation property does that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AffiliatesCode>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "AffiliatesCode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Affiliate_PaymentChannels", "PaymentChannel")]
        public PaymentChannel PaymentChannel
        {
            // Same lazy loading rule as AffiliatesCode. Reading PaymentChannel on a tracked
            // Affiliate may issue a query, and in a loop over many affiliates that means one query
            // per affiliate unless the references are loaded up front.
            get
            {
                // The relationship name and role must match the model exactly, as on
                // AffiliatesCode.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "PaymentChannel").Value;
            }
            // Assignment goes through the relationship manager. Assigning null clears the link,
            // and saving without a link then depends on the store accepting that change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "PaymentChannel").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PaymentChannel> PaymentChannelReference
        {
            // Returns the reference object without loading it. IsLoaded can be checked here before
            // deciding to call Load.
            get
            {
                // Returns the same reference object the PaymentChannel property reads from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "PaymentChannel");
            }
            // Used by serializers to rebuild the link after deserialization.
            set
            {
                // A null value is skipped and the current reference is kept, so this setter can
                // never detach the PaymentChannel.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "PaymentChannel", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
