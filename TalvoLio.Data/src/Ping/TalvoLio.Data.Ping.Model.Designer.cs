namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameHtp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameHtp : EntityObject {
        public static ContentGameHtp CreateContentGameHtp(int id, int cntGmeID, int dsptLangID) {
            ContentGameHtp contentGameHtp = new ContentGameHtp();
            contentGameHtp.ID = id;
            contentGameHtp.CntGmeID = cntGmeID;
            contentGameHtp.DsptLangID = dsptLangID;
            return contentGameHtp;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _CntGmeID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CntGmeID {
            get {
                return this._CntGmeID;
            }
            set {
                this.ReportPropertyChanging("CntGmeID");
                this._CntGmeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CntGmeID");
            }
        }
        private int _DsptLangID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int DsptLangID {
            get {
                return this._DsptLangID;
            }
            set {
                this.ReportPropertyChanging("DsptLangID");
                this._DsptLangID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DsptLangID");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameHtp", "ContentGame")]
        public ContentGame ContentGame {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGame").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGame").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentGame> ContentGameReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGame", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameHtp", "DsptLang")]
        public DsptLang DsptLang {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameHtp", "DsptLang").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameHtp", "DsptLang").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DsptLang> DsptLangReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameHtp", "DsptLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameHtp", "DsptLang", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameLanguage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameLanguage : EntityObject {
        public static ContentGameLanguage CreateContentGameLanguage(int id, string langDesc) {
            ContentGameLanguage contentGameLanguage = new ContentGameLanguage();
            contentGameLanguage.ID = id;
            contentGameLanguage.LangDesc = langDesc;
            return contentGameLanguage;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _LangDesc;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string LangDesc {
            get {
                return this._LangDesc;
            }
            set {
                this.ReportPropertyChanging("LangDesc");
                this._LangDesc = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LangDesc");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameCntGameLang")]
        public EntityCollection<ContentGameCntGameLang> ContentGameCntGameLangs {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCntGameLang>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameCntGameLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCntGameLang>("PingModel.FK_ContentGameCntGameLangs_ContentGameLanguages", "ContentGameCntGameLang", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameLongDspt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameLongDspt : EntityObject {
        public static ContentGameLongDspt CreateContentGameLongDspt(int id, int cntGmeID, int dsptLangID) {
            ContentGameLongDspt contentGameLongDspt = new ContentGameLongDspt();
            contentGameLongDspt.ID = id;
            contentGameLongDspt.CntGmeID = cntGmeID;
            contentGameLongDspt.DsptLangID = dsptLangID;
            return contentGameLongDspt;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _CntGmeID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CntGmeID {
            get {
                return this._CntGmeID;
            }
            set {
                this.ReportPropertyChanging("CntGmeID");
                this._CntGmeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CntGmeID");
            }
        }
        private int _DsptLangID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int DsptLangID {
            get {
                return this._DsptLangID;
            }
            set {
                this.ReportPropertyChanging("DsptLangID");
                this._DsptLangID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DsptLangID");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameLongDspt", "ContentGame")]
        public ContentGame ContentGame {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGame").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGame").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentGame> ContentGameReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGame", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameLongDspt", "DsptLang")]
        public DsptLang DsptLang {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameLongDspt", "DsptLang").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameLongDspt", "DsptLang").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DsptLang> DsptLangReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameLongDspt", "DsptLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameLongDspt", "DsptLang", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameName")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameName : EntityObject {
        public static ContentGameName CreateContentGameName(int id, int cntGmeID, int dsptLangID) {
            ContentGameName contentGameName = new ContentGameName();
            contentGameName.ID = id;
            contentGameName.CntGmeID = cntGmeID;
            contentGameName.DsptLangID = dsptLangID;
            return contentGameName;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _CntGmeID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CntGmeID {
            get {
                return this._CntGmeID;
            }
            set {
                this.ReportPropertyChanging("CntGmeID");
                this._CntGmeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CntGmeID");
            }
        }
        private int _DsptLangID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int DsptLangID {
            get {
                return this._DsptLangID;
            }
            set {
                this.ReportPropertyChanging("DsptLangID");
                this._DsptLangID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DsptLangID");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameName", "ContentGame")]
        public ContentGame ContentGame {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameName", "ContentGame").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameName", "ContentGame").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentGame> ContentGameReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameName", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameName", "ContentGame", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameName", "DsptLang")]
        public DsptLang DsptLang {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameName", "DsptLang").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameName", "DsptLang").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DsptLang> DsptLangReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameName", "DsptLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameName", "DsptLang", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGamePlatformSupport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGamePlatformSupport : EntityObject {
        public static ContentGamePlatformSupport CreateContentGamePlatformSupport(int id, string name) {
            ContentGamePlatformSupport contentGamePlatformSupport = new ContentGamePlatformSupport();
            contentGamePlatformSupport.ID = id;
            contentGamePlatformSupport.Name = name;
            return contentGamePlatformSupport;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _Name;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGamePlatformSupport", "ContentGame")]
        public EntityCollection<ContentGame> ContentGames {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGame>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGame>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGame", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameShortDspt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameShortDspt : EntityObject {
        public static ContentGameShortDspt CreateContentGameShortDspt(int id, int cntGmeID, int dsptLangID) {
            ContentGameShortDspt contentGameShortDspt = new ContentGameShortDspt();
            contentGameShortDspt.ID = id;
            contentGameShortDspt.CntGmeID = cntGmeID;
            contentGameShortDspt.DsptLangID = dsptLangID;
            return contentGameShortDspt;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _CntGmeID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CntGmeID {
            get {
                return this._CntGmeID;
            }
            set {
                this.ReportPropertyChanging("CntGmeID");
                this._CntGmeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CntGmeID");
            }
        }
        private int _DsptLangID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int DsptLangID {
            get {
                return this._DsptLangID;
            }
            set {
                this.ReportPropertyChanging("DsptLangID");
                this._DsptLangID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DsptLangID");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameShortDspt", "ContentGame")]
        public ContentGame ContentGame {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGame").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGame").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentGame> ContentGameReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGame", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameShortDspt", "DsptLang")]
        public DsptLang DsptLang {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameShortDspt", "DsptLang").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameShortDspt", "DsptLang").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DsptLang> DsptLangReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameShortDspt", "DsptLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameShortDspt", "DsptLang", value);
                }
            }
        }
    }
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameWap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ContentGameWap : EntityObject {
        public static ContentGameWap CreateContentGameWap(int id, int cntGmeID, int dsptLangID) {
            ContentGameWap contentGameWap = new ContentGameWap();
            contentGameWap.ID = id;
            contentGameWap.CntGmeID = cntGmeID;
            contentGameWap.DsptLangID = dsptLangID;
            return contentGameWap;
        }
        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _CntGmeID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CntGmeID {
            get {
                return this._CntGmeID;
            }
            set {
                this.ReportPropertyChanging("CntGmeID");
                this._CntGmeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CntGmeID");
            }
        }
        private int _DsptLangID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int DsptLangID {
            get {
                return this._DsptLangID;
            }
            set {
                this.ReportPropertyChanging("DsptLangID");
                this._DsptLangID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DsptLangID");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameWap", "ContentGame")]
        public ContentGame ContentGame {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameWap", "ContentGame").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameWap", "ContentGame").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentGame> ContentGameReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameWap", "ContentGame");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameWap", "ContentGame", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_DsptLang_ContentGameWap", "DsptLang")]
        public DsptLang DsptLang {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameWap", "DsptLang").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameWap", "DsptLang").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DsptLang> DsptLangReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameWap", "DsptLang");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DsptLang>("PingModel.FK_DsptLang_ContentGameWap", "DsptLang", value);
                }
            }
        }
    }
}
