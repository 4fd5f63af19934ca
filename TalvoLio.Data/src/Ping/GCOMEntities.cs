/*
 * Defines Entity Framework entity classes for the PingModel conceptual model: change-log entries,
 * downloads, download-URL requests, description languages, exchange rates and game bundles. Each
 * class derives from EntityObject and keeps every mapped column in a private backing field. Writes
 * go through ReportPropertyChanging, StructuralObject.SetValidValue and ReportPropertyChanged, in
 * that order, so an ObjectContext's change tracker and other listeners can follow edits. Static
 * Create methods build an instance with the non-nullable columns filled through the same setters.
 * Relationships are not stored in fields; navigation properties ask the entity's
 * RelationshipManager for a reference or collection by relationship and role name. The
 * serialization attributes let these objects cross DataContract boundaries with shared references
 * preserved.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="DataChgLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DataChgLog : EntityObject
    {
        /// <summary>
        /// Create a new DataChgLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="logType">Initial value of the LogType property.</param>
        public static DataChgLog CreateDataChgLog(int id, int userID, global::System.DateTime createDate, byte logType)
        {
            // The factory fills exactly the columns marked IsNullable=false, leaving the nullable
            // Dspt and Remarks as null. Because it assigns through the public setters rather than
            // the fields, change notifications and validation run here too. All four DataChgLog
            // parameters are value types, so none of them can be rejected as null.
            DataChgLog dataChgLog = new DataChgLog();
            dataChgLog.ID = id;
            dataChgLog.UserID = userID;
            dataChgLog.CreateDate = createDate;
            dataChgLog.LogType = logType;
            // The instance is returned unattached; it only becomes tracked once it is added to or
            // attached to a context outside this class.
            return dataChgLog;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            // Getters return the backing field directly; nothing is loaded, computed or validated
            // on read.
            get
            {
                return this._ID;
            }
            set
            {
                // Only key setters compare before writing. Assigning the value already held, say 5
                // to 5, raises no notification at all, while 5 to 7 reports changing, stores 7,
                // then reports changed. The non-key setters below have no such guard.
                if (this._ID != value)
                {
                    // Changing is reported before the field is written and Changed after it, so a
                    // listener reading the property at the first call sees the old value and at
                    // the second sees the new one; swapping these calls would give it the wrong
                    // snapshot.
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value unchanged; the call keeps the
                    // same shape as the string overloads, which do check for null.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                // No equality check here: assigning the UserID it already has still raises both
                // the changing and the changed notification.
                this.ReportPropertyChanging("UserID");
                this._UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        /// <summary>
        /// Plain value-type field, so it can never be null; an entity built with the parameterless
        /// constructor holds 0 here.
        /// </summary>
        private int _UserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                // The DateTime is stored exactly as passed; SetValidValue performs no conversion
                // of its Kind or time zone.
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue when the object is created without the factory and the
        /// setter is never called.
        /// </summary>
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LogType
        {
            get
            {
                return this._LogType;
            }
            set
            {
                this.ReportPropertyChanging("LogType");
                // LogType is a byte, so only 0 through 255 fit; no meaning for particular values
                // is defined in this class.
                this._LogType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogType");
            }
        }
        private byte _LogType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dspt
        {
            get
            {
                return this._Dspt;
            }
            set
            {
                this.ReportPropertyChanging("Dspt");
                // The second argument true permits null, matching IsNullable=true on the
                // attribute, so Dspt can be cleared back to null.
                this._Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        /// <summary>
        /// Null by default, since the factory does not set it.
        /// </summary>
        private string _Dspt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                // Remarks accepts null for the same reason; null and empty strings are both stored
                // as given, without trimming.
                this._Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Download")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Download : EntityObject
    {
        /// <summary>
        /// Create a new Download object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="transactionID">Initial value of the TransactionID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="userIP">Initial value of the UserIP property.</param>
        public static Download CreateDownload(int id, int transactionID, global::System.DateTime createDate, string userIP)
        {
            // userIP is the only reference-type argument. Since the UserIP setter validates with
            // isNullable false, CreateDownload(1, 2, now, null) throws a ConstraintException from
            // inside the factory, and no object is returned.
            Download download = new Download();
            download.ID = id;
            download.TransactionID = transactionID;
            download.CreateDate = createDate;
            download.UserIP = userIP;
            return download;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Same key guard as in DataChgLog: an unchanged ID raises no notification.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TransactionID
        {
            get
            {
                return this._TransactionID;
            }
            set
            {
                // This TransactionID is a non-nullable int column held in its own field, apart
                // from the Transaction navigation property below; this setter writes only that
                // field.
                this.ReportPropertyChanging("TransactionID");
                this._TransactionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransactionID");
            }
        }
        private int _TransactionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                // Like every non-key setter, this reports both notifications even when the date is
                // unchanged.
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserIP
        {
            get
            {
                return this._UserIP;
            }
            set
            {
                this.ReportPropertyChanging("UserIP");
                // false means null is refused: SetValidValue throws a ConstraintException instead
                // of returning. ReportPropertyChanging has already run at that point, so a
                // rejected value still produces the changing notification but never the matching
                // changed one, and the field keeps its old value.
                this._UserIP = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserIP");
            }
        }
        /// <summary>
        /// Null only on an instance built without the factory and never assigned, because the
        /// setter refuses null.
        /// </summary>
        private string _UserIP;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Downloads_Transaction", "Transaction")]
        public Transaction Transaction
        {
            // There is no backing field: the getter fetches the EntityReference for relationship
            // PingModel.FK_Downloads_Transaction, target role Transaction, from the
            // RelationshipManager and returns its Value, which is null when no related Transaction
            // is loaded or attached.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Downloads_Transaction", "Transaction").Value;
            }
            // Assigning writes Value on that same reference, so assigning null removes the link.
            // The relationship and role strings must match the attribute above and the model
            // exactly, or the lookup fails at run time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Downloads_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transaction> TransactionReference
        {
            // Returns the EntityReference itself rather than the related entity, so callers can
            // reach members such as Load and IsLoaded to control when the Transaction is fetched.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Downloads_Transaction", "Transaction");
            }
            set
            {
                // A null value is ignored, so a serializer that writes an absent member cannot
                // erase the reference; a non-null reference is handed to
                // InitializeRelatedReference to join this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingModel.FK_Downloads_Transaction", "Transaction", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="DownloadUrlRequest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DownloadUrlRequest : EntityObject
    {
        /// <summary>
        /// Create a new DownloadUrlRequest object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="gameId">Initial value of the GameId property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="reqTime">Initial value of the ReqTime property.</param>
        public static DownloadUrlRequest CreateDownloadUrlRequest(int id, string gameId, string msisdn, global::System.DateTime reqTime)
        {
            // gameId and msisdn are non-nullable strings, so passing null for either makes its
            // setter throw; since Id and GameId are set first, a null gameId fails before Msisdn
            // is even touched.
            DownloadUrlRequest downloadUrlRequest = new DownloadUrlRequest();
            downloadUrlRequest.Id = id;
            downloadUrlRequest.GameId = gameId;
            downloadUrlRequest.Msisdn = msisdn;
            downloadUrlRequest.ReqTime = reqTime;
            return downloadUrlRequest;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Key guard: reassigning the same Id is a no-op with no notifications.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string GameId
        {
            get
            {
                return this._GameId;
            }
            set
            {
                this.ReportPropertyChanging("GameId");
                // GameId is stored as a string, not a number, and null is refused with a
                // ConstraintException.
                this._GameId = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GameId");
            }
        }
        private string _GameId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return this._Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                // Msisdn also refuses null; an empty string passes, as no length or format check
                // is made here.
                this._Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ReqTime
        {
            get
            {
                return this._ReqTime;
            }
            set
            {
                this.ReportPropertyChanging("ReqTime");
                // ReqTime is stored as given, with no check against the current time.
                this._ReqTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReqTime");
            }
        }
        private global::System.DateTime _ReqTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShortCode
        {
            get
            {
                return this._ShortCode;
            }
            set
            {
                this.ReportPropertyChanging("ShortCode");
                // ShortCode is optional: true lets null through, so it is null until assigned.
                this._ShortCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortCode");
            }
        }
        private string _ShortCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                this.ReportPropertyChanging("ReqId");
                // ReqId accepts null; nothing here checks it for uniqueness or format.
                this._ReqId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReqId");
            }
        }
        private string _ReqId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PreDownloadOrderId
        {
            get
            {
                return this._PreDownloadOrderId;
            }
            set
            {
                this.ReportPropertyChanging("PreDownloadOrderId");
                // For Nullable<int>, SetValidValue passes null through. PreDownloadOrderId has no
                // navigation property in this class, so it is only a column value and nothing here
                // loads a related row from it.
                this._PreDownloadOrderId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PreDownloadOrderId");
            }
        }
        private Nullable<int> _PreDownloadOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DnldLink
        {
            get
            {
                return this._DnldLink;
            }
            set
            {
                this.ReportPropertyChanging("DnldLink");
                // DnldLink is optional and stored verbatim, with no URL parsing or validation.
                this._DnldLink = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DnldLink");
            }
        }
        private string _DnldLink;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TransactionID
        {
            get
            {
                return this._TransactionID;
            }
            set
            {
                this.ReportPropertyChanging("TransactionID");
                // Unlike Download.TransactionID, this one is Nullable<int> and has no navigation
                // property in this class, so a request may carry no transaction id and nothing
                // here follows the id to a Transaction.
                this._TransactionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransactionID");
            }
        }
        private Nullable<int> _TransactionID;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="DsptLang")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DsptLang : EntityObject
    {
        /// <summary>
        /// Create a new DsptLang object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static DsptLang CreateDsptLang(int id)
        {
            // Only the key is required; Lang and Dspt are nullable and stay null until set.
            DsptLang dsptLang = new DsptLang();
            dsptLang.ID = id;
            return dsptLang;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Lang
        {
            get
            {
                return this._Lang;
            }
            set
            {
                this.ReportPropertyChanging("Lang");
                // Lang accepts null and is not checked against any list of language codes.
                this._Lang = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Lang");
            }
        }
        private string _Lang;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dspt
        {
            get
            {
                return this._Dspt;
            }
            set
            {
                this.ReportPropertyChanging("Dspt");
                // Same nullable string handling as Lang.
                this._Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        private string _Dspt;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DescLang_ContentGameControls", "ContentGameControls")]
        public EntityCollection<ContentGameControl> ContentGameControls
        {
            get
            {
                // The getter returns the live EntityCollection that the RelationshipManager keeps
                // for this entity; adding or removing items on it changes the relationship. This
                // association's role name is the plural ContentGameControls, and the string here
                // must stay identical to the one in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameControl>("PingModel.FK_DescLang_ContentGameControls", "ContentGameControls");
            }
            set
            {
                // A null collection is ignored; a non-null one is passed to
                // InitializeRelatedCollection to join this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameControl>("PingModel.FK_DescLang_ContentGameControls", "ContentGameControls", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DescLang_ContentGameCopyright", "ContentGameCopyright")]
        public EntityCollection<ContentGameCopyright> ContentGameCopyrights
        {
            get
            {
                // This relationship name starts with FK_DescLang while later ones start with
                // FK_DsptLang; each string must be copied exactly from the model, not made
                // consistent here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCopyright>("PingModel.FK_DescLang_ContentGameCopyright", "ContentGameCopyright");
            }
            set
            {
                // Null guard, as for every collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCopyright>("PingModel.FK_DescLang_ContentGameCopyright", "ContentGameCopyright", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameFeature", "ContentGameFeature")]
        public EntityCollection<ContentGameFeature> ContentGameFeatures
        {
            get
            {
                // Same pattern, over the ContentGameFeature association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameFeature>("PingModel.FK_DsptLang_ContentGameFeature", "ContentGameFeature");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameFeature>("PingModel.FK_DsptLang_ContentGameFeature", "ContentGameFeature", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameHtp", "ContentGameHtp")]
        public EntityCollection<ContentGameHtp> ContentGameHtps
        {
            get
            {
                // Collection for the ContentGameHtp role, looked up by its own FK_DsptLang
                // relationship name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameHtp>("PingModel.FK_DsptLang_ContentGameHtp", "ContentGameHtp");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameHtp>("PingModel.FK_DsptLang_ContentGameHtp", "ContentGameHtp", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameLongDspt", "ContentGameLongDspt")]
        public EntityCollection<ContentGameLongDspt> ContentGameLongDspts
        {
            get
            {
                // ContentGameLongDspt and ContentGameShortDspt below are separate associations
                // with separate collections; filling one does not fill the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameLongDspt>("PingModel.FK_DsptLang_ContentGameLongDspt", "ContentGameLongDspt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameLongDspt>("PingModel.FK_DsptLang_ContentGameLongDspt", "ContentGameLongDspt", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameName", "ContentGameName")]
        public EntityCollection<ContentGameName> ContentGameNames
        {
            get
            {
                // Collection for the ContentGameName role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameName>("PingModel.FK_DsptLang_ContentGameName", "ContentGameName");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameName>("PingModel.FK_DsptLang_ContentGameName", "ContentGameName", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameShortDspt", "ContentGameShortDspt")]
        public EntityCollection<ContentGameShortDspt> ContentGameShortDspts
        {
            get
            {
                // Collection for the ContentGameShortDspt role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameShortDspt>("PingModel.FK_DsptLang_ContentGameShortDspt", "ContentGameShortDspt");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameShortDspt>("PingModel.FK_DsptLang_ContentGameShortDspt", "ContentGameShortDspt", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameWap", "ContentGameWap")]
        public EntityCollection<ContentGameWap> ContentGameWaps
        {
            get
            {
                // Collection for the ContentGameWap role; like the others, it is created or
                // returned by the RelationshipManager rather than held in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameWap>("PingModel.FK_DsptLang_ContentGameWap", "ContentGameWap");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameWap>("PingModel.FK_DsptLang_ContentGameWap", "ContentGameWap", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ExchangeRate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExchangeRate : EntityObject
    {
        /// <summary>
        /// Create a new ExchangeRate object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="currency1">Initial value of the Currency1 property.</param>
        /// <param name="currency2">Initial value of the Currency2 property.</param>
        /// <param name="xchgRate">Initial value of the XchgRate property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        public static ExchangeRate CreateExchangeRate(int id, string currency1, string currency2, double xchgRate, global::System.DateTime lastUpdate)
        {
            // currency1 and currency2 are non-nullable strings, so null for either throws from its
            // setter; xchgRate and lastUpdate are value types and cannot be rejected as null.
            ExchangeRate exchangeRate = new ExchangeRate();
            exchangeRate.ID = id;
            exchangeRate.Currency1 = currency1;
            exchangeRate.Currency2 = currency2;
            exchangeRate.XchgRate = xchgRate;
            exchangeRate.LastUpdate = lastUpdate;
            return exchangeRate;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Key guard: reassigning the same ID raises no notifications.
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Currency1
        {
            get
            {
                return this._Currency1;
            }
            set
            {
                this.ReportPropertyChanging("Currency1");
                // Null is refused; no currency-code format or length is checked.
                this._Currency1 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Currency1");
            }
        }
        private string _Currency1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Currency2
        {
            get
            {
                return this._Currency2;
            }
            set
            {
                this.ReportPropertyChanging("Currency2");
                // Same null rule as Currency1; nothing prevents both currencies from holding the
                // same code.
                this._Currency2 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Currency2");
            }
        }
        private string _Currency2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double XchgRate
        {
            get
            {
                return this._XchgRate;
            }
            set
            {
                this.ReportPropertyChanging("XchgRate");
                // The rate is stored without any range check: 0, negative values and NaN all pass
                // through SetValidValue unchanged.
                this._XchgRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("XchgRate");
            }
        }
        private double _XchgRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdate");
                // LastUpdate changes only when assigned; setting XchgRate does not refresh it.
                this._LastUpdate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdate");
            }
        }
        private global::System.DateTime _LastUpdate;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameBundle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GameBundle : EntityObject
    {
        /// <summary>
        /// Create a new GameBundle object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="bundleName">Initial value of the BundleName property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        /// <param name="updatedDate">Initial value of the UpdatedDate property.</param>
        public static GameBundle CreateGameBundle(int id, string bundleName, global::System.DateTime createdDate, global::System.DateTime updatedDate)
        {
            // bundleName must not be null, or its setter throws. The two dates come from separate
            // arguments, and nothing here requires UpdatedDate to be on or after CreatedDate.
            GameBundle gameBundle = new GameBundle();
            gameBundle.ID = id;
            gameBundle.BundleName = bundleName;
            gameBundle.CreatedDate = createdDate;
            gameBundle.UpdatedDate = updatedDate;
            return gameBundle;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BundleName
        {
            get
            {
                return this._BundleName;
            }
            set
            {
                this.ReportPropertyChanging("BundleName");
                // Null is refused; an empty bundle name is accepted.
                this._BundleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BundleName");
            }
        }
        private string _BundleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                this._CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedDate
        {
            get
            {
                return this._UpdatedDate;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedDate");
                // UpdatedDate is never set automatically when other properties change; callers
                // must assign it themselves.
                this._UpdatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedDate");
            }
        }
        private global::System.DateTime _UpdatedDate;
    }
}
