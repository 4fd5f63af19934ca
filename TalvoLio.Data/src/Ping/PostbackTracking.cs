/*
 * Maps a PostbackTracking row of PingModel onto an Entity Framework EntityObject. Each record
 * holds a portal id, creation time, requested link, partner, a required status id and optional
 * status text, plus an optional action tracking id. Scalar setters notify the change tracker
 * around each field write. The ActionTracking and PostbackTrackingStatu members go through the
 * RelationshipManager under two associations. The status association is shared by name with
 * PostbackTrackingStatu, whose PostbackTrackings collection is the other end, so both classes must
 * keep the same association and role strings. IsReference on the data contract lets the serializer
 * handle the cycle between a record and its status.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Metadata.Edm;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PostbackTracking")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PostbackTracking : EntityObject
    {
        /// <summary>
        /// Create a new PostbackTracking object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="portalId">Initial value of PortalId.</param>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="requestLink">Initial value of RequestLink.</param>
        /// <param name="partner">Initial value of Partner.</param>
        /// <param name="statusId">Initial value of StatusId.</param>
        public static PostbackTracking CreatePostbackTracking(int id, int portalId, global::System.DateTime createDate, string requestLink, string partner, int statusId)
        {
            // Every non-nullable column is set here, while ActionTrackingId and StatusDescription
            // stay null. Passing null for requestLink or partner makes the matching setter throw a
            // ConstraintException, so no half-built record is returned.
            PostbackTracking postbackTracking = new PostbackTracking();
            postbackTracking.Id = id;
            postbackTracking.PortalId = portalId;
            postbackTracking.CreateDate = createDate;
            postbackTracking.RequestLink = requestLink;
            postbackTracking.Partner = partner;
            postbackTracking.StatusId = statusId;
            return postbackTracking;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Same-value guard for the key. Writing the current Id again raises nothing, while
                // a real change on an attached entity is refused by the framework.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalId
        {
            get
            {
                return this._PortalId;
            }
            set
            {
                this.ReportPropertyChanging("PortalId");
                // Non-key setters report every assignment, whether or not the value differs.
                this._PortalId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalId");
            }
        }
        private int _PortalId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ActionTrackingId
        {
            get
            {
                return this._ActionTrackingId;
            }
            set
            {
                this.ReportPropertyChanging("ActionTrackingId");
                // SetValidValue on a Nullable<int> returns it as given, so assigning null clears
                // the action tracking id at the scalar level. The ActionTracking reference further
                // down is a separate member, and this setter does not update it.
                this._ActionTrackingId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActionTrackingId");
            }
        }
        private Nullable<int> _ActionTrackingId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                // CreateDate is a non-nullable DateTime. An instance built with new and never
                // assigned keeps DateTime.MinValue here, whereas CreatePostbackTracking always
                // sets it.
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RequestLink
        {
            get
            {
                return this._RequestLink;
            }
            set
            {
                this.ReportPropertyChanging("RequestLink");
                // The false argument marks RequestLink non-nullable, so SetValidValue throws
                // ConstraintException on null before the field changes. Note that
                // ReportPropertyChanging has already fired by then.
                this._RequestLink = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RequestLink");
            }
        }
        private string _RequestLink;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Partner
        {
            get
            {
                return this._Partner;
            }
            set
            {
                this.ReportPropertyChanging("Partner");
                // Partner follows the same non-nullable rule. An empty string passes; only null is
                // refused.
                this._Partner = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Partner");
            }
        }
        private string _Partner;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                this.ReportPropertyChanging("StatusId");
                // StatusId is a plain int column. This setter neither looks up nor changes the
                // PostbackTrackingStatu reference.
                this._StatusId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusId");
            }
        }
        private int _StatusId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusDescription
        {
            get
            {
                return this._StatusDescription;
            }
            set
            {
                this.ReportPropertyChanging("StatusDescription");
                // Nullable text, so null is accepted and stored as is.
                this._StatusDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StatusDescription");
            }
        }
        private string _StatusDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PostbackTracking_ActionTracking", "ActionTracking")]
        public ActionTracking ActionTracking
        {
            get
            {
                // Returns the related ActionTracking held by the reference, or null when none is
                // present. ActionTrackingId is likewise nullable.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTracking>("PingModel.FK_PostbackTracking_ActionTracking", "ActionTracking").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTracking>("PingModel.FK_PostbackTracking_ActionTracking", "ActionTracking").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ActionTracking> ActionTrackingReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTracking>("PingModel.FK_PostbackTracking_ActionTracking", "ActionTracking");
            }
            set
            {
                // Null is ignored. A non-null reference is handed to InitializeRelatedReference,
                // the route DataContract deserialization takes through this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ActionTracking>("PingModel.FK_PostbackTracking_ActionTracking", "ActionTracking", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PostbackTracking_PostbackTrackingStatus", "PostbackTrackingStatu")]
        public PostbackTrackingStatu PostbackTrackingStatu
        {
            get
            {
                // The role name here is PostbackTrackingStatu, while the association name ends in
                // Status. Both strings must match the model and PostbackTrackingStatu's side of
                // the association exactly, or the relationship lookup fails when the member is
                // first used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PostbackTrackingStatu>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTrackingStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PostbackTrackingStatu>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTrackingStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PostbackTrackingStatu> PostbackTrackingStatuReference
        {
            get
            {
                // Returns the same reference object the property above reads, so callers can call
                // Load or inspect EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PostbackTrackingStatu>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTrackingStatu");
            }
            set
            {
                // Assigning null is a no-op; the existing reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PostbackTrackingStatu>("PingModel.FK_PostbackTracking_PostbackTrackingStatus", "PostbackTrackingStatu", value);
                }
            }
        }
    }
}
