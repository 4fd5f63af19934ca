#pragma warning disable 1591

using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameCategoryImage")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class GameCategoryImage : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GameCategoryImage object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="gameCategoryId">Initial value of GameCategoryId.</param>
        /// <param name="languageCode">Initial value of LanguageCode.</param>
        /// <param name="portalID">Initial value of PortalID.</param>
        /// <param name="height">Initial value of Height.</param>
        /// <param name="width">Initial value of Width.</param>
        /// <param name="createdDate">Initial value of CreatedDate.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="lastUpdatedDate">Initial value of LastUpdatedDate.</param>
        /// <param name="lastUpdatedBy">Initial value of LastUpdatedBy.</param>
        public static GameCategoryImage CreateGameCategoryImage(int id, int gameCategoryId, global::System.String languageCode, int portalID, int height, int width, global::System.DateTime createdDate, global::System.String createdBy, global::System.DateTime lastUpdatedDate, global::System.String lastUpdatedBy)
        {
            GameCategoryImage gameCategoryImage = new GameCategoryImage();
            gameCategoryImage.Id = id;
            gameCategoryImage.GameCategoryId = gameCategoryId;
            gameCategoryImage.LanguageCode = languageCode;
            gameCategoryImage.PortalID = portalID;
            gameCategoryImage.Height = height;
            gameCategoryImage.Width = width;
            gameCategoryImage.CreatedDate = createdDate;
            gameCategoryImage.CreatedBy = createdBy;
            gameCategoryImage.LastUpdatedDate = lastUpdatedDate;
            gameCategoryImage.LastUpdatedBy = lastUpdatedBy;
            return gameCategoryImage;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GameCategoryId
        {
            get
            {
                return _GameCategoryId;
            }
            set
            {
                ReportPropertyChanging("GameCategoryId");
                _GameCategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameCategoryId");
            }
        }
        private int _GameCategoryId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                ReportPropertyChanging("LanguageCode");
                _LanguageCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LanguageCode");
            }
        }
        private global::System.String _LanguageCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] ImageData
        {
            get
            {
                return StructuralObject.GetValidValue(_ImageData);
            }
            set
            {
                ReportPropertyChanging("ImageData");
                _ImageData = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageData");
            }
        }
        private global::System.Byte[] _ImageData;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Encoding
        {
            get
            {
                return _Encoding;
            }
            set
            {
                ReportPropertyChanging("Encoding");
                _Encoding = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Encoding");
            }
        }
        private global::System.String _Encoding;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                ReportPropertyChanging("Height");
                _Height = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Height");
            }
        }
        private int _Height;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                ReportPropertyChanging("Width");
                _Width = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Width");
            }
        }
        private int _Width;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastUpdatedBy
        {
            get
            {
                return _LastUpdatedBy;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedBy");
                _LastUpdatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastUpdatedBy");
            }
        }
        private global::System.String _LastUpdatedBy;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryImages_Category", "ContentGameCategory")]
        public ContentGameCategory ContentGameCategory
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameCategory>("PingModel.FK_GameCategoryImages_Category", "ContentGameCategory").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameCategory>("PingModel.FK_GameCategoryImages_Category", "ContentGameCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGameCategory> ContentGameCategoryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGameCategory>("PingModel.FK_GameCategoryImages_Category", "ContentGameCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGameCategory>("PingModel.FK_GameCategoryImages_Category", "ContentGameCategory", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryImages_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_GameCategoryImages_Portal", "Portal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_GameCategoryImages_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Portal> PortalReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_GameCategoryImages_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_GameCategoryImages_Portal", "Portal", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryImages_Category1", "GameCategory")]
        public GameCategory GameCategory
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryImages_Category1", "GameCategory").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryImages_Category1", "GameCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<GameCategory> GameCategoryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryImages_Category1", "GameCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GameCategory>("PingModel.FK_GameCategoryImages_Category1", "GameCategory", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameCategoryLongDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class GameCategoryLongDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GameCategoryLongDspt object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="gmeCatgID">Initial value of GmeCatgID.</param>
        /// <param name="dsptLangID">Initial value of DsptLangID.</param>
        public static GameCategoryLongDspt CreateGameCategoryLongDspt(int id, int gmeCatgID, int dsptLangID)
        {
            GameCategoryLongDspt gameCategoryLongDspt = new GameCategoryLongDspt();
            gameCategoryLongDspt.ID = id;
            gameCategoryLongDspt.GmeCatgID = gmeCatgID;
            gameCategoryLongDspt.DsptLangID = dsptLangID;
            return gameCategoryLongDspt;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                ReportPropertyChanging("GmeCatgID");
                _GmeCatgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GmeCatgID");
            }
        }
        private int _GmeCatgID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                ReportPropertyChanging("DsptLangID");
                _DsptLangID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
            }
        }
        private int _DsptLangID;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameCategoryShortDspt")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class GameCategoryShortDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GameCategoryShortDspt object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="gmeCatgID">Initial value of GmeCatgID.</param>
        /// <param name="dsptLangID">Initial value of DsptLangID.</param>
        public static GameCategoryShortDspt CreateGameCategoryShortDspt(int id, int gmeCatgID, int dsptLangID)
        {
            GameCategoryShortDspt gameCategoryShortDspt = new GameCategoryShortDspt();
            gameCategoryShortDspt.ID = id;
            gameCategoryShortDspt.GmeCatgID = gmeCatgID;
            gameCategoryShortDspt.DsptLangID = dsptLangID;
            return gameCategoryShortDspt;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                ReportPropertyChanging("GmeCatgID");
                _GmeCatgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GmeCatgID");
            }
        }
        private int _GmeCatgID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                ReportPropertyChanging("DsptLangID");
                _DsptLangID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DsptLangID");
            }
        }
        private int _DsptLangID;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameCategoryText")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class GameCategoryText : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GameCategoryText object.
        /// </summary>
        /// <param name="gameCategoryId">Initial value of GameCategoryId.</param>
        /// <param name="key">Initial value of Key.</param>
        /// <param name="languageCode">Initial value of LanguageCode.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="createdDate">Initial value of CreatedDate.</param>
        /// <param name="lastUpdatedBy">Initial value of LastUpdatedBy.</param>
        /// <param name="lastUpdatedDate">Initial value of LastUpdatedDate.</param>
        public static GameCategoryText CreateGameCategoryText(int gameCategoryId, global::System.String key, global::System.String languageCode, global::System.String createdBy, global::System.DateTime createdDate, global::System.String lastUpdatedBy, global::System.DateTime lastUpdatedDate)
        {
            GameCategoryText gameCategoryText = new GameCategoryText();
            gameCategoryText.GameCategoryId = gameCategoryId;
            gameCategoryText.Key = key;
            gameCategoryText.LanguageCode = languageCode;
            gameCategoryText.CreatedBy = createdBy;
            gameCategoryText.CreatedDate = createdDate;
            gameCategoryText.LastUpdatedBy = lastUpdatedBy;
            gameCategoryText.LastUpdatedDate = lastUpdatedDate;
            return gameCategoryText;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GameCategoryId
        {
            get
            {
                return _GameCategoryId;
            }
            set
            {
                if (_GameCategoryId != value)
                {
                    ReportPropertyChanging("GameCategoryId");
                    _GameCategoryId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameCategoryId");
                }
            }
        }
        private int _GameCategoryId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Key");
                }
            }
        }
        private global::System.String _Key;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                if (_LanguageCode != value)
                {
                    ReportPropertyChanging("LanguageCode");
                    _LanguageCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LanguageCode");
                }
            }
        }
        private global::System.String _LanguageCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                ReportPropertyChanging("Text");
                _Text = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastUpdatedBy
        {
            get
            {
                return _LastUpdatedBy;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedBy");
                _LastUpdatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastUpdatedBy");
            }
        }
        private global::System.String _LastUpdatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryTexts_GameCategory", "GameCategory")]
        public GameCategory GameCategory
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryTexts_GameCategory", "GameCategory").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryTexts_GameCategory", "GameCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<GameCategory> GameCategoryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_GameCategoryTexts_GameCategory", "GameCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GameCategory>("PingModel.FK_GameCategoryTexts_GameCategory", "GameCategory", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="GameFileType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class GameFileType : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GameFileType object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="name">Initial value of Name.</param>
        public static GameFileType CreateGameFileType(global::System.Int16 id, global::System.String name)
        {
            GameFileType gameFileType = new GameFileType();
            gameFileType.ID = id;
            gameFileType.Name = name;
            return gameFileType;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int16 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion

    }
    
    #endregion
    
}

#pragma warning restore 1591
