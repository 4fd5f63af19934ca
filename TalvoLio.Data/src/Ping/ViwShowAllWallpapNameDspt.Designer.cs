#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllWallpapNameDspt")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ViwShowAllWallpapNameDspt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ViwShowAllWallpapNameDspt object.
        /// </summary>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="contentType">Initial value of the ContentType property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="offsetRate">Initial value of the OffsetRate property.</param>
        /// <param name="rating">Initial value of the Rating property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static ViwShowAllWallpapNameDspt CreateViwShowAllWallpapNameDspt(global::System.Int32 contentID, global::System.String contentName, global::System.Byte contentType, global::System.Boolean isActive, global::System.Single baseRate, global::System.Single offsetRate, global::System.Byte rating, global::System.Byte migrateLevel)
        {
            ViwShowAllWallpapNameDspt viwShowAllWallpapNameDspt = new ViwShowAllWallpapNameDspt();
            viwShowAllWallpapNameDspt.ContentID = contentID;
            viwShowAllWallpapNameDspt.ContentName = contentName;
            viwShowAllWallpapNameDspt.ContentType = contentType;
            viwShowAllWallpapNameDspt.IsActive = isActive;
            viwShowAllWallpapNameDspt.BaseRate = baseRate;
            viwShowAllWallpapNameDspt.OffsetRate = offsetRate;
            viwShowAllWallpapNameDspt.Rating = rating;
            viwShowAllWallpapNameDspt.MigrateLevel = migrateLevel;
            return viwShowAllWallpapNameDspt;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    ContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void ContentIDChanging(global::System.Int32 value);
        partial void ContentIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    ContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void ContentNameChanging(global::System.String value);
        partial void ContentNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ContentTypeChanging(value);
                    ReportPropertyChanging("ContentType");
                    _ContentType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentType");
                    ContentTypeChanged();
                }
            }
        }
        private global::System.Byte _ContentType;
        partial void ContentTypeChanging(global::System.Byte value);
        partial void ContentTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    IsActiveChanging(value);
                    ReportPropertyChanging("IsActive");
                    _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                    IsActiveChanged();
                }
            }
        }
        private global::System.Boolean _IsActive;
        partial void IsActiveChanging(global::System.Boolean value);
        partial void IsActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single BaseRate
        {
            get
            {
                return _BaseRate;
            }
            set
            {
                if (_BaseRate != value)
                {
                    BaseRateChanging(value);
                    ReportPropertyChanging("BaseRate");
                    _BaseRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BaseRate");
                    BaseRateChanged();
                }
            }
        }
        private global::System.Single _BaseRate;
        partial void BaseRateChanging(global::System.Single value);
        partial void BaseRateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single OffsetRate
        {
            get
            {
                return _OffsetRate;
            }
            set
            {
                if (_OffsetRate != value)
                {
                    OffsetRateChanging(value);
                    ReportPropertyChanging("OffsetRate");
                    _OffsetRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OffsetRate");
                    OffsetRateChanged();
                }
            }
        }
        private global::System.Single _OffsetRate;
        partial void OffsetRateChanging(global::System.Single value);
        partial void OffsetRateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                RemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                RemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void RemarksChanging(global::System.String value);
        partial void RemarksChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                LangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                LangChanged();
            }
        }
        private global::System.String _Lang;
        partial void LangChanging(global::System.String value);
        partial void LangChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                DsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                DsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void DsptChanging(global::System.String value);
        partial void DsptChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    RatingChanging(value);
                    ReportPropertyChanging("Rating");
                    _Rating = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Rating");
                    RatingChanged();
                }
            }
        }
        private global::System.Byte _Rating;
        partial void RatingChanging(global::System.Byte value);
        partial void RatingChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte MigrateLevel
        {
            get
            {
                return _MigrateLevel;
            }
            set
            {
                if (_MigrateLevel != value)
                {
                    MigrateLevelChanging(value);
                    ReportPropertyChanging("MigrateLevel");
                    _MigrateLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MigrateLevel");
                    MigrateLevelChanged();
                }
            }
        }
        private global::System.Byte _MigrateLevel;
        partial void MigrateLevelChanging(global::System.Byte value);
        partial void MigrateLevelChanged();
        #endregion
    
    }

    #endregion
    
}

#pragma warning restore 1591
