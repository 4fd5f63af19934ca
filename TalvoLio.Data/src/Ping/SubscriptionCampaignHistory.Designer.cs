namespace TalvoLio.Data.Ping
{
    #region Entities
        
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionCampaignHistory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SubscriptionCampaignHistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SubscriptionCampaignHistory object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="dateLogged">Initial value of the DateLogged property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="total">Initial value of the Total property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="new">Initial value of the New property.</param>
        /// <param name="pending">Initial value of the Pending property.</param>
        /// <param name="renewed">Initial value of the Renewed property.</param>
        /// <param name="billed">Initial value of the Billed property.</param>
        /// <param name="suspended">Initial value of the Suspended property.</param>
        /// <param name="turnoverAmount">Initial value of the TurnoverAmount property.</param>
        /// <param name="freeDownload">Initial value of the FreeDownload property.</param>
        /// <param name="userCancel">Initial value of the UserCancel property.</param>
        /// <param name="unsubscribed">Initial value of the Unsubscribed property.</param>
        /// <param name="visit">Initial value of the Visit property.</param>
        /// <param name="paidDownloadRevenue">Initial value of the PaidDownloadRevenue property.</param>
        /// <param name="paidDownload">Initial value of the PaidDownload property.</param>
        /// <param name="totalRevenue">Initial value of the TotalRevenue property.</param>
        /// <param name="firstWeekFree">Initial value of the FirstWeekFree property.</param>
        /// <param name="subsType">Initial value of the SubsType property.</param>
        /// <param name="turnoverTotalAmount">Initial value of the TurnoverTotalAmount property.</param>
        public static SubscriptionCampaignHistory CreateSubscriptionCampaignHistory(global::System.Int32 id, global::System.DateTime createDate, global::System.DateTime dateLogged, global::System.Int32 portalID, global::System.Int32 total, global::System.Int32 active, global::System.Int32 @new, global::System.Int32 pending, global::System.Int32 renewed, global::System.Int32 billed, global::System.Int32 suspended, global::System.Decimal turnoverAmount, global::System.Int32 freeDownload, global::System.Int32 userCancel, global::System.Int32 unsubscribed, global::System.Int32 visit, global::System.Decimal paidDownloadRevenue, global::System.Int32 paidDownload, global::System.Decimal totalRevenue, global::System.Int32 firstWeekFree, global::System.Int32 subsType, global::System.Decimal turnoverTotalAmount)
        {
            SubscriptionCampaignHistory subscriptionCampaignHistory = new SubscriptionCampaignHistory();
            subscriptionCampaignHistory.ID = id;
            subscriptionCampaignHistory.CreateDate = createDate;
            subscriptionCampaignHistory.DateLogged = dateLogged;
            subscriptionCampaignHistory.PortalID = portalID;
            subscriptionCampaignHistory.Total = total;
            subscriptionCampaignHistory.Active = active;
            subscriptionCampaignHistory.New = @new;
            subscriptionCampaignHistory.Pending = pending;
            subscriptionCampaignHistory.Renewed = renewed;
            subscriptionCampaignHistory.Billed = billed;
            subscriptionCampaignHistory.Suspended = suspended;
            subscriptionCampaignHistory.TurnoverAmount = turnoverAmount;
            subscriptionCampaignHistory.FreeDownload = freeDownload;
            subscriptionCampaignHistory.UserCancel = userCancel;
            subscriptionCampaignHistory.Unsubscribed = unsubscribed;
            subscriptionCampaignHistory.Visit = visit;
            subscriptionCampaignHistory.PaidDownloadRevenue = paidDownloadRevenue;
            subscriptionCampaignHistory.PaidDownload = paidDownload;
            subscriptionCampaignHistory.TotalRevenue = totalRevenue;
            subscriptionCampaignHistory.FirstWeekFree = firstWeekFree;
            subscriptionCampaignHistory.SubsType = subsType;
            subscriptionCampaignHistory.TurnoverTotalAmount = turnoverTotalAmount;
            return subscriptionCampaignHistory;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateLogged
        {
            get
            {
                return _DateLogged;
            }
            set
            {
                OnDateLoggedChanging(value);
                ReportPropertyChanging("DateLogged");
                _DateLogged = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateLogged");
                OnDateLoggedChanged();
            }
        }
        private global::System.DateTime _DateLogged;
        partial void OnDateLoggedChanging(global::System.DateTime value);
        partial void OnDateLoggedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Total
        {
            get
            {
                return _Total;
            }
            set
            {
                OnTotalChanging(value);
                ReportPropertyChanging("Total");
                _Total = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Total");
                OnTotalChanged();
            }
        }
        private global::System.Int32 _Total;
        partial void OnTotalChanging(global::System.Int32 value);
        partial void OnTotalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Active
        {
            get
            {
                return _Active;
            }
            set
            {
                OnActiveChanging(value);
                ReportPropertyChanging("Active");
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
                OnActiveChanged();
            }
        }
        private global::System.Int32 _Active;
        partial void OnActiveChanging(global::System.Int32 value);
        partial void OnActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 New
        {
            get
            {
                return _New;
            }
            set
            {
                OnNewChanging(value);
                ReportPropertyChanging("New");
                _New = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("New");
                OnNewChanged();
            }
        }
        private global::System.Int32 _New;
        partial void OnNewChanging(global::System.Int32 value);
        partial void OnNewChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Pending
        {
            get
            {
                return _Pending;
            }
            set
            {
                OnPendingChanging(value);
                ReportPropertyChanging("Pending");
                _Pending = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pending");
                OnPendingChanged();
            }
        }
        private global::System.Int32 _Pending;
        partial void OnPendingChanging(global::System.Int32 value);
        partial void OnPendingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Renewed
        {
            get
            {
                return _Renewed;
            }
            set
            {
                OnRenewedChanging(value);
                ReportPropertyChanging("Renewed");
                _Renewed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Renewed");
                OnRenewedChanged();
            }
        }
        private global::System.Int32 _Renewed;
        partial void OnRenewedChanging(global::System.Int32 value);
        partial void OnRenewedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Billed
        {
            get
            {
                return _Billed;
            }
            set
            {
                OnBilledChanging(value);
                ReportPropertyChanging("Billed");
                _Billed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Billed");
                OnBilledChanged();
            }
        }
        private global::System.Int32 _Billed;
        partial void OnBilledChanging(global::System.Int32 value);
        partial void OnBilledChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Suspended
        {
            get
            {
                return _Suspended;
            }
            set
            {
                OnSuspendedChanging(value);
                ReportPropertyChanging("Suspended");
                _Suspended = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Suspended");
                OnSuspendedChanged();
            }
        }
        private global::System.Int32 _Suspended;
        partial void OnSuspendedChanging(global::System.Int32 value);
        partial void OnSuspendedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TurnoverAmount
        {
            get
            {
                return _TurnoverAmount;
            }
            set
            {
                OnTurnoverAmountChanging(value);
                ReportPropertyChanging("TurnoverAmount");
                _TurnoverAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TurnoverAmount");
                OnTurnoverAmountChanged();
            }
        }
        private global::System.Decimal _TurnoverAmount;
        partial void OnTurnoverAmountChanging(global::System.Decimal value);
        partial void OnTurnoverAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FreeDownload
        {
            get
            {
                return _FreeDownload;
            }
            set
            {
                OnFreeDownloadChanging(value);
                ReportPropertyChanging("FreeDownload");
                _FreeDownload = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FreeDownload");
                OnFreeDownloadChanged();
            }
        }
        private global::System.Int32 _FreeDownload;
        partial void OnFreeDownloadChanging(global::System.Int32 value);
        partial void OnFreeDownloadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserCancel
        {
            get
            {
                return _UserCancel;
            }
            set
            {
                OnUserCancelChanging(value);
                ReportPropertyChanging("UserCancel");
                _UserCancel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserCancel");
                OnUserCancelChanged();
            }
        }
        private global::System.Int32 _UserCancel;
        partial void OnUserCancelChanging(global::System.Int32 value);
        partial void OnUserCancelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Unsubscribed
        {
            get
            {
                return _Unsubscribed;
            }
            set
            {
                OnUnsubscribedChanging(value);
                ReportPropertyChanging("Unsubscribed");
                _Unsubscribed = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Unsubscribed");
                OnUnsubscribedChanged();
            }
        }
        private global::System.Int32 _Unsubscribed;
        partial void OnUnsubscribedChanging(global::System.Int32 value);
        partial void OnUnsubscribedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Visit
        {
            get
            {
                return _Visit;
            }
            set
            {
                OnVisitChanging(value);
                ReportPropertyChanging("Visit");
                _Visit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Visit");
                OnVisitChanged();
            }
        }
        private global::System.Int32 _Visit;
        partial void OnVisitChanging(global::System.Int32 value);
        partial void OnVisitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PaidDownloadRevenue
        {
            get
            {
                return _PaidDownloadRevenue;
            }
            set
            {
                OnPaidDownloadRevenueChanging(value);
                ReportPropertyChanging("PaidDownloadRevenue");
                _PaidDownloadRevenue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaidDownloadRevenue");
                OnPaidDownloadRevenueChanged();
            }
        }
        private global::System.Decimal _PaidDownloadRevenue;
        partial void OnPaidDownloadRevenueChanging(global::System.Decimal value);
        partial void OnPaidDownloadRevenueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PaidDownload
        {
            get
            {
                return _PaidDownload;
            }
            set
            {
                OnPaidDownloadChanging(value);
                ReportPropertyChanging("PaidDownload");
                _PaidDownload = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaidDownload");
                OnPaidDownloadChanged();
            }
        }
        private global::System.Int32 _PaidDownload;
        partial void OnPaidDownloadChanging(global::System.Int32 value);
        partial void OnPaidDownloadChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TotalRevenue
        {
            get
            {
                return _TotalRevenue;
            }
            set
            {
                OnTotalRevenueChanging(value);
                ReportPropertyChanging("TotalRevenue");
                _TotalRevenue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalRevenue");
                OnTotalRevenueChanged();
            }
        }
        private global::System.Decimal _TotalRevenue;
        partial void OnTotalRevenueChanging(global::System.Decimal value);
        partial void OnTotalRevenueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FirstWeekFree
        {
            get
            {
                return _FirstWeekFree;
            }
            set
            {
                OnFirstWeekFreeChanging(value);
                ReportPropertyChanging("FirstWeekFree");
                _FirstWeekFree = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstWeekFree");
                OnFirstWeekFreeChanged();
            }
        }
        private global::System.Int32 _FirstWeekFree;
        partial void OnFirstWeekFreeChanging(global::System.Int32 value);
        partial void OnFirstWeekFreeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SubsType
        {
            get
            {
                return _SubsType;
            }
            set
            {
                OnSubsTypeChanging(value);
                ReportPropertyChanging("SubsType");
                _SubsType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubsType");
                OnSubsTypeChanged();
            }
        }
        private global::System.Int32 _SubsType;
        partial void OnSubsTypeChanging(global::System.Int32 value);
        partial void OnSubsTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TurnoverTotalAmount
        {
            get
            {
                return _TurnoverTotalAmount;
            }
            set
            {
                OnTurnoverTotalAmountChanging(value);
                ReportPropertyChanging("TurnoverTotalAmount");
                _TurnoverTotalAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TurnoverTotalAmount");
                OnTurnoverTotalAmountChanged();
            }
        }
        private global::System.Decimal _TurnoverTotalAmount;
        partial void OnTurnoverTotalAmountChanging(global::System.Decimal value);
        partial void OnTurnoverTotalAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TrafficSource
        {
            get
            {
                return _TrafficSource;
            }
            set
            {
                OnTrafficSourceChanging(value);
                ReportPropertyChanging("TrafficSource");
                _TrafficSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TrafficSource");
                OnTrafficSourceChanged();
            }
        }
        private global::System.String _TrafficSource;
        partial void OnTrafficSourceChanging(global::System.String value);
        partial void OnTrafficSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TotalVisit
        {
            get
            {
                return _TotalVisit;
            }
            set
            {
                OnTotalVisitChanging(value);
                ReportPropertyChanging("TotalVisit");
                _TotalVisit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalVisit");
                OnTotalVisitChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _TotalVisit;
        partial void OnTotalVisitChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTotalVisitChanged();

        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionCampaignHistory_Portal", "Portal")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Portal Portal
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionCampaignHistory_Portal", "Portal").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionCampaignHistory_Portal", "Portal").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionCampaignHistory_Portal", "Portal");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_SubscriptionCampaignHistory_Portal", "Portal", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
