namespace TalvoLio.Data.Ping {
    /// <summary>
    /// There are no comments for ViwShowAllCategoriesHasGameForPortal in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllCategoriesHasGameForPortal")]
    public partial class ViwShowAllCategoriesHasGameForPortal : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ViwShowAllCategoriesHasGameForPortal object.
        /// </summary>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        public static ViwShowAllCategoriesHasGameForPortal CreateViwShowAllCategoriesHasGameForPortal(int gmeCatgID, int portalID) {
            ViwShowAllCategoriesHasGameForPortal viwShowAllCategoriesHasGameForPortal = new ViwShowAllCategoriesHasGameForPortal();
            viwShowAllCategoriesHasGameForPortal.GmeCatgID = gmeCatgID;
            viwShowAllCategoriesHasGameForPortal.PortalID = portalID;
            return viwShowAllCategoriesHasGameForPortal;
        }
    
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Dspt {
            get {
                return _Dspt;
            }
            set {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GmeCatgID {
            get {
                return _GmeCatgID;
            }
            set {
                if (_GmeCatgID != value) {
                    OnGmeCatgIDChanging(value);
                    ReportPropertyChanging("GmeCatgID");
                    _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GmeCatgID");
                    OnGmeCatgIDChanged();
                }
            }
        }
        private int _GmeCatgID;
        partial void OnGmeCatgIDChanging(int value);
        partial void OnGmeCatgIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PortalID {
            get {
                return _PortalID;
            }
            set {
                if (_PortalID != value) {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private int _PortalID;
        partial void OnPortalIDChanging(int value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Lang {
            get {
                return _Lang;
            }
            set {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private string _Lang;
        partial void OnLangChanging(string value);
        partial void OnLangChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlatDspt {
            get {
                return _XlatDspt;
            }
            set {
                OnXlatDsptChanging(value);
                ReportPropertyChanging("XlatDspt");
                _XlatDspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XlatDspt");
                OnXlatDsptChanged();
            }
        }
        private string _XlatDspt;
        partial void OnXlatDsptChanging(string value);
        partial void OnXlatDsptChanged();
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for ViwShowAllCategoriesHasGameForPortalAndHset in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllCategoriesHasGameForPortalAndHset")]
    public partial class ViwShowAllCategoriesHasGameForPortalAndHset : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ViwShowAllCategoriesHasGameForPortalAndHset object.
        /// </summary>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        public static ViwShowAllCategoriesHasGameForPortalAndHset CreateViwShowAllCategoriesHasGameForPortalAndHset(int gmeCatgID, int portalID, int handsetID) {
            ViwShowAllCategoriesHasGameForPortalAndHset viwShowAllCategoriesHasGameForPortalAndHset = new ViwShowAllCategoriesHasGameForPortalAndHset();
            viwShowAllCategoriesHasGameForPortalAndHset.GmeCatgID = gmeCatgID;
            viwShowAllCategoriesHasGameForPortalAndHset.PortalID = portalID;
            viwShowAllCategoriesHasGameForPortalAndHset.HandsetID = handsetID;
            return viwShowAllCategoriesHasGameForPortalAndHset;
        }
    
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Dspt {
            get {
                return _Dspt;
            }
            set {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GmeCatgID {
            get {
                return _GmeCatgID;
            }
            set {
                if (_GmeCatgID != value) {
                    OnGmeCatgIDChanging(value);
                    ReportPropertyChanging("GmeCatgID");
                    _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GmeCatgID");
                    OnGmeCatgIDChanged();
                }
            }
        }
        private int _GmeCatgID;
        partial void OnGmeCatgIDChanging(int value);
        partial void OnGmeCatgIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PortalID {
            get {
                return _PortalID;
            }
            set {
                if (_PortalID != value) {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private int _PortalID;
        partial void OnPortalIDChanging(int value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Lang {
            get {
                return _Lang;
            }
            set {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private string _Lang;
        partial void OnLangChanging(string value);
        partial void OnLangChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlatDspt {
            get {
                return _XlatDspt;
            }
            set {
                OnXlatDsptChanging(value);
                ReportPropertyChanging("XlatDspt");
                _XlatDspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XlatDspt");
                OnXlatDsptChanged();
            }
        }
        private string _XlatDspt;
        partial void OnXlatDsptChanging(string value);
        partial void OnXlatDsptChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HandsetID {
            get {
                return _HandsetID;
            }
            set {
                if (_HandsetID != value) {
                    OnHandsetIDChanging(value);
                    ReportPropertyChanging("HandsetID");
                    _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HandsetID");
                    OnHandsetIDChanged();
                }
            }
        }
        private int _HandsetID;
        partial void OnHandsetIDChanging(int value);
        partial void OnHandsetIDChanged();
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for ViwShowAllContentProvider in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllContentProvider")]
    public partial class ViwShowAllContentProvider : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ViwShowAllContentProvider object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="contentGameID">Initial value of the ContentGameID property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="contentType">Initial value of the ContentType property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="offsetRate">Initial value of the OffsetRate property.</param>
        /// <param name="rating">Initial value of the Rating property.</param>
        /// <param name="exclusive">Initial value of the Exclusive property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="provider">Initial value of the Provider property.</param>
        public static ViwShowAllContentProvider CreateViwShowAllContentProvider(int contentID, int contentGameID, string contentName, byte contentType, bool isActive, float baseRate, float offsetRate, byte rating, bool exclusive, int providerID, string provider) {
            ViwShowAllContentProvider viwShowAllContentProvider = new ViwShowAllContentProvider();
            viwShowAllContentProvider.ContentID = contentID;
            viwShowAllContentProvider.ContentGameID = contentGameID;
            viwShowAllContentProvider.ContentName = contentName;
            viwShowAllContentProvider.ContentType = contentType;
            viwShowAllContentProvider.IsActive = isActive;
            viwShowAllContentProvider.BaseRate = baseRate;
            viwShowAllContentProvider.OffsetRate = offsetRate;
            viwShowAllContentProvider.Rating = rating;
            viwShowAllContentProvider.Exclusive = exclusive;
            viwShowAllContentProvider.ProviderID = providerID;
            viwShowAllContentProvider.Provider = provider;
            return viwShowAllContentProvider;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentID {
            get {
                return _ContentID;
            }
            set {
                if (_ContentID != value) {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private int _ContentID;
        partial void OnContentIDChanging(int value);
        partial void OnContentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ContentGameID {
            get {
                return _ContentGameID;
            }
            set {
                if (_ContentGameID != value) {
                    OnContentGameIDChanging(value);
                    ReportPropertyChanging("ContentGameID");
                    _ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentGameID");
                    OnContentGameIDChanged();
                }
            }
        }
        private int _ContentGameID;
        partial void OnContentGameIDChanging(int value);
        partial void OnContentGameIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ContentName {
            get {
                return _ContentName;
            }
            set {
                if (_ContentName != value) {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private string _ContentName;
        partial void OnContentNameChanging(string value);
        partial void OnContentNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ContentType {
            get {
                return _ContentType;
            }
            set {
                if (_ContentType != value) {
                    OnContentTypeChanging(value);
                    ReportPropertyChanging("ContentType");
                    _ContentType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentType");
                    OnContentTypeChanged();
                }
            }
        }
        private byte _ContentType;
        partial void OnContentTypeChanging(byte value);
        partial void OnContentTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
                if (_IsActive != value) {
                    OnIsActiveChanging(value);
                    ReportPropertyChanging("IsActive");
                    _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                    OnIsActiveChanged();
                }
            }
        }
        private bool _IsActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public float BaseRate {
            get {
                return _BaseRate;
            }
            set {
                if (_BaseRate != value) {
                    OnBaseRateChanging(value);
                    ReportPropertyChanging("BaseRate");
                    _BaseRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BaseRate");
                    OnBaseRateChanged();
                }
            }
        }
        private float _BaseRate;
        partial void OnBaseRateChanging(float value);
        partial void OnBaseRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public float OffsetRate {
            get {
                return _OffsetRate;
            }
            set {
                if (_OffsetRate != value) {
                    OnOffsetRateChanging(value);
                    ReportPropertyChanging("OffsetRate");
                    _OffsetRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OffsetRate");
                    OnOffsetRateChanged();
                }
            }
        }
        private float _OffsetRate;
        partial void OnOffsetRateChanging(float value);
        partial void OnOffsetRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private string _Remarks;
        partial void OnRemarksChanging(string value);
        partial void OnRemarksChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Lang {
            get {
                return _Lang;
            }
            set {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private string _Lang;
        partial void OnLangChanging(string value);
        partial void OnLangChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Dspt {
            get {
                return _Dspt;
            }
            set {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Rating {
            get {
                return _Rating;
            }
            set {
                if (_Rating != value) {
                    OnRatingChanging(value);
                    ReportPropertyChanging("Rating");
                    _Rating = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Rating");
                    OnRatingChanged();
                }
            }
        }
        private byte _Rating;
        partial void OnRatingChanging(byte value);
        partial void OnRatingChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Exclusive {
            get {
                return _Exclusive;
            }
            set {
                if (_Exclusive != value) {
                    OnExclusiveChanging(value);
                    ReportPropertyChanging("Exclusive");
                    _Exclusive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Exclusive");
                    OnExclusiveChanged();
                }
            }
        }
        private bool _Exclusive;
        partial void OnExclusiveChanging(bool value);
        partial void OnExclusiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProviderID {
            get {
                return _ProviderID;
            }
            set {
                if (_ProviderID != value) {
                    OnProviderIDChanging(value);
                    ReportPropertyChanging("ProviderID");
                    _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
        private int _ProviderID;
        partial void OnProviderIDChanging(int value);
        partial void OnProviderIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Provider {
            get {
                return _Provider;
            }
            set {
                if (_Provider != value) {
                    OnProviderChanging(value);
                    ReportPropertyChanging("Provider");
                    _Provider = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Provider");
                    OnProviderChanged();
                }
            }
        }
        private string _Provider;
        partial void OnProviderChanging(string value);
        partial void OnProviderChanged();
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for ViwShowAllGameCategoryShortDspt in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllGameCategoryShortDspt")]
    public partial class ViwShowAllGameCategoryShortDspt : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ViwShowAllGameCategoryShortDspt object.
        /// </summary>
        /// <param name="gameCatgID">Initial value of the GameCatgID property.</param>
        /// <param name="gameCategoryShortDsptID">Initial value of the GameCategoryShortDsptID property.</param>
        /// <param name="dsptLangID">Initial value of the DsptLangID property.</param>
        /// <param name="gameCategoryID">Initial value of the GameCategoryID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static ViwShowAllGameCategoryShortDspt CreateViwShowAllGameCategoryShortDspt(int gameCatgID, int gameCategoryShortDsptID, int dsptLangID, int gameCategoryID, global::System.DateTime createDate) {
            ViwShowAllGameCategoryShortDspt viwShowAllGameCategoryShortDspt = new ViwShowAllGameCategoryShortDspt();
            viwShowAllGameCategoryShortDspt.GameCatgID = gameCatgID;
            viwShowAllGameCategoryShortDspt.GameCategoryShortDsptID = gameCategoryShortDsptID;
            viwShowAllGameCategoryShortDspt.DsptLangID = dsptLangID;
            viwShowAllGameCategoryShortDspt.GameCategoryID = gameCategoryID;
            viwShowAllGameCategoryShortDspt.CreateDate = createDate;
            return viwShowAllGameCategoryShortDspt;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int GameCatgID {
            get {
                return _GameCatgID;
            }
            set {
                if (_GameCatgID != value) {
                    OnGameCatgIDChanging(value);
                    ReportPropertyChanging("GameCatgID");
                    _GameCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameCatgID");
                    OnGameCatgIDChanged();
                }
            }
        }
        private int _GameCatgID;
        partial void OnGameCatgIDChanging(int value);
        partial void OnGameCatgIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GameCategoryShortDsptID {
            get {
                return _GameCategoryShortDsptID;
            }
            set {
                if (_GameCategoryShortDsptID != value) {
                    OnGameCategoryShortDsptIDChanging(value);
                    ReportPropertyChanging("GameCategoryShortDsptID");
                    _GameCategoryShortDsptID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameCategoryShortDsptID");
                    OnGameCategoryShortDsptIDChanged();
                }
            }
        }
        private int _GameCategoryShortDsptID;
        partial void OnGameCategoryShortDsptIDChanging(int value);
        partial void OnGameCategoryShortDsptIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DsptLangID {
            get {
                return _DsptLangID;
            }
            set {
                if (_DsptLangID != value) {
                    OnDsptLangIDChanging(value);
                    ReportPropertyChanging("DsptLangID");
                    _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DsptLangID");
                    OnDsptLangIDChanged();
                }
            }
        }
        private int _DsptLangID;
        partial void OnDsptLangIDChanging(int value);
        partial void OnDsptLangIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Lang {
            get {
                return _Lang;
            }
            set {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private string _Lang;
        partial void OnLangChanging(string value);
        partial void OnLangChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dspt {
            get {
                return _Dspt;
            }
            set {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GameCategoryID {
            get {
                return _GameCategoryID;
            }
            set {
                if (_GameCategoryID != value) {
                    OnGameCategoryIDChanging(value);
                    ReportPropertyChanging("GameCategoryID");
                    _GameCategoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameCategoryID");
                    OnGameCategoryIDChanged();
                }
            }
        }
        private int _GameCategoryID;
        partial void OnGameCategoryIDChanging(int value);
        partial void OnGameCategoryIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                if (_CreateDate != value) {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        #endregion
    
    }
    
    /// <summary>
    /// There are no comments for ViwShowAllGameName in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllGameName")]
    public partial class ViwShowAllGameName : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ViwShowAllGameName object.
        /// </summary>
        /// <param name="contentGameID">Initial value of the ContentGameID property.</param>
        /// <param name="priceClass">Initial value of the PriceClass property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="dsptLangID">Initial value of the DsptLangID property.</param>
        public static ViwShowAllGameName CreateViwShowAllGameName(int contentGameID, string priceClass, int contentID, global::System.DateTime createDate, bool isActive, string contentName, int dsptLangID) {
            ViwShowAllGameName viwShowAllGameName = new ViwShowAllGameName();
            viwShowAllGameName.ContentGameID = contentGameID;
            viwShowAllGameName.PriceClass = priceClass;
            viwShowAllGameName.ContentID = contentID;
            viwShowAllGameName.CreateDate = createDate;
            viwShowAllGameName.IsActive = isActive;
            viwShowAllGameName.ContentName = contentName;
            viwShowAllGameName.DsptLangID = dsptLangID;
            return viwShowAllGameName;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ContentGameID {
            get {
                return _ContentGameID;
            }
            set {
                if (_ContentGameID != value) {
                    OnContentGameIDChanging(value);
                    ReportPropertyChanging("ContentGameID");
                    _ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentGameID");
                    OnContentGameIDChanged();
                }
            }
        }
        private int _ContentGameID;
        partial void OnContentGameIDChanging(int value);
        partial void OnContentGameIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceClass {
            get {
                return _PriceClass;
            }
            set {
                if (_PriceClass != value) {
                    OnPriceClassChanging(value);
                    ReportPropertyChanging("PriceClass");
                    _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PriceClass");
                    OnPriceClassChanged();
                }
            }
        }
        private string _PriceClass;
        partial void OnPriceClassChanging(string value);
        partial void OnPriceClassChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ContentID {
            get {
                return _ContentID;
            }
            set {
                if (_ContentID != value) {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private int _ContentID;
        partial void OnContentIDChanging(int value);
        partial void OnContentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lang {
            get {
                return _Lang;
            }
            set {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private string _Lang;
        partial void OnLangChanging(string value);
        partial void OnLangChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                if (_CreateDate != value) {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
                if (_IsActive != value) {
                    OnIsActiveChanging(value);
                    ReportPropertyChanging("IsActive");
                    _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                    OnIsActiveChanged();
                }
            }
        }
        private bool _IsActive;
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentName {
            get {
                return _ContentName;
            }
            set {
                if (_ContentName != value) {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private string _ContentName;
        partial void OnContentNameChanging(string value);
        partial void OnContentNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DsptLangID {
            get {
                return _DsptLangID;
            }
            set {
                if (_DsptLangID != value) {
                    OnDsptLangIDChanging(value);
                    ReportPropertyChanging("DsptLangID");
                    _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DsptLangID");
                    OnDsptLangIDChanged();
                }
            }
        }
        private int _DsptLangID;
        partial void OnDsptLangIDChanging(int value);
        partial void OnDsptLangIDChanged();
        #endregion
    
    }
}
