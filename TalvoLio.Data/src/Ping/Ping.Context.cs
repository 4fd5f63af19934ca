/*
 * Defines two Entity Framework entity classes, CmsUser and Content, mapped to the PingModel
 * conceptual model through Edm attributes so an ObjectContext can load, track and save them. Each
 * scalar property keeps its value in a private backing field and surrounds every write with
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns which
 * columns changed before a save. The static Create methods fill in only the non-nullable
 * properties and leave the nullable ones null. Content also exposes navigation collections that
 * the RelationshipManager resolves by relationship and role name. Both classes are set up for
 * DataContract serialization with object references preserved.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping {

    #region Entities
    /// <summary>
    /// Entity keyed by ID. Username, Password and FullName reject null, while the Boolean flags,
    /// Remarks and MinDate may stay null. IsReference=true makes the DataContract serializer write
    /// each instance once and refer back to it afterwards, so an object reached twice in a graph is
    /// still one object after a round trip.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CmsUser")]
    public class CmsUser : EntityObject {
        /// <summary>
        /// Create a new CmsUser object.
        /// </summary>
        public static CmsUser CreateCmsUser(int id, global::System.DateTime createDate, string username, string password, string fullName, int featureAccess, bool isInternalUser) {
            // Only the seven non-nullable columns are assigned, each through its property setter
            // so change notifications fire; every nullable flag, Remarks and MinDate stay null. A
            // null username, password or fullName makes the matching setter throw, and no object
            // is returned. The password string is stored exactly as passed; nothing in this class
            // transforms it.
            CmsUser cmsUser = new CmsUser();
            cmsUser.ID = id;
            cmsUser.CreateDate = createDate;
            cmsUser.Username = username;
            cmsUser.Password = password;
            cmsUser.FullName = fullName;
            cmsUser.FeatureAccess = featureAccess;
            cmsUser.IsInternalUser = isInternalUser;
            return cmsUser;
        }
        /// <summary>
        /// Entity key column, marked by EntityKeyProperty=true. This is the only CmsUser setter
        /// that compares before notifying.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Skipping equal values means a repeat assignment raises no notifications; for
                // example, setting ID = 5 on a user whose ID is already 5 does nothing. The
                // tracker rejects reported changes to the key of an attached entity, so without
                // this check even that no-op assignment would fail.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue performs no check and returns
                    // the value unchanged.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it directly would skip the change
        /// notifications, so the tracker would not see the change; code in this class should assign
        /// through ID instead.
        /// </summary>
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                // Unlike ID, this setter raises both notifications on every assignment, including
                // one that repeats the current value.
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Username {
            get {
                return _Username;
            }
            set {
                ReportPropertyChanging("Username");
                // Passing false tells SetValidValue the column is non-nullable, so assigning null
                // throws a ConstraintException instead of storing null. An empty string passes the
                // check, because only null is tested.
                _Username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }
        private string _Username;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Password {
            get {
                return _Password;
            }
            set {
                ReportPropertyChanging("Password");
                // Same null check as Username. The value is included in DataContract serialization
                // like every other DataMember property, exactly as it was assigned.
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private string _Password;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FullName {
            get {
                return _FullName;
            }
            set {
                ReportPropertyChanging("FullName");
                // Required like Username and Password, so null throws here too, and CreateCmsUser
                // must receive a value for it.
                _FullName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FullName");
            }
        }
        private string _FullName;
    
        /// <summary>
        /// The IsAlw flags from here down to IsAlwUseGameServiceTool are all Nullable&lt;bool&gt;,
        /// so each has three states: true, false and null. Null is what CreateCmsUser leaves them
        /// as. Code reading a flag has to choose how null counts; for example, GetValueOrDefault()
        /// turns null into false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewUsr {
            get {
                return _IsAlwViewUsr;
            }
            set {
                ReportPropertyChanging("IsAlwViewUsr");
                // The Nullable overload of SetValidValue takes no nullability flag and returns the
                // value as is, null included.
                _IsAlwViewUsr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewUsr");
            }
        }
        private Nullable<bool> _IsAlwViewUsr;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewCtnt {
            get {
                return _IsAlwViewCtnt;
            }
            set {
                ReportPropertyChanging("IsAlwViewCtnt");
                _IsAlwViewCtnt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewCtnt");
            }
        }
        private Nullable<bool> _IsAlwViewCtnt;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewSales {
            get {
                return _IsAlwViewSales;
            }
            set {
                ReportPropertyChanging("IsAlwViewSales");
                _IsAlwViewSales = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewSales");
            }
        }
        private Nullable<bool> _IsAlwViewSales;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewCarr {
            get {
                return _IsAlwViewCarr;
            }
            set {
                ReportPropertyChanging("IsAlwViewCarr");
                _IsAlwViewCarr = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewCarr");
            }
        }
        private Nullable<bool> _IsAlwViewCarr;
    
        /// <summary>
        /// Set on its own like its neighbours; assigning one flag never changes another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewProj {
            get {
                return _IsAlwViewProj;
            }
            set {
                ReportPropertyChanging("IsAlwViewProj");
                _IsAlwViewProj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewProj");
            }
        }
        private Nullable<bool> _IsAlwViewProj;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewCp {
            get {
                return _IsAlwViewCp;
            }
            set {
                ReportPropertyChanging("IsAlwViewCp");
                _IsAlwViewCp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewCp");
            }
        }
        private Nullable<bool> _IsAlwViewCp;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewMemb {
            get {
                return _IsAlwViewMemb;
            }
            set {
                ReportPropertyChanging("IsAlwViewMemb");
                _IsAlwViewMemb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewMemb");
            }
        }
        private Nullable<bool> _IsAlwViewMemb;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewPortal {
            get {
                return _IsAlwViewPortal;
            }
            set {
                ReportPropertyChanging("IsAlwViewPortal");
                _IsAlwViewPortal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewPortal");
            }
        }
        private Nullable<bool> _IsAlwViewPortal;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewOper {
            get {
                return _IsAlwViewOper;
            }
            set {
                ReportPropertyChanging("IsAlwViewOper");
                _IsAlwViewOper = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewOper");
            }
        }
        private Nullable<bool> _IsAlwViewOper;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwViewAcct {
            get {
                return _IsAlwViewAcct;
            }
            set {
                ReportPropertyChanging("IsAlwViewAcct");
                _IsAlwViewAcct = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwViewAcct");
            }
        }
        private Nullable<bool> _IsAlwViewAcct;
    
        /// <summary>
        /// These flags follow the same setter pattern as the view flags above. Nothing in this
        /// class ties any flag to another flag, to FeatureAccess or to IsInternalUser.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwManageSubscriptions {
            get {
                return _IsAlwManageSubscriptions;
            }
            set {
                ReportPropertyChanging("IsAlwManageSubscriptions");
                _IsAlwManageSubscriptions = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwManageSubscriptions");
            }
        }
        private Nullable<bool> _IsAlwManageSubscriptions;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwUsePortalMonitor {
            get {
                return _IsAlwUsePortalMonitor;
            }
            set {
                ReportPropertyChanging("IsAlwUsePortalMonitor");
                _IsAlwUsePortalMonitor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwUsePortalMonitor");
            }
        }
        private Nullable<bool> _IsAlwUsePortalMonitor;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAlwUseGameServiceTool {
            get {
                return _IsAlwUseGameServiceTool;
            }
            set {
                ReportPropertyChanging("IsAlwUseGameServiceTool");
                _IsAlwUseGameServiceTool = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAlwUseGameServiceTool");
            }
        }
        private Nullable<bool> _IsAlwUseGameServiceTool;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                ReportPropertyChanging("Remarks");
                // Remarks is the one CmsUser string that accepts null: the true argument lets
                // SetValidValue store null without throwing.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
    
        /// <summary>
        /// A plain non-nullable int. Nothing in this class limits its range or relates it to the
        /// Boolean flags, and CreateCmsUser requires a value for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FeatureAccess {
            get {
                return _FeatureAccess;
            }
            set {
                ReportPropertyChanging("FeatureAccess");
                _FeatureAccess = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FeatureAccess");
            }
        }
        private int _FeatureAccess;
    
        /// <summary>
        /// Non-nullable, unlike the IsAlw flags, so it always holds true or false and has to be
        /// given to CreateCmsUser.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsInternalUser {
            get {
                return _IsInternalUser;
            }
            set {
                ReportPropertyChanging("IsInternalUser");
                _IsInternalUser = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsInternalUser");
            }
        }
        private bool _IsInternalUser;
    
        /// <summary>
        /// Optional date that CreateCmsUser leaves null. Nothing here compares it with CreateDate
        /// or with the current time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MinDate {
            get {
                return _MinDate;
            }
            set {
                ReportPropertyChanging("MinDate");
                _MinDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinDate");
            }
        }
        private Nullable<global::System.DateTime> _MinDate;
    }
    
    /// <summary>
    /// Entity keyed by ID, with twelve required scalar columns, four optional ones and seven
    /// EntityCollection navigation properties. ProviderID is held as a plain int; this class
    /// declares no navigation property that leads to a provider entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Content")]
    public class Content : EntityObject {
        /// <summary>
        /// Create a new Content object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastUpdated">Initial value of the LastUpdated property.</param>
        /// <param name="contentType">Initial value of the ContentType property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="offsetRate">Initial value of the OffsetRate property.</param>
        /// <param name="exclusive">Initial value of the Exclusive property.</param>
        /// <param name="rating">Initial value of the Rating property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static Content CreateContent(int id, global::System.DateTime createDate, global::System.DateTime lastUpdated, byte contentType, string contentName, int providerID, bool isActive, float baseRate, float offsetRate, bool exclusive, byte rating, byte migrateLevel) {
            // Assigns all twelve non-nullable properties through their setters. OtherSysID,
            // Remarks, ExpiryDate and OverrideMasterDistribution stay null, and the navigation
            // collections stay empty until related entities are added or loaded. A null
            // contentName throws in its setter, and no object is returned.
            Content content = new Content();
            content.ID = id;
            content.CreateDate = createDate;
            content.LastUpdated = lastUpdated;
            content.ContentType = contentType;
            content.ContentName = contentName;
            content.ProviderID = providerID;
            content.IsActive = isActive;
            content.BaseRate = baseRate;
            content.OffsetRate = offsetRate;
            content.Exclusive = exclusive;
            content.Rating = rating;
            content.MigrateLevel = migrateLevel;
            return content;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // Same equality guard as CmsUser.ID, so reassigning the current key raises no
                // notifications and does not trip the tracker's rule against changing the key of
                // an attached entity.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdated {
            get {
                return _LastUpdated;
            }
            set {
                // Only callers set this value; no setter in this class refreshes it when other
                // properties change.
                ReportPropertyChanging("LastUpdated");
                _LastUpdated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdated");
            }
        }
        private global::System.DateTime _LastUpdated;
    
        /// <summary>
        /// Stored as a byte, so values range from 0 to 255. Assigning an int needs an explicit
        /// cast, and an unchecked cast wraps; for example, (byte)300 becomes 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ContentType {
            get {
                return _ContentType;
            }
            set {
                ReportPropertyChanging("ContentType");
                _ContentType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentType");
            }
        }
        private byte _ContentType;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ContentName {
            get {
                return _ContentName;
            }
            set {
                ReportPropertyChanging("ContentName");
                // Required: false makes SetValidValue throw on null, while an empty name passes.
                _ContentName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContentName");
            }
        }
        private string _ContentName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProviderID {
            get {
                return _ProviderID;
            }
            set {
                ReportPropertyChanging("ProviderID");
                // Kept as a raw foreign-key-style number; no check here confirms that a matching
                // provider exists.
                _ProviderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
            }
        }
        private int _ProviderID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
                ReportPropertyChanging("IsActive");
                // Non-nullable, so every Content is either active or inactive; nothing in this
                // class switches it based on ExpiryDate.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public float BaseRate {
            get {
                return _BaseRate;
            }
            set {
                ReportPropertyChanging("BaseRate");
                // float holds about seven significant digits, so a decimal value such as 0.1 is
                // stored approximately, and equality tests between rates that look equal in
                // decimal can fail.
                _BaseRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseRate");
            }
        }
        private float _BaseRate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public float OffsetRate {
            get {
                return _OffsetRate;
            }
            set {
                ReportPropertyChanging("OffsetRate");
                // Same float type as BaseRate. No code here combines the two rates; each is stored
                // independently.
                _OffsetRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OffsetRate");
            }
        }
        private float _OffsetRate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Exclusive {
            get {
                return _Exclusive;
            }
            set {
                ReportPropertyChanging("Exclusive");
                // Required Boolean, so it must be passed to CreateContent and can never be null.
                _Exclusive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Exclusive");
            }
        }
        private bool _Exclusive;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte Rating {
            get {
                return _Rating;
            }
            set {
                ReportPropertyChanging("Rating");
                // Byte range 0 to 255, with the same wrap-around on unchecked casts as
                // ContentType.
                _Rating = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rating");
            }
        }
        private byte _Rating;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MigrateLevel {
            get {
                return _MigrateLevel;
            }
            set {
                ReportPropertyChanging("MigrateLevel");
                // Another 0 to 255 byte column; nothing in this class interprets or limits its
                // value.
                _MigrateLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MigrateLevel");
            }
        }
        private byte _MigrateLevel;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OtherSysID {
            get {
                return _OtherSysID;
            }
            set {
                ReportPropertyChanging("OtherSysID");
                // Optional int that CreateContent leaves null; callers have to check HasValue
                // before reading Value, or Value throws.
                _OtherSysID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OtherSysID");
            }
        }
        private Nullable<int> _OtherSysID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                ReportPropertyChanging("Remarks");
                // As with CmsUser.Remarks, true lets null through, unlike ContentName.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiryDate {
            get {
                return _ExpiryDate;
            }
            set {
                ReportPropertyChanging("ExpiryDate");
                // Optional date. Nothing in this class compares it with the current time or with
                // IsActive, so it has no effect unless other code checks it.
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpiryDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> OverrideMasterDistribution {
            get {
                return _OverrideMasterDistribution;
            }
            set {
                ReportPropertyChanging("OverrideMasterDistribution");
                // Three-state flag: true, false or null, with null left by CreateContent; readers
                // decide what null means.
                _OverrideMasterDistribution = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OverrideMasterDistribution");
            }
        }
        private Nullable<bool> _OverrideMasterDistribution;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember includes it in DataContract serialization, where IsReference=true handles
        /// objects that lead back to this same Content.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Content_ContentGame", "ContentGame")]
        [DataMemberAttribute()]
        public EntityCollection<ContentGame> ContentGames {
            get {
                // The relationship manager finds the collection by the model-qualified
                // relationship name and the target role name. Both strings must match the
                // PingModel mapping exactly, or the call fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGame>("PingModel.FK_Content_ContentGame", "ContentGame");
            }
            set {
                // A null assignment is ignored, so it never clears the collection. A non-null one
                // is handed to InitializeRelatedCollection, which lets a deserializer attach a
                // collection it has rebuilt.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGame>("PingModel.FK_Content_ContentGame", "ContentGame", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PreDownloadOrder_Content", "PreDownloadOrder")]
        [DataMemberAttribute()]
        public EntityCollection<PreDownloadOrder> PreDownloadOrders {
            get {
                // Same lookup as ContentGames, keyed on FK_PreDownloadOrder_Content; the setter
                // likewise ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_Content", "PreDownloadOrder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_Content", "PreDownloadOrder", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentTexts_Content", "ContentText")]
        [DataMemberAttribute()]
        public EntityCollection<ContentText> ContentTexts {
            get {
                // Whether this collection holds rows depends on how the owning context loads
                // related data; it can be empty until Load is called on it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentText>("PingModel.FK_ContentTexts_Content", "ContentText");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentText>("PingModel.FK_ContentTexts_Content", "ContentText", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentImages_Content", "ContentImage")]
        [DataMemberAttribute()]
        public EntityCollection<ContentImage> ContentImages {
            get {
                // Resolved through FK_ContentImages_Content. The relationship name and role string
                // here must change together with the model if the association is renamed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentImage>("PingModel.FK_ContentImages_Content", "ContentImage");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentImage>("PingModel.FK_ContentImages_Content", "ContentImage", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentFiles_Content", "ContentFile")]
        [DataMemberAttribute()]
        public EntityCollection<ContentFile> ContentFiles {
            get {
                // Follows FK_ContentFiles_Content, a relationship separate from the one behind
                // ContentFilesVersions.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentFile>("PingModel.FK_ContentFiles_Content", "ContentFile");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentFile>("PingModel.FK_ContentFiles_Content", "ContentFile", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentFilesVersions_Content", "ContentFilesVersion")]
        [DataMemberAttribute()]
        public EntityCollection<ContentFilesVersion> ContentFilesVersions {
            get {
                // A distinct relationship from ContentFiles, so adding an item here puts nothing
                // into ContentFiles, and the reverse holds as well.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentFilesVersion>("PingModel.FK_ContentFilesVersions_Content", "ContentFilesVersion");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentFilesVersion>("PingModel.FK_ContentFilesVersions_Content", "ContentFilesVersion", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Content_ContentRedirectToUrl", "ContentRedirectToUrl")]
        [DataMemberAttribute()]
        public EntityCollection<ContentRedirectToUrl> ContentRedirectToUrls {
            get {
                // The last navigation collection, using the same get-by-name and null-ignoring set
                // pattern as the six above it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentRedirectToUrl>("PingModel.FK_Content_ContentRedirectToUrl", "ContentRedirectToUrl");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentRedirectToUrl>("PingModel.FK_Content_ContentRedirectToUrl", "ContentRedirectToUrl", value);
                }
            }
        }
    }

    #endregion

    
}
