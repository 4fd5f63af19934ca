#pragma warning disable 1591

namespace TalvoLio.Data.PingArchive {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="Transaction")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Transaction : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Transaction object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static Transaction CreateTransaction(global::System.Int32 id, global::System.Byte type) {
            return new Transaction() {
                ID = id,
                Type = type,
            };
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        private global::System.Byte _Type;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte Type {
            get {
                return this._Type;
            }
            set {
                this.OnTypeChanging(value);
                this.ReportPropertyChanging("Type");
                this._Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
                this.OnTypeChanged();
            }
        }
        partial void OnTypeChanging(global::System.Byte value);
        partial void OnTypeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_Downloads_Transaction", "Downloads")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PingArchive.Download> Downloads {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PingArchive.Download>("PingArchiveModel.FK_Downloads_Transaction", "Downloads");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PingArchive.Download>("PingArchiveModel.FK_Downloads_Transaction", "Downloads", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_InstallNotify_Transaction", "InstallNotify")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PingArchive.InstallNotify> InstallNotifies {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PingArchive.InstallNotify>("PingArchiveModel.FK_InstallNotify_Transaction", "InstallNotify");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PingArchive.InstallNotify>("PingArchiveModel.FK_InstallNotify_Transaction", "InstallNotify", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_PreDownloadOrder_Transaction", "PreDownloadOrder")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PingArchive.PreDownloadOrder> PreDownloadOrders {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PingArchive.PreDownloadOrder>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "PreDownloadOrder");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PingArchive.PreDownloadOrder>("PingArchiveModel.FK_PreDownloadOrder_Transaction", "PreDownloadOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_Sms_Transaction", "Sms")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PingArchive.Sm> Sms {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PingArchive.Sm>("PingArchiveModel.FK_Sms_Transaction", "Sms");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PingArchive.Sm>("PingArchiveModel.FK_Sms_Transaction", "Sms", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingArchiveModel", "FK_SubsriberTransaction_Transaction", "SubscriberTransaction")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PingArchive.SubscriberTransaction> SubscriberTransactions {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<PingArchive.SubscriberTransaction>("PingArchiveModel.FK_SubsriberTransaction_Transaction", "SubscriberTransaction");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<PingArchive.SubscriberTransaction>("PingArchiveModel.FK_SubsriberTransaction_Transaction", "SubscriberTransaction", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="Visit")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Visit : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Visit object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="landPage">Initial value of the LandPage property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        public static Visit CreateVisit(global::System.Int32 id, global::System.DateTime createDate, global::System.String landPage, global::System.Int32 portalID) {
            return new Visit() {
                ID = id,
                CreateDate = createDate,
                LandPage = landPage,
                PortalID = portalID,
            };
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                this.OnCreateDateChanging(value);
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
                this.OnCreateDateChanged();
            }
        }
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        private global::System.String _LandPage;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LandPage {
            get {
                return this._LandPage;
            }
            set {
                this.OnLandPageChanging(value);
                this.ReportPropertyChanging("LandPage");
                this._LandPage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LandPage");
                this.OnLandPageChanged();
            }
        }
        partial void OnLandPageChanging(global::System.String value);
        partial void OnLandPageChanged();
        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID {
            get {
                return this._PortalID;
            }
            set {
                this.OnPortalIDChanging(value);
                this.ReportPropertyChanging("PortalID");
                this._PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
                this.OnPortalIDChanged();
            }
        }
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        private global::System.String _Msisdn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                this.OnMsisdnChanging(value);
                this.ReportPropertyChanging("Msisdn");
                this._Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
                this.OnMsisdnChanged();
            }
        }
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
        private global::System.Nullable<global::System.Int32> _HandsetID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HandsetID {
            get {
                return this._HandsetID;
            }
            set {
                this.OnHandsetIDChanging(value);
                this.ReportPropertyChanging("HandsetID");
                this._HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HandsetID");
                this.OnHandsetIDChanged();
            }
        }
        partial void OnHandsetIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnHandsetIDChanged();
        private global::System.Nullable<global::System.Int32> _UserAgentID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UserAgentID {
            get {
                return this._UserAgentID;
            }
            set {
                this.OnUserAgentIDChanging(value);
                this.ReportPropertyChanging("UserAgentID");
                this._UserAgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserAgentID");
                this.OnUserAgentIDChanged();
            }
        }
        partial void OnUserAgentIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUserAgentIDChanged();
        private global::System.String _UserIP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserIP {
            get {
                return this._UserIP;
            }
            set {
                this.OnUserIPChanging(value);
                this.ReportPropertyChanging("UserIP");
                this._UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserIP");
                this.OnUserIPChanged();
            }
        }
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
        private global::System.String _ExtraValues;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExtraValues {
            get {
                return this._ExtraValues;
            }
            set {
                this.OnExtraValuesChanging(value);
                this.ReportPropertyChanging("ExtraValues");
                this._ExtraValues = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraValues");
                this.OnExtraValuesChanged();
            }
        }
        partial void OnExtraValuesChanging(global::System.String value);
        partial void OnExtraValuesChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingArchiveModel", Name="VisitBackUp")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class VisitBackUp : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new VisitBackUp object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="landPage">Initial value of the LandPage property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        public static VisitBackUp CreateVisitBackUp(global::System.Int32 id, global::System.DateTime createDate, global::System.String landPage, global::System.Int32 portalID) {
            return new VisitBackUp() {
                ID = id,
                CreateDate = createDate,
                LandPage = landPage,
                PortalID = portalID,
            };
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                if (this._CreateDate != value) {
                    this.OnCreateDateChanging(value);
                    this.ReportPropertyChanging("CreateDate");
                    this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        private global::System.String _LandPage;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LandPage {
            get {
                return this._LandPage;
            }
            set {
                if (this._LandPage != value) {
                    this.OnLandPageChanging(value);
                    this.ReportPropertyChanging("LandPage");
                    this._LandPage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LandPage");
                    this.OnLandPageChanged();
                }
            }
        }
        partial void OnLandPageChanging(global::System.String value);
        partial void OnLandPageChanged();
        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID {
            get {
                return this._PortalID;
            }
            set {
                if (this._PortalID != value) {
                    this.OnPortalIDChanging(value);
                    this.ReportPropertyChanging("PortalID");
                    this._PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                    this.OnPortalIDChanged();
                }
            }
        }
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        private global::System.String _Msisdn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                this.OnMsisdnChanging(value);
                this.ReportPropertyChanging("Msisdn");
                this._Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
                this.OnMsisdnChanged();
            }
        }
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
        private global::System.Nullable<global::System.Int32> _HandsetID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HandsetID {
            get {
                return this._HandsetID;
            }
            set {
                this.OnHandsetIDChanging(value);
                this.ReportPropertyChanging("HandsetID");
                this._HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HandsetID");
                this.OnHandsetIDChanged();
            }
        }
        partial void OnHandsetIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnHandsetIDChanged();
        private global::System.Nullable<global::System.Int32> _UserAgentID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UserAgentID {
            get {
                return this._UserAgentID;
            }
            set {
                this.OnUserAgentIDChanging(value);
                this.ReportPropertyChanging("UserAgentID");
                this._UserAgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserAgentID");
                this.OnUserAgentIDChanged();
            }
        }
        partial void OnUserAgentIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnUserAgentIDChanged();
        private global::System.String _UserIP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserIP {
            get {
                return this._UserIP;
            }
            set {
                this.OnUserIPChanging(value);
                this.ReportPropertyChanging("UserIP");
                this._UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserIP");
                this.OnUserIPChanged();
            }
        }
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
        private global::System.String _ExtraValues;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExtraValues {
            get {
                return this._ExtraValues;
            }
            set {
                this.OnExtraValuesChanging(value);
                this.ReportPropertyChanging("ExtraValues");
                this._ExtraValues = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraValues");
                this.OnExtraValuesChanged();
            }
        }
        partial void OnExtraValuesChanging(global::System.String value);
        partial void OnExtraValuesChanged();
    }
    #endregion
    
}
#pragma warning restore 1591
