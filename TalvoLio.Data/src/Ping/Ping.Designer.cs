namespace TalvoLio.Data.Ping
{
    #region Entités
    
    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameCntGameLang")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameCntGameLang : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameCntGameLang
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="cntGmeLangID">Valeur initiale de la propriété CntGmeLangID.</param>
        public static ContentGameCntGameLang CreateContentGameCntGameLang(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 cntGmeLangID)
        {
            ContentGameCntGameLang contentGameCntGameLang = new ContentGameCntGameLang();
            contentGameCntGameLang.ID = id;
            contentGameCntGameLang.CntGmeID = cntGmeID;
            contentGameCntGameLang.CntGmeLangID = cntGmeLangID;
            return contentGameCntGameLang;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeLangID
        {
            get
            {
                return _CntGmeLangID;
            }
            set
            {
                OnCntGmeLangIDChanging(value);
                ReportPropertyChanging("CntGmeLangID");
                _CntGmeLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeLangID");
                OnCntGmeLangIDChanged();
            }
        }
        private global::System.Int32 _CntGmeLangID;
        partial void OnCntGmeLangIDChanging(global::System.Int32 value);
        partial void OnCntGmeLangIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCntGameLangs_ContentGame", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameLanguage")]
        public ContentGameLanguage ContentGameLanguage
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameLanguage>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameLanguage").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameLanguage>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameLanguage").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGameLanguage> ContentGameLanguageReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameLanguage>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameLanguage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGameLanguage>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameLanguage", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameControl")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameControl : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameControl
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="dsptLangID">Valeur initiale de la propriété DsptLangID.</param>
        public static ContentGameControl CreateContentGameControl(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 dsptLangID)
        {
            ContentGameControl contentGameControl = new ContentGameControl();
            contentGameControl.ID = id;
            contentGameControl.CntGmeID = cntGmeID;
            contentGameControl.DsptLangID = dsptLangID;
            return contentGameControl;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                OnDsptLangIDChanging(value);
                ReportPropertyChanging("DsptLangID");
                _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
                OnDsptLangIDChanged();
            }
        }
        private global::System.Int32 _DsptLangID;
        partial void OnDsptLangIDChanging(global::System.Int32 value);
        partial void OnDsptLangIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameControls", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameControls", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameControls", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameControls", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameControls", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DescLang_ContentGameControls", "DsptLang")]
        public DsptLang DsptLang
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameControls", "DsptLang").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameControls", "DsptLang").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DsptLang> DsptLangReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameControls", "DsptLang");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameControls", "DsptLang", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameCopyright")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameCopyright : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameCopyright
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="dsptLangID">Valeur initiale de la propriété DsptLangID.</param>
        public static ContentGameCopyright CreateContentGameCopyright(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 dsptLangID)
        {
            ContentGameCopyright contentGameCopyright = new ContentGameCopyright();
            contentGameCopyright.ID = id;
            contentGameCopyright.CntGmeID = cntGmeID;
            contentGameCopyright.DsptLangID = dsptLangID;
            return contentGameCopyright;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                OnDsptLangIDChanging(value);
                ReportPropertyChanging("DsptLangID");
                _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
                OnDsptLangIDChanged();
            }
        }
        private global::System.Int32 _DsptLangID;
        partial void OnDsptLangIDChanging(global::System.Int32 value);
        partial void OnDsptLangIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameCopyright", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DescLang_ContentGameCopyright", "DsptLang")]
        public DsptLang DsptLang
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameCopyright", "DsptLang").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameCopyright", "DsptLang").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DsptLang> DsptLangReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameCopyright", "DsptLang");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DescLang_ContentGameCopyright", "DsptLang", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameCustomer")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameCustomer : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameCustomer
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="customerID">Valeur initiale de la propriété CustomerID.</param>
        public static ContentGameCustomer CreateContentGameCustomer(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 customerID)
        {
            ContentGameCustomer contentGameCustomer = new ContentGameCustomer();
            contentGameCustomer.ID = id;
            contentGameCustomer.CntGmeID = cntGmeID;
            contentGameCustomer.CustomerID = customerID;
            return contentGameCustomer;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CustomerID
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
        private global::System.Int32 _CustomerID;
        partial void OnCustomerIDChanging(global::System.Int32 value);
        partial void OnCustomerIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCustomers_ContentGame", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCustomers_Customer", "Customer")]
        public Customer Customer
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PingModel.FK_ContentGameCustomers_Customer", "Customer").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PingModel.FK_ContentGameCustomers_Customer", "Customer").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PingModel.FK_ContentGameCustomers_Customer", "Customer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PingModel.FK_ContentGameCustomers_Customer", "Customer", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameDistributionRight")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameDistributionRight : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameDistributionRight
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="portalID">Valeur initiale de la propriété PortalID.</param>
        public static ContentGameDistributionRight CreateContentGameDistributionRight(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 portalID)
        {
            ContentGameDistributionRight contentGameDistributionRight = new ContentGameDistributionRight();
            contentGameDistributionRight.ID = id;
            contentGameDistributionRight.CntGmeID = cntGmeID;
            contentGameDistributionRight.PortalID = portalID;
            return contentGameDistributionRight;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                OnPortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                OnPortalIDChanged();
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameDistributionRights_ContentGame", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameDistributionRights_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ContentGameDistributionRights_Portal", "Portal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ContentGameDistributionRights_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Portal> PortalReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ContentGameDistributionRights_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_ContentGameDistributionRights_Portal", "Portal", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Il n'y a aucune documentation disponible pour ce type.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameFeature")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ContentGameFeature : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Méthodes d'usine
        
        /// <summary>
        /// Créer un objet ContentGameFeature
        /// </summary>
        /// <param name="id">Valeur initiale de la propriété ID.</param>
        /// <param name="cntGmeID">Valeur initiale de la propriété CntGmeID.</param>
        /// <param name="dsptLangID">Valeur initiale de la propriété DsptLangID.</param>
        public static ContentGameFeature CreateContentGameFeature(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 dsptLangID)
        {
            ContentGameFeature contentGameFeature = new ContentGameFeature();
            contentGameFeature.ID = id;
            contentGameFeature.CntGmeID = cntGmeID;
            contentGameFeature.DsptLangID = dsptLangID;
            return contentGameFeature;
        }
        #endregion
        #region Propriétés primitives
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                OnDsptLangIDChanging(value);
                ReportPropertyChanging("DsptLangID");
                _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
                OnDsptLangIDChanged();
            }
        }
        private global::System.Int32 _DsptLangID;
        partial void OnDsptLangIDChanging(global::System.Int32 value);
        partial void OnDsptLangIDChanged();
        #endregion
        #region Propriétés de navigations
        
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameFeature", "ContentGame")]
        public ContentGame ContentGame
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGame").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGame");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGame", value);
                }
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameFeature", "DsptLang")]
        public DsptLang DsptLang
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameFeature", "DsptLang").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameFeature", "DsptLang").Value = value;
            }
        }
        /// <summary>
        /// Il n'y a aucune documentation disponible pour cette propriété.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DsptLang> DsptLangReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameFeature", "DsptLang");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameFeature", "DsptLang", value);
                }
            }
        }
        #endregion
    }
    
    #endregion

}
