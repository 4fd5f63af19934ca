namespace TalvoLio.Data.Ping
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetAllPortalRuntimeMsg")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetAllPortalRuntimeMsg : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetAllPortalRuntimeMsg object.
        /// </summary>
        /// <param name="portRtMsgID">Initial value of the PortRtMsgID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msgCode">Initial value of the MsgCode property.</param>
        /// <param name="dsptLangID">Initial value of the DsptLangID property.</param>
        public static ViwGetAllPortalRuntimeMsg CreateViwGetAllPortalRuntimeMsg(global::System.Int32 portRtMsgID, global::System.Int32 portalID, global::System.Byte msgCode, global::System.Int32 dsptLangID)
        {
            ViwGetAllPortalRuntimeMsg viwGetAllPortalRuntimeMsg = new ViwGetAllPortalRuntimeMsg();
            viwGetAllPortalRuntimeMsg.PortRtMsgID = portRtMsgID;
            viwGetAllPortalRuntimeMsg.PortalID = portalID;
            viwGetAllPortalRuntimeMsg.MsgCode = msgCode;
            viwGetAllPortalRuntimeMsg.DsptLangID = dsptLangID;
            return viwGetAllPortalRuntimeMsg;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortRtMsgID
        {
            get
            {
                return _PortRtMsgID;
            }
            set
            {
                if (_PortRtMsgID != value)
                {
                    OnPortRtMsgIDChanging(value);
                    ReportPropertyChanging("PortRtMsgID");
                    _PortRtMsgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortRtMsgID");
                    OnPortRtMsgIDChanged();
                }
            }
        }
        private global::System.Int32 _PortRtMsgID;
        partial void OnPortRtMsgIDChanging(global::System.Int32 value);
        partial void OnPortRtMsgIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                if (_PortalID != value)
                {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte MsgCode
        {
            get
            {
                return _MsgCode;
            }
            set
            {
                if (_MsgCode != value)
                {
                    OnMsgCodeChanging(value);
                    ReportPropertyChanging("MsgCode");
                    _MsgCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MsgCode");
                    OnMsgCodeChanged();
                }
            }
        }
        private global::System.Byte _MsgCode;
        partial void OnMsgCodeChanging(global::System.Byte value);
        partial void OnMsgCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                if (_DsptLangID != value)
                {
                    OnDsptLangIDChanging(value);
                    ReportPropertyChanging("DsptLangID");
                    _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DsptLangID");
                    OnDsptLangIDChanged();
                }
            }
        }
        private global::System.Int32 _DsptLangID;
        partial void OnDsptLangIDChanging(global::System.Int32 value);
        partial void OnDsptLangIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCatalogGameInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetCatalogGameInfo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetCatalogGameInfo object.
        /// </summary>
        /// <param name="catlgID">Initial value of the CatlgID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="pos">Initial value of the Pos property.</param>
        /// <param name="coName">Initial value of the CoName property.</param>
        /// <param name="isExcl">Initial value of the IsExcl property.</param>
        /// <param name="rating">Initial value of the Rating property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        public static ViwGetCatalogGameInfo CreateViwGetCatalogGameInfo(global::System.Int32 catlgID, global::System.Int32 contentID, global::System.Int16 pos, global::System.String coName, global::System.Boolean isExcl, global::System.Byte rating, global::System.String contentName)
        {
            ViwGetCatalogGameInfo viwGetCatalogGameInfo = new ViwGetCatalogGameInfo();
            viwGetCatalogGameInfo.CatlgID = catlgID;
            viwGetCatalogGameInfo.ContentID = contentID;
            viwGetCatalogGameInfo.Pos = pos;
            viwGetCatalogGameInfo.CoName = coName;
            viwGetCatalogGameInfo.IsExcl = isExcl;
            viwGetCatalogGameInfo.Rating = rating;
            viwGetCatalogGameInfo.ContentName = contentName;
            return viwGetCatalogGameInfo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 CatlgID
        {
            get
            {
                return _CatlgID;
            }
            set
            {
                if (_CatlgID != value)
                {
                    OnCatlgIDChanging(value);
                    ReportPropertyChanging("CatlgID");
                    _CatlgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CatlgID");
                    OnCatlgIDChanged();
                }
            }
        }
        private global::System.Int32 _CatlgID;
        partial void OnCatlgIDChanging(global::System.Int32 value);
        partial void OnCatlgIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                if (_Pos != value)
                {
                    OnPosChanging(value);
                    ReportPropertyChanging("Pos");
                    _Pos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Pos");
                    OnPosChanged();
                }
            }
        }
        private global::System.Int16 _Pos;
        partial void OnPosChanging(global::System.Int16 value);
        partial void OnPosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CoName
        {
            get
            {
                return _CoName;
            }
            set
            {
                if (_CoName != value)
                {
                    OnCoNameChanging(value);
                    ReportPropertyChanging("CoName");
                    _CoName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CoName");
                    OnCoNameChanged();
                }
            }
        }
        private global::System.String _CoName;
        partial void OnCoNameChanging(global::System.String value);
        partial void OnCoNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean IsExcl
        {
            get
            {
                return _IsExcl;
            }
            set
            {
                if (_IsExcl != value)
                {
                    OnIsExclChanging(value);
                    ReportPropertyChanging("IsExcl");
                    _IsExcl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsExcl");
                    OnIsExclChanged();
                }
            }
        }
        private global::System.Boolean _IsExcl;
        partial void OnIsExclChanging(global::System.Boolean value);
        partial void OnIsExclChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte Rating
        {
            get
            {
                return _Rating;
            }
            set
            {
                if (_Rating != value)
                {
                    OnRatingChanging(value);
                    ReportPropertyChanging("Rating");
                    _Rating = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Rating");
                    OnRatingChanged();
                }
            }
        }
        private global::System.Byte _Rating;
        partial void OnRatingChanging(global::System.Byte value);
        partial void OnRatingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCategoryLongDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetCategoryLongDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetCategoryLongDspt object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ViwGetCategoryLongDspt CreateViwGetCategoryLongDspt(global::System.Int32 id)
        {
            ViwGetCategoryLongDspt viwGetCategoryLongDspt = new ViwGetCategoryLongDspt();
            viwGetCategoryLongDspt.ID = id;
            return viwGetCategoryLongDspt;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCategoryShortDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetCategoryShortDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetCategoryShortDspt object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ViwGetCategoryShortDspt CreateViwGetCategoryShortDspt(global::System.Int32 id)
        {
            ViwGetCategoryShortDspt viwGetCategoryShortDspt = new ViwGetCategoryShortDspt();
            viwGetCategoryShortDspt.ID = id;
            return viwGetCategoryShortDspt;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCatgGamesByHset")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetCatgGamesByHset : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetCatgGamesByHset object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="listGrp">Initial value of the ListGrp property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="contentType">Initial value of the ContentType property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        public static ViwGetCatgGamesByHset CreateViwGetCatgGamesByHset(global::System.Int32 contentID, global::System.Int32 handsetID, global::System.Boolean isActive, global::System.String listGrp, global::System.Int32 portalID, global::System.Byte contentType, global::System.Int16 priority, global::System.Int32 gmeCatgID, global::System.Int32 providerID)
        {
            ViwGetCatgGamesByHset viwGetCatgGamesByHset = new ViwGetCatgGamesByHset();
            viwGetCatgGamesByHset.ContentID = contentID;
            viwGetCatgGamesByHset.HandsetID = handsetID;
            viwGetCatgGamesByHset.IsActive = isActive;
            viwGetCatgGamesByHset.ListGrp = listGrp;
            viwGetCatgGamesByHset.PortalID = portalID;
            viwGetCatgGamesByHset.ContentType = contentType;
            viwGetCatgGamesByHset.Priority = priority;
            viwGetCatgGamesByHset.GmeCatgID = gmeCatgID;
            viwGetCatgGamesByHset.ProviderID = providerID;
            return viwGetCatgGamesByHset;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 HandsetID
        {
            get
            {
                return _HandsetID;
            }
            set
            {
                if (_HandsetID != value)
                {
                    OnHandsetIDChanging(value);
                    ReportPropertyChanging("HandsetID");
                    _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HandsetID");
                    OnHandsetIDChanged();
                }
            }
        }
        private global::System.Int32 _HandsetID;
        partial void OnHandsetIDChanging(global::System.Int32 value);
        partial void OnHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    OnIsActiveChanging(value);
                    ReportPropertyChanging("IsActive");
                    _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                    OnIsActiveChanged();
                }
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ListGrp
        {
            get
            {
                return _ListGrp;
            }
            set
            {
                if (_ListGrp != value)
                {
                    OnListGrpChanging(value);
                    ReportPropertyChanging("ListGrp");
                    _ListGrp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ListGrp");
                    OnListGrpChanged();
                }
            }
        }
        private global::System.String _ListGrp;
        partial void OnListGrpChanging(global::System.String value);
        partial void OnListGrpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                if (_PortalID != value)
                {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                if (_ContentType != value)
                {
                    OnContentTypeChanging(value);
                    ReportPropertyChanging("ContentType");
                    _ContentType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentType");
                    OnContentTypeChanged();
                }
            }
        }
        private global::System.Byte _ContentType;
        partial void OnContentTypeChanging(global::System.Byte value);
        partial void OnContentTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                if (_Priority != value)
                {
                    OnPriorityChanging(value);
                    ReportPropertyChanging("Priority");
                    _Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Priority");
                    OnPriorityChanged();
                }
            }
        }
        private global::System.Int16 _Priority;
        partial void OnPriorityChanging(global::System.Int16 value);
        partial void OnPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                if (_GmeCatgID != value)
                {
                    OnGmeCatgIDChanging(value);
                    ReportPropertyChanging("GmeCatgID");
                    _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GmeCatgID");
                    OnGmeCatgIDChanged();
                }
            }
        }
        private global::System.Int32 _GmeCatgID;
        partial void OnGmeCatgIDChanging(global::System.Int32 value);
        partial void OnGmeCatgIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                if (_ProviderID != value)
                {
                    OnProviderIDChanging(value);
                    ReportPropertyChanging("ProviderID");
                    _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
        private global::System.Int32 _ProviderID;
        partial void OnProviderIDChanging(global::System.Int32 value);
        partial void OnProviderIDChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetChnRptReportList")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetChnRptReportList : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetChnRptReportList object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="custName">Initial value of the CustName property.</param>
        public static ViwGetChnRptReportList CreateViwGetChnRptReportList(global::System.Int32 id, global::System.DateTime createDate, global::System.String custName)
        {
            ViwGetChnRptReportList viwGetChnRptReportList = new ViwGetChnRptReportList();
            viwGetChnRptReportList.ID = id;
            viwGetChnRptReportList.CreateDate = createDate;
            viwGetChnRptReportList.CustName = custName;
            return viwGetChnRptReportList;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CustName
        {
            get
            {
                return _CustName;
            }
            set
            {
                if (_CustName != value)
                {
                    OnCustNameChanging(value);
                    ReportPropertyChanging("CustName");
                    _CustName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustName");
                    OnCustNameChanged();
                }
            }
        }
        private global::System.String _CustName;
        partial void OnCustNameChanging(global::System.String value);
        partial void OnCustNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                OnCustomerIDChanging(value);
                ReportPropertyChanging("CustomerID");
                _CustomerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
                OnCustomerIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CustomerID;
        partial void OnCustomerIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCustomerIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> NumOfCPRpt
        {
            get
            {
                return _NumOfCPRpt;
            }
            set
            {
                OnNumOfCPRptChanging(value);
                ReportPropertyChanging("NumOfCPRpt");
                _NumOfCPRpt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumOfCPRpt");
                OnNumOfCPRptChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NumOfCPRpt;
        partial void OnNumOfCPRptChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNumOfCPRptChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetContentCopyrightDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwGetContentCopyrightDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwGetContentCopyrightDspt object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="contentGameID">Initial value of the ContentGameID property.</param>
        /// <param name="dsptID">Initial value of the DsptID property.</param>
        public static ViwGetContentCopyrightDspt CreateViwGetContentCopyrightDspt(global::System.Int32 contentID, global::System.Int32 contentGameID, global::System.Int32 dsptID)
        {
            ViwGetContentCopyrightDspt viwGetContentCopyrightDspt = new ViwGetContentCopyrightDspt();
            viwGetContentCopyrightDspt.ContentID = contentID;
            viwGetContentCopyrightDspt.ContentGameID = contentGameID;
            viwGetContentCopyrightDspt.DsptID = dsptID;
            return viwGetContentCopyrightDspt;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentGameID
        {
            get
            {
                return _ContentGameID;
            }
            set
            {
                if (_ContentGameID != value)
                {
                    OnContentGameIDChanging(value);
                    ReportPropertyChanging("ContentGameID");
                    _ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentGameID");
                    OnContentGameIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentGameID;
        partial void OnContentGameIDChanging(global::System.Int32 value);
        partial void OnContentGameIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DsptID
        {
            get
            {
                return _DsptID;
            }
            set
            {
                if (_DsptID != value)
                {
                    OnDsptIDChanging(value);
                    ReportPropertyChanging("DsptID");
                    _DsptID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DsptID");
                    OnDsptIDChanged();
                }
            }
        }
        private global::System.Int32 _DsptID;
        partial void OnDsptIDChanging(global::System.Int32 value);
        partial void OnDsptIDChanged();

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="viwGetContentGameCategoryLongDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class viwGetContentGameCategoryLongDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new viwGetContentGameCategoryLongDspt object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="cntGmeID">Initial value of the CntGmeID property.</param>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        public static viwGetContentGameCategoryLongDspt CreateviwGetContentGameCategoryLongDspt(global::System.Int32 contentID, global::System.Int32 cntGmeID, global::System.Int32 gmeCatgID)
        {
            viwGetContentGameCategoryLongDspt viwGetContentGameCategoryLongDspt = new viwGetContentGameCategoryLongDspt();
            viwGetContentGameCategoryLongDspt.ContentID = contentID;
            viwGetContentGameCategoryLongDspt.CntGmeID = cntGmeID;
            viwGetContentGameCategoryLongDspt.GmeCatgID = gmeCatgID;
            return viwGetContentGameCategoryLongDspt;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                if (_CntGmeID != value)
                {
                    OnCntGmeIDChanging(value);
                    ReportPropertyChanging("CntGmeID");
                    _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CntGmeID");
                    OnCntGmeIDChanged();
                }
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                if (_GmeCatgID != value)
                {
                    OnGmeCatgIDChanging(value);
                    ReportPropertyChanging("GmeCatgID");
                    _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GmeCatgID");
                    OnGmeCatgIDChanged();
                }
            }
        }
        private global::System.Int32 _GmeCatgID;
        partial void OnGmeCatgIDChanging(global::System.Int32 value);
        partial void OnGmeCatgIDChanged();

        #endregion
    }

    #endregion
    
}
