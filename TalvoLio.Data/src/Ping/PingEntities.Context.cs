namespace TalvoLio.Data.Ping
{
	public partial class PingEntities : global::System.Data.Objects.ObjectContext
	{
		#region ObjectSet Properties
		/// <summary>
		/// The ObjectSet is created on first read and cached in the field below, so every later
		/// read on this context instance returns the same set. A new context starts with all these
		/// fields null and builds its own sets.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<VCGWDoubleCharging> VCGWDoubleChargings
		{
			get
			{
				// A null field means the set has not been asked for yet on this context. After the
				// first read it stays non-null for the life of the context.
				if ((_VCGWDoubleChargings == null))
				{
					// The string must match the entity set name in the model's container, and the
					// set must hold VCGWDoubleCharging. If it does not, CreateObjectSet throws on
					// first access rather than at construction.
					_VCGWDoubleChargings = base.CreateObjectSet<VCGWDoubleCharging>("VCGWDoubleChargings");
				}
				return _VCGWDoubleChargings;
			}
		}
		/// <summary>
		/// Backing cache for VCGWDoubleChargings. It is written only by the getter above.
		/// </summary>
		private global::System.Data.Objects.ObjectSet<VCGWDoubleCharging> _VCGWDoubleChargings;
		
		/// <summary>
		/// The property shares its name with the entity type and the entity set. The same text
		/// appears three times here, so a rename must keep all three in step with the model.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<Log_GH_Rennobex> Log_GH_Rennobex
		{
			get
			{
				if ((_Log_GH_Rennobex == null))
				{
					// The entity set name is the same as the type name, with no plural form. Only
					// that exact string resolves against the model.
					_Log_GH_Rennobex = base.CreateObjectSet<Log_GH_Rennobex>("Log_GH_Rennobex");
				}
				return _Log_GH_Rennobex;
			}
		}
		private global::System.Data.Objects.ObjectSet<Log_GH_Rennobex> _Log_GH_Rennobex;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<SubscriptionCampaignHistory> SubscriptionCampaignHistories
		{
			get
			{
				if ((_SubscriptionCampaignHistories == null))
				{
					// The set name uses the plural "Histories" while the type is singular. The
					// string must follow the model, not the class name.
					_SubscriptionCampaignHistories = base.CreateObjectSet<SubscriptionCampaignHistory>("SubscriptionCampaignHistories");
				}
				return _SubscriptionCampaignHistories;
			}
		}
		private global::System.Data.Objects.ObjectSet<SubscriptionCampaignHistory> _SubscriptionCampaignHistories;
		
		/// <summary>
		/// Same lazy, per-context caching. The type name reads as a view, but the set is exposed
		/// the same way as a table-backed set.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ViewPreDownloadTrafficSource> ViewPreDownloadTrafficSources
		{
			get
			{
				if ((_ViewPreDownloadTrafficSources == null))
				{
					// The string must match the model's entity set name for
					// ViewPreDownloadTrafficSource exactly.
					_ViewPreDownloadTrafficSources = base.CreateObjectSet<ViewPreDownloadTrafficSource>("ViewPreDownloadTrafficSources");
				}
				return _ViewPreDownloadTrafficSources;
			}
		}
		private global::System.Data.Objects.ObjectSet<ViewPreDownloadTrafficSource> _ViewPreDownloadTrafficSources;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ContentVideo> ContentVideos
		{
			get
			{
				if ((_ContentVideos == null))
				{
					_ContentVideos = base.CreateObjectSet<ContentVideo>("ContentVideos");
				}
				return _ContentVideos;
			}
		}
		private global::System.Data.Objects.ObjectSet<ContentVideo> _ContentVideos;
		
		/// <summary>
		/// Same lazy, per-context caching. The plural "Categories" in the set name must match the
		/// model.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ContentVideoCategory> ContentVideoCategories
		{
			get
			{
				if ((_ContentVideoCategories == null))
				{
					_ContentVideoCategories = base.CreateObjectSet<ContentVideoCategory>("ContentVideoCategories");
				}
				return _ContentVideoCategories;
			}
		}
		private global::System.Data.Objects.ObjectSet<ContentVideoCategory> _ContentVideoCategories;
		
		/// <summary>
		/// Same lazy, per-context caching. The set name is "Currencies", not the type name.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<Currency> Currencies
		{
			get
			{
				if ((_Currencies == null))
				{
					_Currencies = base.CreateObjectSet<Currency>("Currencies");
				}
				return _Currencies;
			}
		}
		private global::System.Data.Objects.ObjectSet<Currency> _Currencies;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ReCallLog> ReCallLogs
		{
			get
			{
				if ((_ReCallLogs == null))
				{
					_ReCallLogs = base.CreateObjectSet<ReCallLog>("ReCallLogs");
				}
				return _ReCallLogs;
			}
		}
		private global::System.Data.Objects.ObjectSet<ReCallLog> _ReCallLogs;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<PortalVideoCategory> PortalVideoCategories
		{
			get
			{
				if ((_PortalVideoCategories == null))
				{
					_PortalVideoCategories = base.CreateObjectSet<PortalVideoCategory>("PortalVideoCategories");
				}
				return _PortalVideoCategories;
			}
		}
		private global::System.Data.Objects.ObjectSet<PortalVideoCategory> _PortalVideoCategories;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<VideoCategoryText> VideoCategoryTexts
		{
			get
			{
				if ((_VideoCategoryTexts == null))
				{
					_VideoCategoryTexts = base.CreateObjectSet<VideoCategoryText>("VideoCategoryTexts");
				}
				return _VideoCategoryTexts;
			}
		}
		private global::System.Data.Objects.ObjectSet<VideoCategoryText> _VideoCategoryTexts;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<UserRegistration> UserRegistrations
		{
			get
			{
				if ((_UserRegistrations == null))
				{
					_UserRegistrations = base.CreateObjectSet<UserRegistration>("UserRegistrations");
				}
				return _UserRegistrations;
			}
		}
		private global::System.Data.Objects.ObjectSet<UserRegistration> _UserRegistrations;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<UserTemp> UserTemps
		{
			get
			{
				if ((_UserTemps == null))
				{
					_UserTemps = base.CreateObjectSet<UserTemp>("UserTemps");
				}
				return _UserTemps;
			}
		}
		private global::System.Data.Objects.ObjectSet<UserTemp> _UserTemps;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ShortUrlTracking> ShortUrlTrackings
		{
			get
			{
				if ((_ShortUrlTrackings == null))
				{
					_ShortUrlTrackings = base.CreateObjectSet<ShortUrlTracking>("ShortUrlTrackings");
				}
				return _ShortUrlTrackings;
			}
		}
		private global::System.Data.Objects.ObjectSet<ShortUrlTracking> _ShortUrlTrackings;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ContentVideoCategoryMap> ContentVideoCategoryMaps
		{
			get
			{
				if ((_ContentVideoCategoryMaps == null))
				{
					_ContentVideoCategoryMaps = base.CreateObjectSet<ContentVideoCategoryMap>("ContentVideoCategoryMaps");
				}
				return _ContentVideoCategoryMaps;
			}
		}
		private global::System.Data.Objects.ObjectSet<ContentVideoCategoryMap> _ContentVideoCategoryMaps;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<SessionToken> SessionTokens
		{
			get
			{
				if ((_SessionTokens == null))
				{
					_SessionTokens = base.CreateObjectSet<SessionToken>("SessionTokens");
				}
				return _SessionTokens;
			}
		}
		private global::System.Data.Objects.ObjectSet<SessionToken> _SessionTokens;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<SmsExtension> SmsExtensions
		{
			get
			{
				if ((_SmsExtensions == null))
				{
					_SmsExtensions = base.CreateObjectSet<SmsExtension>("SmsExtensions");
				}
				return _SmsExtensions;
			}
		}
		private global::System.Data.Objects.ObjectSet<SmsExtension> _SmsExtensions;
		
		/// <summary>
		/// Same lazy, per-context caching as the sets above.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<ConversionPostback> ConversionPostbacks
		{
			get
			{
				if ((_ConversionPostbacks == null))
				{
					_ConversionPostbacks = base.CreateObjectSet<ConversionPostback>("ConversionPostbacks");
				}
				return _ConversionPostbacks;
			}
		}
		private global::System.Data.Objects.ObjectSet<ConversionPostback> _ConversionPostbacks;
		#endregion
		#region AddTo Methods
		
		/// <summary>
		/// Deprecated Method for adding a new object to the BlockedMsisdns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToBlockedMsisdns(BlockedMsisdn blockedMsisdn)
		{
			// AddObject attaches the entity to this context in the Added state. Nothing reaches
			// the store until SaveChanges runs on the same context. The set name string is
			// resolved against the model at call time, so a wrong name throws here.
			base.AddObject("BlockedMsisdns", blockedMsisdn);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Catalogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCatalogs(Catalog catalog)
		{
			// Same contract as the other AddTo methods: the row is queued as Added and written on
			// SaveChanges. Adding an entity that is already tracked by another context throws.
			base.AddObject("Catalogs", catalog);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the CatalogGames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCatalogGames(CatalogGame catalogGame)
		{
			// Queued as Added; it is written only when SaveChanges runs.
			base.AddObject("CatalogGames", catalogGame);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the CmsUsers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCmsUsers(CmsUser cmsUser)
		{
			base.AddObject("CmsUsers", cmsUser);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Contents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContents(Content content)
		{
			// Queued as Added. Related entities reachable from this object are added along with
			// it, because AddObject adds the whole graph.
			base.AddObject("Contents", content);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGames(ContentGame contentGame)
		{
			base.AddObject("ContentGames", contentGame);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameCategories(ContentGameCategory contentGameCategory)
		{
			base.AddObject("ContentGameCategories", contentGameCategory);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameControls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameControls(ContentGameControl contentGameControl)
		{
			base.AddObject("ContentGameControls", contentGameControl);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameCopyrights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameCopyrights(ContentGameCopyright contentGameCopyright)
		{
			base.AddObject("ContentGameCopyrights", contentGameCopyright);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameFeatures EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameFeatures(ContentGameFeature contentGameFeature)
		{
			base.AddObject("ContentGameFeatures", contentGameFeature);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameHtps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameHtps(ContentGameHtp contentGameHtp)
		{
			base.AddObject("ContentGameHtps", contentGameHtp);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameLongDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameLongDspts(ContentGameLongDspt contentGameLongDspt)
		{
			base.AddObject("ContentGameLongDspts", contentGameLongDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameNames(ContentGameName contentGameName)
		{
			base.AddObject("ContentGameNames", contentGameName);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGamePlatformSupports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGamePlatformSupports(ContentGamePlatformSupport contentGamePlatformSupport)
		{
			base.AddObject("ContentGamePlatformSupports", contentGamePlatformSupport);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameShortDspts(ContentGameShortDspt contentGameShortDspt)
		{
			base.AddObject("ContentGameShortDspts", contentGameShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGameWaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGameWaps(ContentGameWap contentGameWap)
		{
			base.AddObject("ContentGameWaps", contentGameWap);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentGroups(ContentGroup contentGroup)
		{
			base.AddObject("ContentGroups", contentGroup);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentLanguages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentLanguages(ContentLanguage contentLanguage)
		{
			base.AddObject("ContentLanguages", contentLanguage);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentListPriorities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentListPriorities(ContentListPriority contentListPriority)
		{
			base.AddObject("ContentListPriorities", contentListPriority);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentTypes(ContentType contentType)
		{
			base.AddObject("ContentTypes", contentType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ContentWallpaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentWallpaps(ContentWallpap contentWallpap)
		{
			// The set name keeps the short form "Wallpap". The string must stay identical to the
			// model's entity set name.
			base.AddObject("ContentWallpaps", contentWallpap);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the ContentWallpapCopyrights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentWallpapCopyrights(ContentWallpapCopyright contentWallpapCopyright)
		{
			base.AddObject("ContentWallpapCopyrights", contentWallpapCopyright);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the ContentWallpapDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentWallpapDspts(ContentWallpapDspt contentWallpapDspt)
		{
			base.AddObject("ContentWallpapDspts", contentWallpapDspt);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the ContentWallpapNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToContentWallpapNames(ContentWallpapName contentWallpapName)
		{
			base.AddObject("ContentWallpapNames", contentWallpapName);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCountries(Country country)
		{
			base.AddObject("Countries", country);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the CPReports EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCPReports(CPReport cPReport)
		{
			base.AddObject("CPReports", cPReport);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the CPReportToSales EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCPReportToSales(CPReportToSale cPReportToSale)
		{
			base.AddObject("CPReportToSales", cPReportToSale);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the CurrencyExhgRates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCurrencyExhgRates(CurrencyExhgRate currencyExhgRate)
		{
			base.AddObject("CurrencyExhgRates", currencyExhgRate);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Customers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToCustomers(Customer customer)
		{
			base.AddObject("Customers", customer);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the DataChgLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToDataChgLogs(DataChgLog dataChgLog)
		{
			base.AddObject("DataChgLogs", dataChgLog);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Downloads EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToDownloads(Download download)
		{
			base.AddObject("Downloads", download);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the DsptLangs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToDsptLangs(DsptLang dsptLang)
		{
			base.AddObject("DsptLangs", dsptLang);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the GameCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToGameCategories(GameCategory gameCategory)
		{
			base.AddObject("GameCategories", gameCategory);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the GameCategoryLongDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToGameCategoryLongDspts(GameCategoryLongDspt gameCategoryLongDspt)
		{
			base.AddObject("GameCategoryLongDspts", gameCategoryLongDspt);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the GameCategoryShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToGameCategoryShortDspts(GameCategoryShortDspt gameCategoryShortDspt)
		{
			base.AddObject("GameCategoryShortDspts", gameCategoryShortDspt);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the GameFileTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToGameFileTypes(GameFileType gameFileType)
		{
			base.AddObject("GameFileTypes", gameFileType);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Handsets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsets(Handset handset)
		{
			base.AddObject("Handsets", handset);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetBackfillLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetBackfillLogs(HandsetBackfillLog handsetBackfillLog)
		{
			base.AddObject("HandsetBackfillLogs", handsetBackfillLog);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetBrands EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetBrands(HandsetBrand handsetBrand)
		{
			base.AddObject("HandsetBrands", handsetBrand);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetGmeCtntMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetGmeCtntMaps(HandsetGmeCtntMap handsetGmeCtntMap)
		{
			base.AddObject("HandsetGmeCtntMaps", handsetGmeCtntMap);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetModelAlternateNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetModelAlternateNames(HandsetModelAlternateName handsetModelAlternateName)
		{
			base.AddObject("HandsetModelAlternateNames", handsetModelAlternateName);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetOperatingSystems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetOperatingSystems(HandsetOperatingSystem handsetOperatingSystem)
		{
			base.AddObject("HandsetOperatingSystems", handsetOperatingSystem);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the HandsetSeries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToHandsetSeries(HandsetSery handsetSery)
		{
			// The type is named HandsetSery while the set is "HandsetSeries". Use the names as
			// they stand.
			base.AddObject("HandsetSeries", handsetSery);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the InstallNotifies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToInstallNotifies(InstallNotify installNotify)
		{
			base.AddObject("InstallNotifies", installNotify);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Newsletters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToNewsletters(Newsletter newsletter)
		{
			base.AddObject("Newsletters", newsletter);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the OperatorIPs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToOperatorIPs(OperatorIP operatorIP)
		{
			base.AddObject("OperatorIPs", operatorIP);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PaymentGateways EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPaymentGateways(PaymentGateway paymentGateway)
		{
			base.AddObject("PaymentGateways", paymentGateway);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the Portals EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortals(Portal portal)
		{
			base.AddObject("Portals", portal);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalBanners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalBanners(PortalBanner portalBanner)
		{
			base.AddObject("PortalBanners", portalBanner);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalBannerImages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalBannerImages(PortalBannerImage portalBannerImage)
		{
			base.AddObject("PortalBannerImages", portalBannerImage);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalCategories(PortalCategory portalCategory)
		{
			base.AddObject("PortalCategories", portalCategory);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalContentGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalContentGroups(PortalContentGroup portalContentGroup)
		{
			base.AddObject("PortalContentGroups", portalContentGroup);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalContentPriceClasses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalContentPriceClasses(PortalContentPriceClass portalContentPriceClass)
		{
			base.AddObject("PortalContentPriceClasses", portalContentPriceClass);
		}

		/// <summary>
		/// Deprecated Method for adding a new object to the PortalInGameLinkRedirects EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalInGameLinkRedirects(PortalInGameLinkRedirect portalInGameLinkRedirect)
		{
			base.AddObject("PortalInGameLinkRedirects", portalInGameLinkRedirect);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the PortalMasterPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalMasterPrices(PortalMasterPrice portalMasterPrice)
		{
			base.AddObject("PortalMasterPrices", portalMasterPrice);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the PortalTexts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalTexts(PortalText portalText)
		{
			base.AddObject("PortalTexts", portalText);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the PortalTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPortalTypes(PortalType portalType)
		{
			base.AddObject("PortalTypes", portalType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the PreDownloadOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPreDownloadOrders(PreDownloadOrder preDownloadOrder)
		{
			base.AddObject("PreDownloadOrders", preDownloadOrder);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the PriceClasses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToPriceClasses(PriceClass priceClass)
		{
			base.AddObject("PriceClasses", priceClass);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Projects EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToProjects(Project project)
		{
			base.AddObject("Projects", project);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Providers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToProviders(Provider provider)
		{
			base.AddObject("Providers", provider);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ProviderChannelDistbRights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToProviderChannelDistbRights(ProviderChannelDistbRight providerChannelDistbRight)
		{
			base.AddObject("ProviderChannelDistbRights", providerChannelDistbRight);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ProviderDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToProviderDescriptions(ProviderDescription providerDescription)
		{
			base.AddObject("ProviderDescriptions", providerDescription);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the RoadmapEntries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToRoadmapEntries(RoadmapEntry roadmapEntry)
		{
			base.AddObject("RoadmapEntries", roadmapEntry);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Sales EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSales(Sale sale)
		{
			base.AddObject("Sales", sale);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SaleContents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSaleContents(SaleContent saleContent)
		{
			base.AddObject("SaleContents", saleContent);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Sms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSms(Sm sm)
		{
			// The type is Sm and the set is "Sms". The string, not the type name, selects the
			// entity set.
			base.AddObject("Sms", sm);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SpecificPortalContentInfoes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSpecificPortalContentInfoes(SpecificPortalContentInfo specificPortalContentInfo)
		{
			// The set name ends in "Infoes" as the model names it. The string must match exactly.
			base.AddObject("SpecificPortalContentInfoes", specificPortalContentInfo);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriberContentPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriberContentPrices(SubscriberContentPrice subscriberContentPrice)
		{
			base.AddObject("SubscriberContentPrices", subscriberContentPrice);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriberMessages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriberMessages(SubscriberMessage subscriberMessage)
		{
			base.AddObject("SubscriberMessages", subscriberMessage);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriberMessageTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriberMessageTypes(SubscriberMessageType subscriberMessageType)
		{
			base.AddObject("SubscriberMessageTypes", subscriberMessageType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriberTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriberTransactions(SubscriberTransaction subscriberTransaction)
		{
			base.AddObject("SubscriberTransactions", subscriberTransaction);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriberTransactionTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriberTransactionTypes(SubscriberTransactionType subscriberTransactionType)
		{
			base.AddObject("SubscriberTransactionTypes", subscriberTransactionType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Subscriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptions(Subscription subscription)
		{
			base.AddObject("Subscriptions", subscription);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriptionHistories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptionHistories(SubscriptionHistory subscriptionHistory)
		{
			base.AddObject("SubscriptionHistories", subscriptionHistory);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriptionMethods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptionMethods(SubscriptionMethod subscriptionMethod)
		{
			base.AddObject("SubscriptionMethods", subscriptionMethod);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriptionPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptionPrices(SubscriptionPrice subscriptionPrice)
		{
			base.AddObject("SubscriptionPrices", subscriptionPrice);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriptionStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptionStatus(SubscriptionStatu subscriptionStatu)
		{
			// The type is SubscriptionStatu and the set is "SubscriptionStatus". The set name has
			// no further plural form.
			base.AddObject("SubscriptionStatus", subscriptionStatu);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the SubscriptionTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToSubscriptionTypes(SubscriptionType subscriptionType)
		{
			base.AddObject("SubscriptionTypes", subscriptionType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Transactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToTransactions(Transaction transaction)
		{
			base.AddObject("Transactions", transaction);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the TransactionTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToTransactionTypes(TransactionType transactionType)
		{
			base.AddObject("TransactionTypes", transactionType);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the UserAgents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToUserAgents(UserAgent userAgent)
		{
			base.AddObject("UserAgents", userAgent);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the UserAgentSourceNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToUserAgentSourceNames(UserAgentSourceName userAgentSourceName)
		{
			base.AddObject("UserAgentSourceNames", userAgentSourceName);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the Visits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToVisits(Visit visit)
		{
			base.AddObject("Visits", visit);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the VisitUserAgents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToVisitUserAgents(VisitUserAgent visitUserAgent)
		{
			base.AddObject("VisitUserAgents", visitUserAgent);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwContentCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwContentCategories(ViwContentCategory viwContentCategory)
		{
			// This and the following "Viw" sets go through the same AddObject path as the table
			// sets. Whether SaveChanges can persist them depends on how the model maps each set.
			base.AddObject("ViwContentCategories", viwContentCategory);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwContentGames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwContentGames(ViwContentGame viwContentGame)
		{
			base.AddObject("ViwContentGames", viwContentGame);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwContentGameBasics EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwContentGameBasics(ViwContentGameBasic viwContentGameBasic)
		{
			base.AddObject("ViwContentGameBasics", viwContentGameBasic);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwContentGameProviders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwContentGameProviders(ViwContentGameProvider viwContentGameProvider)
		{
			base.AddObject("ViwContentGameProviders", viwContentGameProvider);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwContentWallpapers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwContentWallpapers(ViwContentWallpaper viwContentWallpaper)
		{
			base.AddObject("ViwContentWallpapers", viwContentWallpaper);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwDownloadTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwDownloadTransactions(ViwDownloadTransaction viwDownloadTransaction)
		{
			base.AddObject("ViwDownloadTransactions", viwDownloadTransaction);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGameCategoryShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGameCategoryShortDspts(ViwGameCategoryShortDspt viwGameCategoryShortDspt)
		{
			base.AddObject("ViwGameCategoryShortDspts", viwGameCategoryShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGameCategoryShortDsptEns EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGameCategoryShortDsptEns(ViwGameCategoryShortDsptEn viwGameCategoryShortDsptEn)
		{
			base.AddObject("ViwGameCategoryShortDsptEns", viwGameCategoryShortDsptEn);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetAllGameNameLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetAllGameNameLists(ViwGetAllGameNameList viwGetAllGameNameList)
		{
			base.AddObject("ViwGetAllGameNameLists", viwGetAllGameNameList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetAllPortalRuntimeMsgs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetAllPortalRuntimeMsgs(ViwGetAllPortalRuntimeMsg viwGetAllPortalRuntimeMsg)
		{
			base.AddObject("ViwGetAllPortalRuntimeMsgs", viwGetAllPortalRuntimeMsg);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCatalogGameInfoes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCatalogGameInfoes(ViwGetCatalogGameInfo viwGetCatalogGameInfo)
		{
			base.AddObject("ViwGetCatalogGameInfoes", viwGetCatalogGameInfo);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCategoryLongDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCategoryLongDspts(ViwGetCategoryLongDspt viwGetCategoryLongDspt)
		{
			base.AddObject("ViwGetCategoryLongDspts", viwGetCategoryLongDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCategoryShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCategoryShortDspts(ViwGetCategoryShortDspt viwGetCategoryShortDspt)
		{
			base.AddObject("ViwGetCategoryShortDspts", viwGetCategoryShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCatgGamesByHsets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCatgGamesByHsets(ViwGetCatgGamesByHset viwGetCatgGamesByHset)
		{
			base.AddObject("ViwGetCatgGamesByHsets", viwGetCatgGamesByHset);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetChnRptReportLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetChnRptReportLists(ViwGetChnRptReportList viwGetChnRptReportList)
		{
			base.AddObject("ViwGetChnRptReportLists", viwGetChnRptReportList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentCopyrightDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentCopyrightDspts(ViwGetContentCopyrightDspt viwGetContentCopyrightDspt)
		{
			base.AddObject("ViwGetContentCopyrightDspts", viwGetContentCopyrightDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameCategoryLongDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameCategoryLongDspts(viwGetContentGameCategoryLongDspt viwGetContentGameCategoryLongDspt)
		{
			// This set name begins with a lower-case "viw". Entity set names are case-sensitive,
			// so the exact casing must be kept.
			base.AddObject("viwGetContentGameCategoryLongDspts", viwGetContentGameCategoryLongDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameCategoryShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameCategoryShortDspts(viwGetContentGameCategoryShortDspt viwGetContentGameCategoryShortDspt)
		{
			base.AddObject("viwGetContentGameCategoryShortDspts", viwGetContentGameCategoryShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameControls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameControls(viwGetContentGameControl viwGetContentGameControl)
		{
			base.AddObject("viwGetContentGameControls", viwGetContentGameControl);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameFeatures EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameFeatures(viwGetContentGameFeature viwGetContentGameFeature)
		{
			base.AddObject("viwGetContentGameFeatures", viwGetContentGameFeature);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameHowToPlays EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameHowToPlays(viwGetContentGameHowToPlay viwGetContentGameHowToPlay)
		{
			base.AddObject("viwGetContentGameHowToPlays", viwGetContentGameHowToPlay);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentGameNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentGameNames(ViwGetContentGameName viwGetContentGameName)
		{
			base.AddObject("ViwGetContentGameNames", viwGetContentGameName);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentGameWaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentGameWaps(viwGetContentGameWap viwGetContentGameWap)
		{
			base.AddObject("viwGetContentGameWaps", viwGetContentGameWap);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentLongDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentLongDspts(ViwGetContentLongDspt viwGetContentLongDspt)
		{
			base.AddObject("ViwGetContentLongDspts", viwGetContentLongDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentSaleByProviders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentSaleByProviders(ViwGetContentSaleByProvider viwGetContentSaleByProvider)
		{
			base.AddObject("ViwGetContentSaleByProviders", viwGetContentSaleByProvider);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentShortDspts(ViwGetContentShortDspt viwGetContentShortDspt)
		{
			base.AddObject("ViwGetContentShortDspts", viwGetContentShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentWallpapCopyrights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentWallpapCopyrights(viwGetContentWallpapCopyright viwGetContentWallpapCopyright)
		{
			base.AddObject("viwGetContentWallpapCopyrights", viwGetContentWallpapCopyright);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the viwGetContentWallpapDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToviwGetContentWallpapDspts(viwGetContentWallpapDspt viwGetContentWallpapDspt)
		{
			base.AddObject("viwGetContentWallpapDspts", viwGetContentWallpapDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentWallpapNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentWallpapNames(ViwGetContentWallpapName viwGetContentWallpapName)
		{
			base.AddObject("ViwGetContentWallpapNames", viwGetContentWallpapName);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetContentWapDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetContentWapDspts(ViwGetContentWapDspt viwGetContentWapDspt)
		{
			base.AddObject("ViwGetContentWapDspts", viwGetContentWapDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCpReportLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCpReportLists(ViwGetCpReportList viwGetCpReportList)
		{
			base.AddObject("ViwGetCpReportLists", viwGetCpReportList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetCpReportList_Bkup EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetCpReportList_Bkup(ViwGetCpReportList_Bkup viwGetCpReportList_Bkup)
		{
			// The set name carries the suffix "_Bkup" unchanged and has no plural form, like the
			// type.
			base.AddObject("ViwGetCpReportList_Bkup", viwGetCpReportList_Bkup);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetHandsetGameFiles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetHandsetGameFiles(ViwGetHandsetGameFile viwGetHandsetGameFile)
		{
			base.AddObject("ViwGetHandsetGameFiles", viwGetHandsetGameFile);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetPortalContentLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetPortalContentLists(ViwGetPortalContentList viwGetPortalContentList)
		{
			base.AddObject("ViwGetPortalContentLists", viwGetPortalContentList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetPortalContentListByHandsets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetPortalContentListByHandsets(ViwGetPortalContentListByHandset viwGetPortalContentListByHandset)
		{
			base.AddObject("ViwGetPortalContentListByHandsets", viwGetPortalContentListByHandset);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetPortalContentListXXXes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetPortalContentListXXXes(ViwGetPortalContentListXXX viwGetPortalContentListXXX)
		{
			// The set name "ViwGetPortalContentListXXXes" is used exactly as the model defines it.
			base.AddObject("ViwGetPortalContentListXXXes", viwGetPortalContentListXXX);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetSaleContentLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetSaleContentLists(ViwGetSaleContentList viwGetSaleContentList)
		{
			base.AddObject("ViwGetSaleContentLists", viwGetSaleContentList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwGetSpecificCustomerContents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwGetSpecificCustomerContents(ViwGetSpecificCustomerContent viwGetSpecificCustomerContent)
		{
			base.AddObject("ViwGetSpecificCustomerContents", viwGetSpecificCustomerContent);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwMtTelderiaShowPromotionSlogans EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwMtTelderiaShowPromotionSlogans(ViwMtTelderiaShowPromotionSlogan viwMtTelderiaShowPromotionSlogan)
		{
			base.AddObject("ViwMtTelderiaShowPromotionSlogans", viwMtTelderiaShowPromotionSlogan);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwPortalBannerActivities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwPortalBannerActivities(ViwPortalBannerActivity viwPortalBannerActivity)
		{
			base.AddObject("ViwPortalBannerActivities", viwPortalBannerActivity);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwPortalDownloadContents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwPortalDownloadContents(ViwPortalDownloadContent viwPortalDownloadContent)
		{
			base.AddObject("ViwPortalDownloadContents", viwPortalDownloadContent);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptChannelDownloads EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptChannelDownloads(ViwRptChannelDownload viwRptChannelDownload)
		{
			base.AddObject("ViwRptChannelDownloads", viwRptChannelDownload);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptChannelDownloadBackups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptChannelDownloadBackups(ViwRptChannelDownloadBackup viwRptChannelDownloadBackup)
		{
			base.AddObject("ViwRptChannelDownloadBackups", viwRptChannelDownloadBackup);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptChannelDownloadReportEdits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptChannelDownloadReportEdits(ViwRptChannelDownloadReportEdit viwRptChannelDownloadReportEdit)
		{
			base.AddObject("ViwRptChannelDownloadReportEdits", viwRptChannelDownloadReportEdit);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptContentDownloadSummaries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptContentDownloadSummaries(ViwRptContentDownloadSummary viwRptContentDownloadSummary)
		{
			base.AddObject("ViwRptContentDownloadSummaries", viwRptContentDownloadSummary);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptCpDownloadFulls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptCpDownloadFulls(ViwRptCpDownloadFull viwRptCpDownloadFull)
		{
			base.AddObject("ViwRptCpDownloadFulls", viwRptCpDownloadFull);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptCpDownloadFullEdits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptCpDownloadFullEdits(ViwRptCpDownloadFullEdit viwRptCpDownloadFullEdit)
		{
			base.AddObject("ViwRptCpDownloadFullEdits", viwRptCpDownloadFullEdit);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptCpDownloadStandardEditXXXXXes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptCpDownloadStandardEditXXXXXes(ViwRptCpDownloadStandardEditXXXXX viwRptCpDownloadStandardEditXXXXX)
		{
			// The set name "ViwRptCpDownloadStandardEditXXXXXes" must match the model character
			// for character.
			base.AddObject("ViwRptCpDownloadStandardEditXXXXXes", viwRptCpDownloadStandardEditXXXXX);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptDataChgLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptDataChgLogs(ViwRptDataChgLog viwRptDataChgLog)
		{
			base.AddObject("ViwRptDataChgLogs", viwRptDataChgLog);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptGameDownloadRecords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptGameDownloadRecords(ViwRptGameDownloadRecord viwRptGameDownloadRecord)
		{
			base.AddObject("ViwRptGameDownloadRecords", viwRptGameDownloadRecord);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptGameSupportHsets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptGameSupportHsets(ViwRptGameSupportHset viwRptGameSupportHset)
		{
			base.AddObject("ViwRptGameSupportHsets", viwRptGameSupportHset);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptHsetSupportCtnts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptHsetSupportCtnts(ViwRptHsetSupportCtnt viwRptHsetSupportCtnt)
		{
			base.AddObject("ViwRptHsetSupportCtnts", viwRptHsetSupportCtnt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptPortalCtntPriorities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptPortalCtntPriorities(ViwRptPortalCtntPriority viwRptPortalCtntPriority)
		{
			base.AddObject("ViwRptPortalCtntPriorities", viwRptPortalCtntPriority);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptSubscriptionTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptSubscriptionTransactions(ViwRptSubscriptionTransaction viwRptSubscriptionTransaction)
		{
			base.AddObject("ViwRptSubscriptionTransactions", viwRptSubscriptionTransaction);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwRptWallpaperDownloadRecords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwRptWallpaperDownloadRecords(ViwRptWallpaperDownloadRecord viwRptWallpaperDownloadRecord)
		{
			base.AddObject("ViwRptWallpaperDownloadRecords", viwRptWallpaperDownloadRecord);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwSaleRptFinalizeLists EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwSaleRptFinalizeLists(ViwSaleRptFinalizeList viwSaleRptFinalizeList)
		{
			base.AddObject("ViwSaleRptFinalizeLists", viwSaleRptFinalizeList);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllCategoriesHasGameForPortals EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllCategoriesHasGameForPortals(ViwShowAllCategoriesHasGameForPortal viwShowAllCategoriesHasGameForPortal)
		{
			base.AddObject("ViwShowAllCategoriesHasGameForPortals", viwShowAllCategoriesHasGameForPortal);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllCategoriesHasGameForPortalAndHsets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllCategoriesHasGameForPortalAndHsets(ViwShowAllCategoriesHasGameForPortalAndHset viwShowAllCategoriesHasGameForPortalAndHset)
		{
			base.AddObject("ViwShowAllCategoriesHasGameForPortalAndHsets", viwShowAllCategoriesHasGameForPortalAndHset);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllContentProviders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllContentProviders(ViwShowAllContentProvider viwShowAllContentProvider)
		{
			base.AddObject("ViwShowAllContentProviders", viwShowAllContentProvider);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllGameCategoryShortDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllGameCategoryShortDspts(ViwShowAllGameCategoryShortDspt viwShowAllGameCategoryShortDspt)
		{
			base.AddObject("ViwShowAllGameCategoryShortDspts", viwShowAllGameCategoryShortDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllGameNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllGameNames(ViwShowAllGameName viwShowAllGameName)
		{
			base.AddObject("ViwShowAllGameNames", viwShowAllGameName);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllGameNameDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllGameNameDspts(ViwShowAllGameNameDspt viwShowAllGameNameDspt)
		{
			base.AddObject("ViwShowAllGameNameDspts", viwShowAllGameNameDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllPortalCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllPortalCategories(ViwShowAllPortalCategory viwShowAllPortalCategory)
		{
			base.AddObject("ViwShowAllPortalCategories", viwShowAllPortalCategory);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwShowAllWallpapNameDspts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwShowAllWallpapNameDspts(ViwShowAllWallpapNameDspt viwShowAllWallpapNameDspt)
		{
			base.AddObject("ViwShowAllWallpapNameDspts", viwShowAllWallpapNameDspt);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwSpcGetDownloadWinners EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwSpcGetDownloadWinners(ViwSpcGetDownloadWinner viwSpcGetDownloadWinner)
		{
			base.AddObject("ViwSpcGetDownloadWinners", viwSpcGetDownloadWinner);
		}
		
		/// <summary>
		/// Deprecated Method for adding a new object to the ViwSubscriberTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToViwSubscriberTransactions(ViwSubscriberTransaction viwSubscriberTransaction)
		{
			// Last AddTo method. Every AddTo method defers the insert until SaveChanges, and it
			// fails on that call if the store rejects the row.
			base.AddObject("ViwSubscriberTransactions", viwSubscriberTransaction);
		}

		#endregion
	}
}
