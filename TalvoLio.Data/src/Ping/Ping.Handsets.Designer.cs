#pragma warning disable 1591

using System;

namespace TalvoLio.Data.Ping {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Handset")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Handset : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Handset object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="model">Initial value of the Model property.</param>
        public static Handset CreateHandset(int id, global::System.String model) {
            return new Handset {
                ID = id, 
                Model = model
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BrandID {
            get {
                return _BrandID;
            }
            set {
                OnBrandIDChanging(value);
                ReportPropertyChanging("BrandID");
                _BrandID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BrandID");
                OnBrandIDChanged();
            }
        }
        private Nullable<global::System.Int32> _BrandID;
        partial void OnBrandIDChanging(Nullable<global::System.Int32> value);
        partial void OnBrandIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SeriesID {
            get {
                return _SeriesID;
            }
            set {
                OnSeriesIDChanging(value);
                ReportPropertyChanging("SeriesID");
                _SeriesID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SeriesID");
                OnSeriesIDChanged();
            }
        }
        private Nullable<global::System.Int32> _SeriesID;
        partial void OnSeriesIDChanging(Nullable<global::System.Int32> value);
        partial void OnSeriesIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Model {
            get {
                return _Model;
            }
            set {
                OnModelChanging(value);
                ReportPropertyChanging("Model");
                _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Model");
                OnModelChanged();
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ScrWid {
            get {
                return _ScrWid;
            }
            set {
                OnScrWidChanging(value);
                ReportPropertyChanging("ScrWid");
                _ScrWid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScrWid");
                OnScrWidChanged();
            }
        }
        private Nullable<global::System.Int16> _ScrWid;
        partial void OnScrWidChanging(Nullable<global::System.Int16> value);
        partial void OnScrWidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ScrHeg {
            get {
                return _ScrHeg;
            }
            set {
                OnScrHegChanging(value);
                ReportPropertyChanging("ScrHeg");
                _ScrHeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScrHeg");
                OnScrHegChanged();
            }
        }
        private Nullable<global::System.Int16> _ScrHeg;
        partial void OnScrHegChanging(Nullable<global::System.Int16> value);
        partial void OnScrHegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateDate;
        partial void OnCreateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> OperatingSystemID {
            get {
                return _OperatingSystemID;
            }
            set {
                OnOperatingSystemIDChanging(value);
                ReportPropertyChanging("OperatingSystemID");
                _OperatingSystemID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperatingSystemID");
                OnOperatingSystemIDChanged();
            }
        }
        private Nullable<global::System.Byte> _OperatingSystemID;
        partial void OnOperatingSystemIDChanging(Nullable<global::System.Byte> value);
        partial void OnOperatingSystemIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> TouchScreen {
            get {
                return _TouchScreen;
            }
            set {
                OnTouchScreenChanging(value);
                ReportPropertyChanging("TouchScreen");
                _TouchScreen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TouchScreen");
                OnTouchScreenChanged();
            }
        }
        private Nullable<global::System.Boolean> _TouchScreen;
        partial void OnTouchScreenChanging(Nullable<global::System.Boolean> value);
        partial void OnTouchScreenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks {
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
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Handset_HandsetBrand", "HandsetBrand")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.Data.Ping.HandsetBrand HandsetBrand {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetBrand>("PingModel.FK_Handset_HandsetBrand", "HandsetBrand").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetBrand>("PingModel.FK_Handset_HandsetBrand", "HandsetBrand").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.Ping.HandsetBrand> HandsetBrandReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetBrand>("PingModel.FK_Handset_HandsetBrand", "HandsetBrand");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.Ping.HandsetBrand>("PingModel.FK_Handset_HandsetBrand", "HandsetBrand", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Handset_HandsetSeries", "HandsetSeries")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.Data.Ping.HandsetSery HandsetSery {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetSery>("PingModel.FK_Handset_HandsetSeries", "HandsetSeries").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetSery>("PingModel.FK_Handset_HandsetSeries", "HandsetSeries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.Ping.HandsetSery> HandsetSeryReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.Ping.HandsetSery>("PingModel.FK_Handset_HandsetSeries", "HandsetSeries");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.Ping.HandsetSery>("PingModel.FK_Handset_HandsetSeries", "HandsetSeries", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "HandsetUserAgent", "UserAgent")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.Ping.UserAgent> UserAgents {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.Ping.UserAgent>("PingModel.HandsetUserAgent", "UserAgent");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.Ping.UserAgent>("PingModel.HandsetUserAgent", "UserAgent", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetBackfillLog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetBackfillLog : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetBackfillLog object.
        /// </summary>
        /// <param name="handsetGameMapID">Initial value of the HandsetGameMapID property.</param>
        /// <param name="baseHandsetID">Initial value of the BaseHandsetID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static HandsetBackfillLog CreateHandsetBackfillLog(global::System.Int32 handsetGameMapID, global::System.Int32 baseHandsetID, global::System.DateTime createDate) {
            return new HandsetBackfillLog {
                HandsetGameMapID = handsetGameMapID, 
                BaseHandsetID = baseHandsetID, 
                CreateDate = createDate
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HandsetGameMapID {
            get {
                return _HandsetGameMapID;
            }
            set {
                if (_HandsetGameMapID != value) {
                    OnHandsetGameMapIDChanging(value);
                    ReportPropertyChanging("HandsetGameMapID");
                    _HandsetGameMapID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HandsetGameMapID");
                    OnHandsetGameMapIDChanged();
                }
            }
        }
        private global::System.Int32 _HandsetGameMapID;
        partial void OnHandsetGameMapIDChanging(global::System.Int32 value);
        partial void OnHandsetGameMapIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BaseHandsetID {
            get {
                return _BaseHandsetID;
            }
            set {
                OnBaseHandsetIDChanging(value);
                ReportPropertyChanging("BaseHandsetID");
                _BaseHandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseHandsetID");
                OnBaseHandsetIDChanged();
            }
        }
        private global::System.Int32 _BaseHandsetID;
        partial void OnBaseHandsetIDChanging(global::System.Int32 value);
        partial void OnBaseHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetBrand")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetBrand : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetBrand object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static HandsetBrand CreateHandsetBrand(global::System.Int32 id, global::System.String name) {
            return new HandsetBrand {
                ID = id, 
                Name = name
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Handset_HandsetBrand", "Handset")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.Ping.Handset> Handsets {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.Ping.Handset>("PingModel.FK_Handset_HandsetBrand", "Handset");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.Ping.Handset>("PingModel.FK_Handset_HandsetBrand", "Handset", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetGmeCtntMap")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetGmeCtntMap : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetGmeCtntMap object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="gameFileName">Initial value of the GameFileName property.</param>
        public static HandsetGmeCtntMap CreateHandsetGmeCtntMap(global::System.Int32 id, global::System.Int32 handsetID, global::System.Int32 contentID, global::System.String gameFileName) {
            return new HandsetGmeCtntMap {
                ID = id, 
                HandsetID = handsetID, 
                ContentID = contentID, 
                GameFileName = gameFileName
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateDate;
        partial void OnCreateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HandsetID {
            get {
                return _HandsetID;
            }
            set {
                OnHandsetIDChanging(value);
                ReportPropertyChanging("HandsetID");
                _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetID");
                OnHandsetIDChanged();
            }
        }
        private global::System.Int32 _HandsetID;
        partial void OnHandsetIDChanging(global::System.Int32 value);
        partial void OnHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContentID {
            get {
                return _ContentID;
            }
            set {
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GameFileName {
            get {
                return _GameFileName;
            }
            set {
                OnGameFileNameChanging(value);
                ReportPropertyChanging("GameFileName");
                _GameFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GameFileName");
                OnGameFileNameChanged();
            }
        }
        private global::System.String _GameFileName;
        partial void OnGameFileNameChanging(global::System.String value);
        partial void OnGameFileNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> GameFileType {
            get {
                return _GameFileType;
            }
            set {
                OnGameFileTypeChanging(value);
                ReportPropertyChanging("GameFileType");
                _GameFileType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameFileType");
                OnGameFileTypeChanged();
            }
        }
        private Nullable<global::System.Int16> _GameFileType;
        partial void OnGameFileTypeChanging(Nullable<global::System.Int16> value);
        partial void OnGameFileTypeChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetModelAlternateName")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetModelAlternateName : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetModelAlternateName object.
        /// </summary>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static HandsetModelAlternateName CreateHandsetModelAlternateName(global::System.Int32 handsetID, global::System.String name) {
            return new HandsetModelAlternateName {
                HandsetID = handsetID, 
                Name = name
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HandsetID {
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
        private global::System.Int32 _HandsetID;
        partial void OnHandsetIDChanging(global::System.Int32 value);
        partial void OnHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                if (_Name != value) {
                    OnNameChanging(value);
                    ReportPropertyChanging("Name");
                    _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                    OnNameChanged();
                }
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetOperatingSystem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetOperatingSystem : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetOperatingSystem object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static HandsetOperatingSystem CreateHandsetOperatingSystem(global::System.Byte id, global::System.String name) {
            return new HandsetOperatingSystem {
                ID = id, 
                Name = name
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetSelection")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetSelection : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetSelection object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="userAgent">Initial value of the UserAgent property.</param>
        /// <param name="handsetID">Initial value of the HandsetID property.</param>
        public static HandsetSelection CreateHandsetSelection(global::System.Int32 id, global::System.Int32 portalID, global::System.String msisdn, global::System.String userAgent, global::System.Int32 handsetID) {
            return new HandsetSelection {
                ID = id, 
                PortalID = portalID, 
                Msisdn = msisdn, 
                UserAgent = userAgent, 
                HandsetID = handsetID
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID {
            get {
                return _PortalID;
            }
            set {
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn {
            get {
                return _Msisdn;
            }
            set {
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserAgent {
            get {
                return _UserAgent;
            }
            set {
                OnUserAgentChanging(value);
                ReportPropertyChanging("UserAgent");
                _UserAgent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserAgent");
                OnUserAgentChanged();
            }
        }
        private global::System.String _UserAgent;
        partial void OnUserAgentChanging(global::System.String value);
        partial void OnUserAgentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 HandsetID {
            get {
                return _HandsetID;
            }
            set {
                OnHandsetIDChanging(value);
                ReportPropertyChanging("HandsetID");
                _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetID");
                OnHandsetIDChanged();
            }
        }
        private global::System.Int32 _HandsetID;
        partial void OnHandsetIDChanging(global::System.Int32 value);
        partial void OnHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateDate;
        partial void OnCreateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdateDate {
            get {
                return _UpdateDate;
            }
            set {
                OnUpdateDateChanging(value);
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
                OnUpdateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _UpdateDate;
        partial void OnUpdateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetSery")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetSery : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetSery object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="baseHandsetID">Initial value of the BaseHandsetID property.</param>
        public static HandsetSery CreateHandsetSery(global::System.Int32 id, global::System.String name, global::System.Int32 baseHandsetID) {
            return new HandsetSery {
                ID = id, 
                Name = name, 
                BaseHandsetID = baseHandsetID
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BaseHandsetID {
            get {
                return _BaseHandsetID;
            }
            set {
                OnBaseHandsetIDChanging(value);
                ReportPropertyChanging("BaseHandsetID");
                _BaseHandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseHandsetID");
                OnBaseHandsetIDChanged();
            }
        }
        private global::System.Int32 _BaseHandsetID;
        partial void OnBaseHandsetIDChanging(global::System.Int32 value);
        partial void OnBaseHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks {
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
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Handset_HandsetSeries", "Handset")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.Ping.Handset> Handsets {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.Ping.Handset>("PingModel.FK_Handset_HandsetSeries", "Handset");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.Ping.Handset>("PingModel.FK_Handset_HandsetSeries", "Handset", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="HandsetUserAgent2")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HandsetUserAgent2 : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new HandsetUserAgent2 object.
        /// </summary>
        /// <param name="userAgentID">Initial value of the UserAgentID property.</param>
        public static HandsetUserAgent2 CreateHandsetUserAgent2(global::System.Int32 userAgentID) {
            return new HandsetUserAgent2 {
                UserAgentID = userAgentID
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserAgentID {
            get {
                return _UserAgentID;
            }
            set {
                if (_UserAgentID != value) {
                    OnUserAgentIDChanging(value);
                    ReportPropertyChanging("UserAgentID");
                    _UserAgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserAgentID");
                    OnUserAgentIDChanged();
                }
            }
        }
        private global::System.Int32 _UserAgentID;
        partial void OnUserAgentIDChanging(global::System.Int32 value);
        partial void OnUserAgentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HandsetID {
            get {
                return _HandsetID;
            }
            set {
                OnHandsetIDChanging(value);
                ReportPropertyChanging("HandsetID");
                _HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetID");
                OnHandsetIDChanged();
            }
        }
        private Nullable<global::System.Int32> _HandsetID;
        partial void OnHandsetIDChanging(Nullable<global::System.Int32> value);
        partial void OnHandsetIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> HandsetIDAndroidUpdate {
            get {
                return _HandsetIDAndroidUpdate;
            }
            set {
                OnHandsetIDAndroidUpdateChanging(value);
                ReportPropertyChanging("HandsetIDAndroidUpdate");
                _HandsetIDAndroidUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HandsetIDAndroidUpdate");
                OnHandsetIDAndroidUpdateChanged();
            }
        }
        private Nullable<global::System.Int32> _HandsetIDAndroidUpdate;
        partial void OnHandsetIDAndroidUpdateChanging(Nullable<global::System.Int32> value);
        partial void OnHandsetIDAndroidUpdateChanged();
    }

    #endregion

}

#pragma warning restore 1591
