namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ChargingApiConfiguration")]
    [global::System.Serializable()]
    public class ChargingApiConfiguration : global::System.Data.Objects.DataClasses.EntityObject, global::TalvoLio.Data.Models.IChargingAPI
    {
        #region IChargingAPI Members

        public global::System.String AssemblyName
        {
            get
            {
                return ChargingApiAssemblyName;
            }
        }

        public global::System.String ClassName
        {
            get
            {
                return ChargingApiClassName;
            }
        }

        #endregion
        #region Factory Method
    
        /// <summary>
        /// Create a new ChargingApiConfiguration object.
        /// </summary>
        /// <param name="portalId">Initial value of PortalId.</param>
        /// <param name="chargingApiClassName">Initial value of ChargingApiClassName.</param>
        /// <param name="chargingApiAssemblyName">Initial value of ChargingApiAssemblyName.</param>
        /// <param name="createdBy">Initial value of CreatedBy.</param>
        /// <param name="createdDate">Initial value of CreatedDate.</param>
        /// <param name="lastUpdatedBy">Initial value of LastUpdatedBy.</param>
        /// <param name="lastUpdatedDate">Initial value of LastUpdatedDate.</param>
        public static ChargingApiConfiguration CreateChargingApiConfiguration(global::System.Int32 portalId, global::System.String chargingApiClassName, global::System.String chargingApiAssemblyName, global::System.String createdBy, global::System.DateTime createdDate, global::System.String lastUpdatedBy, global::System.DateTime lastUpdatedDate)
        {
            ChargingApiConfiguration chargingApiConfiguration = new ChargingApiConfiguration();
            chargingApiConfiguration.PortalId = portalId;
            chargingApiConfiguration.ChargingApiClassName = chargingApiClassName;
            chargingApiConfiguration.ChargingApiAssemblyName = chargingApiAssemblyName;
            chargingApiConfiguration.CreatedBy = createdBy;
            chargingApiConfiguration.CreatedDate = createdDate;
            chargingApiConfiguration.LastUpdatedBy = lastUpdatedBy;
            chargingApiConfiguration.LastUpdatedDate = lastUpdatedDate;
            return chargingApiConfiguration;
        }
        #endregion
        #region Primitive Properties
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                if (_PortalId != value)
                {
                    ReportPropertyChanging("PortalId");
                    _PortalId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalId");
                }
            }
        }
        private global::System.Int32 _PortalId;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ChargingApiClassName
        {
            get
            {
                return _ChargingApiClassName;
            }
            set
            {
                ReportPropertyChanging("ChargingApiClassName");
                _ChargingApiClassName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ChargingApiClassName");
            }
        }
        private global::System.String _ChargingApiClassName;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ChargingApiAssemblyName
        {
            get
            {
                return _ChargingApiAssemblyName;
            }
            set
            {
                ReportPropertyChanging("ChargingApiAssemblyName");
                _ChargingApiAssemblyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ChargingApiAssemblyName");
            }
        }
        private global::System.String _ChargingApiAssemblyName;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String LastUpdatedBy
        {
            get
            {
                return _LastUpdatedBy;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedBy");
                _LastUpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastUpdatedBy");
            }
        }
        private global::System.String _LastUpdatedBy;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                ReportPropertyChanging("Username");
                _Username = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ProviderId
        {
            get
            {
                return _ProviderId;
            }
            set
            {
                ReportPropertyChanging("ProviderId");
                _ProviderId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProviderId");
            }
        }
        private global::System.String _ProviderId;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ServiceId
        {
            get
            {
                return _ServiceId;
            }
            set
            {
                ReportPropertyChanging("ServiceId");
                _ServiceId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ServiceId");
            }
        }
        private global::System.String _ServiceId;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RequestId
        {
            get
            {
                return _RequestId;
            }
            set
            {
                ReportPropertyChanging("RequestId");
                _RequestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestId");
            }
        }
        private global::System.String _RequestId;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SendMTUrl
        {
            get
            {
                return _SendMTUrl;
            }
            set
            {
                ReportPropertyChanging("SendMTUrl");
                _SendMTUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SendMTUrl");
            }
        }
        private global::System.String _SendMTUrl;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ChargingApiConfigurations_Portal", "Portal")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Portal Portal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ChargingApiConfigurations_Portal", "Portal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ChargingApiConfigurations_Portal", "Portal").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_ChargingApiConfigurations_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_ChargingApiConfigurations_Portal", "Portal", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
