/*
 * Maps the PingModel SubscriptionHistory entity onto an Entity Framework EntityObject that holds
 * integer and decimal figures, two timestamps and a link to a Portal. Every setter wraps its store
 * in ReportPropertyChanging and ReportPropertyChanged so the ObjectContext change tracker sees the
 * write, while getters simply return the backing field. CreateSubscriptionHistory sets all 23
 * non-nullable members in one call and leaves the five nullable ones null. The Portal and
 * PortalReference properties both resolve the same RelationshipManager reference, named by the
 * FK_SubscriptionHistory_Portal association.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The Edm attribute ties the class to the SubscriptionHistory type in the PingModel conceptual
    /// model. DataContract with IsReference=true makes DataContractSerializer write an object
    /// reached twice in a graph only once, and refer back to it after that.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SubscriptionHistory : EntityObject {

        /// <summary>
        /// Builds a detached entity with every non-nullable member set through the public setters.
        /// It does not add the object to any context, so no row exists until the caller adds it to
        /// a context and saves.
        /// </summary>
        public static SubscriptionHistory CreateSubscriptionHistory(int id, System.DateTime createDate, System.DateTime dateLogged, int portalID, int total, int active, int @new, int pending, int billed, int suspended, decimal turnoverAmount, int unsubscribed, int visit, decimal paidDownloadRevenue, int renewed, int userCancel, int freeDownload, decimal totalRevenue, int paidDownload, int firstWeekFree, int subsType, decimal turnoverTotalAmount, int grace) {
            SubscriptionHistory subscriptionHistory = new SubscriptionHistory();
            subscriptionHistory.ID = id;
            subscriptionHistory.CreateDate = createDate;
            subscriptionHistory.DateLogged = dateLogged;
            subscriptionHistory.PortalID = portalID;
            subscriptionHistory.Total = total;
            subscriptionHistory.Active = active;
            // The parameter is written @new because new is a C# keyword. The @ only escapes the
            // name, and the value lands in the New property.
            subscriptionHistory.New = @new;
            subscriptionHistory.Pending = pending;
            subscriptionHistory.Billed = billed;
            subscriptionHistory.Suspended = suspended;
            subscriptionHistory.TurnoverAmount = turnoverAmount;
            subscriptionHistory.Unsubscribed = unsubscribed;
            subscriptionHistory.Visit = visit;
            subscriptionHistory.PaidDownloadRevenue = paidDownloadRevenue;
            subscriptionHistory.Renewed = renewed;
            subscriptionHistory.UserCancel = userCancel;
            subscriptionHistory.FreeDownload = freeDownload;
            subscriptionHistory.TotalRevenue = totalRevenue;
            subscriptionHistory.PaidDownload = paidDownload;
            subscriptionHistory.FirstWeekFree = firstWeekFree;
            subscriptionHistory.SubsType = subsType;
            subscriptionHistory.TurnoverTotalAmount = turnoverTotalAmount;
            subscriptionHistory.Grace = grace;
            // TotalVisit, TotalRequest, TotalNotConfirm, RecallView and RecallJoin are not
            // parameters, so the returned object has all five null until they are set separately.
            return subscriptionHistory;
        }

        /// <summary>
        /// ID is the only entity-key member, so it carries the object's identity in the context.
        /// Its setter is the only one in this class that compares against the current value before
        /// reporting.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // Because of the equality guard, assigning the same key again raises no
                // notifications. For example, CreateSubscriptionHistory(0, ...) on a fresh object
                // finds _ID already 0 and skips both calls. Only a differing value reaches the
                // tracker as a key change.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // For a non-nullable int, SetValidValue returns the value unchanged, so any
                    // int is accepted, negatives included.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Writing this field directly instead of through the setter skips both notifications, so
        /// the tracker would not see the change.
        /// </summary>
        private int _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                // Unlike ID, this setter reports a change even when the new value equals the old
                // one. Re-assigning the same CreateDate still passes through both notification
                // calls, and every other non-key setter behaves the same way.
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime DateLogged {
            get {
                return this._DateLogged;
            }
            set {
                this.ReportPropertyChanging("DateLogged");
                // No DateTime.Kind conversion happens here. The value is stored as given, local or
                // UTC alike, which also holds for CreateDate.
                this._DateLogged = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateLogged");
            }
        }
        private global::System.DateTime _DateLogged;
        
        /// <summary>
        /// PortalID is a plain scalar that sits beside the Portal navigation property further down.
        /// Its setter reports only the scalar change and does not touch the RelationshipManager
        /// reference itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Total {
            get {
                return this._Total;
            }
            set {
                this.ReportPropertyChanging("Total");
                this._Total = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Total");
            }
        }
        private int _Total;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Active {
            get {
                return this._Active;
            }
            set {
                this.ReportPropertyChanging("Active");
                this._Active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Active");
            }
        }
        private int _Active;
        
        /// <summary>
        /// Only the factory parameter needed escaping; a member named New, with a capital letter,
        /// does not clash with the keyword.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int New {
            get {
                return this._New;
            }
            set {
                this.ReportPropertyChanging("New");
                this._New = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("New");
            }
        }
        private int _New;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Pending {
            get {
                return this._Pending;
            }
            set {
                this.ReportPropertyChanging("Pending");
                this._Pending = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Pending");
            }
        }
        private int _Pending;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Billed {
            get {
                return this._Billed;
            }
            set {
                this.ReportPropertyChanging("Billed");
                this._Billed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Billed");
            }
        }
        private int _Billed;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Suspended {
            get {
                return this._Suspended;
            }
            set {
                this.ReportPropertyChanging("Suspended");
                this._Suspended = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Suspended");
            }
        }
        private int _Suspended;
        
        /// <summary>
        /// Amounts are decimal, so values such as 0.1 keep exact base-10 precision. TurnoverAmount,
        /// PaidDownloadRevenue, TotalRevenue and TurnoverTotalAmount all use this type, and no
        /// setter checks their range or scale.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TurnoverAmount {
            get {
                return this._TurnoverAmount;
            }
            set {
                this.ReportPropertyChanging("TurnoverAmount");
                this._TurnoverAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TurnoverAmount");
            }
        }
        private decimal _TurnoverAmount;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Unsubscribed {
            get {
                return this._Unsubscribed;
            }
            set {
                this.ReportPropertyChanging("Unsubscribed");
                this._Unsubscribed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Unsubscribed");
            }
        }
        private int _Unsubscribed;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Visit {
            get {
                return this._Visit;
            }
            set {
                this.ReportPropertyChanging("Visit");
                this._Visit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Visit");
            }
        }
        private int _Visit;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PaidDownloadRevenue {
            get {
                return this._PaidDownloadRevenue;
            }
            set {
                this.ReportPropertyChanging("PaidDownloadRevenue");
                this._PaidDownloadRevenue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaidDownloadRevenue");
            }
        }
        private decimal _PaidDownloadRevenue;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Renewed {
            get {
                return this._Renewed;
            }
            set {
                this.ReportPropertyChanging("Renewed");
                this._Renewed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Renewed");
            }
        }
        private int _Renewed;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserCancel {
            get {
                return this._UserCancel;
            }
            set {
                this.ReportPropertyChanging("UserCancel");
                this._UserCancel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserCancel");
            }
        }
        private int _UserCancel;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FreeDownload {
            get {
                return this._FreeDownload;
            }
            set {
                this.ReportPropertyChanging("FreeDownload");
                this._FreeDownload = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FreeDownload");
            }
        }
        private int _FreeDownload;
        
        /// <summary>
        /// TotalRevenue is stored as given. Nothing in this class derives it from
        /// PaidDownloadRevenue or TurnoverAmount, so keeping those figures consistent rests with
        /// the code that sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TotalRevenue {
            get {
                return this._TotalRevenue;
            }
            set {
                this.ReportPropertyChanging("TotalRevenue");
                this._TotalRevenue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalRevenue");
            }
        }
        private decimal _TotalRevenue;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PaidDownload {
            get {
                return this._PaidDownload;
            }
            set {
                this.ReportPropertyChanging("PaidDownload");
                this._PaidDownload = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaidDownload");
            }
        }
        private int _PaidDownload;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FirstWeekFree {
            get {
                return this._FirstWeekFree;
            }
            set {
                this.ReportPropertyChanging("FirstWeekFree");
                this._FirstWeekFree = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FirstWeekFree");
            }
        }
        private int _FirstWeekFree;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SubsType {
            get {
                return this._SubsType;
            }
            set {
                this.ReportPropertyChanging("SubsType");
                this._SubsType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubsType");
            }
        }
        private int _SubsType;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TurnoverTotalAmount {
            get {
                return this._TurnoverTotalAmount;
            }
            set {
                this.ReportPropertyChanging("TurnoverTotalAmount");
                this._TurnoverTotalAmount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TurnoverTotalAmount");
            }
        }
        private decimal _TurnoverTotalAmount;
        
        /// <summary>
        /// IsNullable=true in the attribute and the Nullable&lt;int&gt; type together let this
        /// member hold null. The int? overload of SetValidValue passes null through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalVisit {
            get {
                return this._TotalVisit;
            }
            set {
                this.ReportPropertyChanging("TotalVisit");
                this._TotalVisit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalVisit");
            }
        }
        private Nullable<int> _TotalVisit;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalRequest {
            // Like TotalVisit, this starts null from the factory. Reading .Value without a
            // HasValue check throws InvalidOperationException when it holds no value.
            get {
                return this._TotalRequest;
            }
            set {
                this.ReportPropertyChanging("TotalRequest");
                this._TotalRequest = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalRequest");
            }
        }
        private Nullable<int> _TotalRequest;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalNotConfirm {
            get {
                return this._TotalNotConfirm;
            }
            set {
                this.ReportPropertyChanging("TotalNotConfirm");
                this._TotalNotConfirm = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalNotConfirm");
            }
        }
        private Nullable<int> _TotalNotConfirm;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RecallView {
            get {
                return this._RecallView;
            }
            set {
                this.ReportPropertyChanging("RecallView");
                this._RecallView = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecallView");
            }
        }
        private Nullable<int> _RecallView;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> RecallJoin {
            get {
                return this._RecallJoin;
            }
            set {
                this.ReportPropertyChanging("RecallJoin");
                this._RecallJoin = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecallJoin");
            }
        }
        private Nullable<int> _RecallJoin;
        
        /// <summary>
        /// Grace is declared after the nullable members but is non-nullable, so it is the last
        /// factory parameter and must be supplied on creation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Grace {
            get {
                return this._Grace;
            }
            set {
                this.ReportPropertyChanging("Grace");
                this._Grace = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Grace");
            }
        }
        private int _Grace;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP serialization from walking into the
        /// related Portal. DataMember still lets DataContractSerializer include it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionHistory_Portal", "Portal")]
        public Portal Portal {
            // Each read asks the RelationshipManager for the reference on
            // FK_SubscriptionHistory_Portal and returns its Value. That Value is null when the
            // related Portal has not been loaded or attached. A write replaces the related entity
            // on the same reference.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionHistory_Portal", "Portal").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionHistory_Portal", "Portal").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, which callers use for Load or IsLoaded to fetch the
        /// Portal explicitly. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Portal> PortalReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionHistory_Portal", "Portal");
            }
            set {
                // A null assignment is ignored and does not clear the link. A non-null
                // EntityReference, such as one a serializer supplies through this DataMember, is
                // wired into the relationship manager with InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_SubscriptionHistory_Portal", "Portal", value);
                }
            }
        }
    }
}
