#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    /// <summary>
    /// There are no comments for TalvoLio.Data.Ping.RenewalConfiguration in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="RenewalConfiguration")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class RenewalConfiguration : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RenewalConfiguration object.
        /// </summary>
        /// <param name="portalId">Initial value of the PortalId property.</param>
        /// <param name="stopExecution">Initial value of the StopExecution property.</param>
        /// <param name="logDuration">Initial value of the LogDuration property.</param>
        /// <param name="nbMaxSubscriptionToRenew">Initial value of the NbMaxSubscriptionToRenew property.</param>
        public static RenewalConfiguration CreateRenewalConfiguration(int portalId, bool stopExecution, bool logDuration, int nbMaxSubscriptionToRenew)
        {
            RenewalConfiguration renewalConfiguration = new RenewalConfiguration();
            renewalConfiguration.PortalId = portalId;
            renewalConfiguration.StopExecution = stopExecution;
            renewalConfiguration.LogDuration = logDuration;
            renewalConfiguration.NbMaxSubscriptionToRenew = nbMaxSubscriptionToRenew;
            return renewalConfiguration;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// There are no comments for PortalId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                if (_PortalId != value)
                {
                    this.ReportPropertyChanging("PortalId");
                    _PortalId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalId");
                }
            }
        }
        private int _PortalId = default(int);
    
        /// <summary>
        /// There are no comments for StopExecution in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool StopExecution
        {
            get
            {
                return _StopExecution;
            }
            set
            {
                this.ReportPropertyChanging("StopExecution");
                _StopExecution = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StopExecution");
            }
        }
        private bool _StopExecution;
    
        /// <summary>
        /// There are no comments for LogDuration in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LogDuration
        {
            get
            {
                return _LogDuration;
            }
            set
            {
                this.ReportPropertyChanging("LogDuration");
                _LogDuration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LogDuration");
            }
        }
        private bool _LogDuration;
    
        /// <summary>
        /// There are no comments for NbMaxSubscriptionToRenew in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NbMaxSubscriptionToRenew
        {
            get
            {
                return _NbMaxSubscriptionToRenew;
            }
            set
            {
                this.ReportPropertyChanging("NbMaxSubscriptionToRenew");
                _NbMaxSubscriptionToRenew = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NbMaxSubscriptionToRenew");
            }
        }
        private int _NbMaxSubscriptionToRenew;

        #endregion
    }
    
    /// <summary>
    /// There are no comments for TalvoLio.Data.Ping.RenewalExecution in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="RenewalExecution")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class RenewalExecution : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RenewalExecution object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        public static RenewalExecution CreateRenewalExecution(int id, int portalID, global::System.DateTime startDate)
        {
            RenewalExecution renewalExecution = new RenewalExecution();
            renewalExecution.ID = id;
            renewalExecution.PortalID = portalID;
            renewalExecution.StartDate = startDate;
            return renewalExecution;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for ID in the schema.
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
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID = default(int);
    
        /// <summary>
        /// There are no comments for PortalID in the schema.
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
                this.ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
    
        /// <summary>
        /// There are no comments for StartDate in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
    
        /// <summary>
        /// There are no comments for EndDate in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                _EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndDate;
    
        /// <summary>
        /// There are no comments for Duration in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                this.ReportPropertyChanging("Duration");
                _Duration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Duration");
            }
        }
        private global::System.Nullable<int> _Duration;
    
        /// <summary>
        /// There are no comments for SubscriptionToRenew in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SubscriptionToRenew
        {
            get
            {
                return _SubscriptionToRenew;
            }
            set
            {
                this.ReportPropertyChanging("SubscriptionToRenew");
                _SubscriptionToRenew = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionToRenew");
            }
        }
        private global::System.Nullable<int> _SubscriptionToRenew;
    
        /// <summary>
        /// There are no comments for NewSubscription in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> NewSubscription
        {
            get
            {
                return _NewSubscription;
            }
            set
            {
                this.ReportPropertyChanging("NewSubscription");
                _NewSubscription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NewSubscription");
            }
        }
        private global::System.Nullable<int> _NewSubscription;
    
        /// <summary>
        /// There are no comments for RenewSubscription in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RenewSubscription
        {
            get
            {
                return _RenewSubscription;
            }
            set
            {
                this.ReportPropertyChanging("RenewSubscription");
                _RenewSubscription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RenewSubscription");
            }
        }
        private global::System.Nullable<int> _RenewSubscription;
    
        /// <summary>
        /// There are no comments for SuccessMicroCharge in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SuccessMicroCharge
        {
            get
            {
                return _SuccessMicroCharge;
            }
            set
            {
                this.ReportPropertyChanging("SuccessMicroCharge");
                _SuccessMicroCharge = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SuccessMicroCharge");
            }
        }
        private global::System.Nullable<int> _SuccessMicroCharge;
    
        /// <summary>
        /// There are no comments for RetryTmrw_InsFunds in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RetryTmrw_InsFunds
        {
            get
            {
                return _RetryTmrw_InsFunds;
            }
            set
            {
                this.ReportPropertyChanging("RetryTmrw_InsFunds");
                _RetryTmrw_InsFunds = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RetryTmrw_InsFunds");
            }
        }
        private global::System.Nullable<int> _RetryTmrw_InsFunds;
    
        /// <summary>
        /// There are no comments for RetryTmrw_MsisdnNotAvailable in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RetryTmrw_MsisdnNotAvailable
        {
            get
            {
                return _RetryTmrw_MsisdnNotAvailable;
            }
            set
            {
                this.ReportPropertyChanging("RetryTmrw_MsisdnNotAvailable");
                _RetryTmrw_MsisdnNotAvailable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RetryTmrw_MsisdnNotAvailable");
            }
        }
        private global::System.Nullable<int> _RetryTmrw_MsisdnNotAvailable;
    
        /// <summary>
        /// There are no comments for RetryTmrw_TwoWayBlocked in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RetryTmrw_TwoWayBlocked
        {
            get
            {
                return _RetryTmrw_TwoWayBlocked;
            }
            set
            {
                this.ReportPropertyChanging("RetryTmrw_TwoWayBlocked");
                _RetryTmrw_TwoWayBlocked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RetryTmrw_TwoWayBlocked");
            }
        }
        private global::System.Nullable<int> _RetryTmrw_TwoWayBlocked;
    
        /// <summary>
        /// There are no comments for SysCancelSub_AfterXDays in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SysCancelSub_AfterXDays
        {
            get
            {
                return _SysCancelSub_AfterXDays;
            }
            set
            {
                this.ReportPropertyChanging("SysCancelSub_AfterXDays");
                _SysCancelSub_AfterXDays = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SysCancelSub_AfterXDays");
            }
        }
        private global::System.Nullable<int> _SysCancelSub_AfterXDays;
    
        /// <summary>
        /// There are no comments for SysCancelSub_NotReg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SysCancelSub_NotReg
        {
            get
            {
                return _SysCancelSub_NotReg;
            }
            set
            {
                this.ReportPropertyChanging("SysCancelSub_NotReg");
                _SysCancelSub_NotReg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SysCancelSub_NotReg");
            }
        }
        private global::System.Nullable<int> _SysCancelSub_NotReg;
    
        /// <summary>
        /// There are no comments for SysCancelSub_ChangeOwner in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SysCancelSub_ChangeOwner
        {
            get
            {
                return _SysCancelSub_ChangeOwner;
            }
            set
            {
                this.ReportPropertyChanging("SysCancelSub_ChangeOwner");
                _SysCancelSub_ChangeOwner = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SysCancelSub_ChangeOwner");
            }
        }
        private global::System.Nullable<int> _SysCancelSub_ChangeOwner;
    
        /// <summary>
        /// There are no comments for [Error] in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Error
        {
            get
            {
                return _Error;
            }
            set
            {
                this.ReportPropertyChanging("Error");
                _Error = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Error");
            }
        }
        private global::System.Nullable<int> _Error;
    
        /// <summary>
        /// There are no comments for Undefined in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Undefined
        {
            get
            {
                return _Undefined;
            }
            set
            {
                this.ReportPropertyChanging("Undefined");
                _Undefined = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Undefined");
            }
        }
        private global::System.Nullable<int> _Undefined;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_RenewalExecution_RenewalExecution", "RenewalExecution1")]
        public RenewalExecution RenewalExecutions1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution1").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution1").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<RenewalExecution> RenewalExecutions1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_RenewalExecution_RenewalExecution", "RenewalExecution")]
        public RenewalExecution RenewalExecution1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<RenewalExecution> RenewalExecution1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RenewalExecution>("PingModel.FK_RenewalExecution_RenewalExecution", "RenewalExecution", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// There are no comments for TalvoLio.Data.Ping.RoadmapEntry in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="RoadmapEntry")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class RoadmapEntry : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RoadmapEntry object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="launchDate">Initial value of the LaunchDate property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="entryType">Initial value of the EntryType property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        public static RoadmapEntry CreateRoadmapEntry(int id, global::System.DateTime createDate, global::System.DateTime launchDate, int userID, int providerID, int gmeCatgID, bool isActive, byte entryType, string title)
        {
            RoadmapEntry roadmapEntry = new RoadmapEntry();
            roadmapEntry.ID = id;
            roadmapEntry.CreateDate = createDate;
            roadmapEntry.LaunchDate = launchDate;
            roadmapEntry.UserID = userID;
            roadmapEntry.ProviderID = providerID;
            roadmapEntry.GmeCatgID = gmeCatgID;
            roadmapEntry.IsActive = isActive;
            roadmapEntry.EntryType = entryType;
            roadmapEntry.Title = title;
            return roadmapEntry;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for ID in the schema.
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
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID = default(int);
    
        /// <summary>
        /// There are no comments for CreateDate in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// There are no comments for LaunchDate in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LaunchDate
        {
            get
            {
                return _LaunchDate;
            }
            set
            {
                this.ReportPropertyChanging("LaunchDate");
                _LaunchDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LaunchDate");
            }
        }
        private global::System.DateTime _LaunchDate;
    
        /// <summary>
        /// There are no comments for UserID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private int _UserID;
    
        /// <summary>
        /// There are no comments for ProviderID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                this.ReportPropertyChanging("ProviderID");
                _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProviderID");
            }
        }
        private int _ProviderID;
    
        /// <summary>
        /// There are no comments for GmeCatgID in the schema.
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
                this.ReportPropertyChanging("GmeCatgID");
                _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GmeCatgID");
            }
        }
        private int _GmeCatgID;
    
        /// <summary>
        /// There are no comments for IsActive in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
    
        /// <summary>
        /// There are no comments for EntryType in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte EntryType
        {
            get
            {
                return _EntryType;
            }
            set
            {
                this.ReportPropertyChanging("EntryType");
                _EntryType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EntryType");
            }
        }
        private byte _EntryType;
    
        /// <summary>
        /// There are no comments for Title in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
    
        /// <summary>
        /// There are no comments for Thumbnail in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Thumbnail
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Thumbnail);
            }
            set
            {
                this.ReportPropertyChanging("Thumbnail");
                _Thumbnail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Thumbnail");
            }
        }
        private byte[] _Thumbnail;
    
        /// <summary>
        /// There are no comments for Remarks in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;

        #endregion
    }
}
#pragma warning restore 1591
