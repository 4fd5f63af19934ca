#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwShowAllPortalCategory")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ViwShowAllPortalCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ViwShowAllPortalCategory object.
        /// </summary>
        /// <param name="portCatgID">Initial value of the PortCatgID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        public static ViwShowAllPortalCategory CreateViwShowAllPortalCategory(global::System.Int32 portCatgID, global::System.Int32 portalID, global::System.Int32 gmeCatgID)
        {
            ViwShowAllPortalCategory viwShowAllPortalCategory = new ViwShowAllPortalCategory();
            viwShowAllPortalCategory.PortCatgID = portCatgID;
            viwShowAllPortalCategory.PortalID = portalID;
            viwShowAllPortalCategory.GmeCatgID = gmeCatgID;
            return viwShowAllPortalCategory;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortCatgID
        {
            get
            {
                return _PortCatgID;
            }
            set
            {
                if (_PortCatgID != value)
                {
                    PortCatgIDChanging(value);
                    ReportPropertyChanging("PortCatgID");
                    _PortCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortCatgID");
                    PortCatgIDChanged();
                }
            }
        }
        private global::System.Int32 _PortCatgID;
        partial void PortCatgIDChanging(global::System.Int32 value);
        partial void PortCatgIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    PortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    PortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void PortalIDChanging(global::System.Int32 value);
        partial void PortalIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    GmeCatgIDChanging(value);
                    ReportPropertyChanging("GmeCatgID");
                    _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GmeCatgID");
                    GmeCatgIDChanged();
                }
            }
        }
        private global::System.Int32 _GmeCatgID;
        partial void GmeCatgIDChanging(global::System.Int32 value);
        partial void GmeCatgIDChanged();
        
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XlatDspt
        {
            get
            {
                return _XlatDspt;
            }
            set
            {
                XlatDsptChanging(value);
                ReportPropertyChanging("XlatDspt");
                _XlatDspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XlatDspt");
                XlatDsptChanged();
            }
        }
        private global::System.String _XlatDspt;
        partial void XlatDsptChanging(global::System.String value);
        partial void XlatDsptChanged();
        #endregion
    
    }

    #endregion
    
}

#pragma warning restore 1591
