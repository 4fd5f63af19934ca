/*
 * Maps one ActionTracking row of PingModel onto an Entity Framework EntityObject, so an
 * ObjectContext can track, save and serialize it. Each scalar property keeps its value in a
 * private field and wraps every write in ReportPropertyChanging and ReportPropertyChanged so the
 * change tracker sees the edit. The navigation properties hold no data themselves; they read and
 * write through the entity's RelationshipManager, which keeps the related ActionTrackingType and
 * the PostbackTracking collection. CreateActionTracking fills every non-nullable column and leaves
 * Remarks null.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ActionTracking")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ActionTracking : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActionTracking object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="portalId">Initial value of the PortalId property.</param>
        /// <param name="backLink">Initial value of the BackLink property.</param>
        /// <param name="requestLink">Initial value of the RequestLink property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="actionTrackingTypeId">Initial value of the ActionTrackingTypeId property.</param>
        public static ActionTracking CreateActionTracking(int id, int portalId, string backLink, string requestLink, string msisdn, global::System.DateTime createDate, int actionTrackingTypeId)
        {
            // Every value goes through its property setter rather than the field, so a null
            // backLink, requestLink or msisdn makes SetValidValue throw a ConstraintException here
            // instead of returning a half-filled entity.
            ActionTracking actionTracking = new ActionTracking();
            // A fresh object already holds 0 in _Id, so CreateActionTracking(0, ...) takes the
            // equality shortcut in the Id setter and raises no notifications; any other id raises
            // both.
            actionTracking.Id = id;
            actionTracking.PortalId = portalId;
            actionTracking.BackLink = backLink;
            actionTracking.RequestLink = requestLink;
            actionTracking.Msisdn = msisdn;
            actionTracking.CreateDate = createDate;
            actionTracking.ActionTrackingTypeId = actionTrackingTypeId;
            return actionTracking;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key. Unlike the other setters, this one compares first and does nothing when the
        /// new value equals the current one, so reassigning the same key never reaches the change
        /// tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    // Changing is reported before the field is written so the tracker can record
                    // the old value; reporting after the write would record the new value as the
                    // original.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// Non-key setters have no equality check, so even PortalId = PortalId raises both
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                this.ReportPropertyChanging("PortalId");
                _PortalId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalId");
            }
        }
        private int _PortalId;
    
        /// <summary>
        /// Required text: SetValidValue with false throws ConstraintException on null, so the field
        /// keeps its old value; an empty string is accepted. RequestLink and Msisdn below follow
        /// the same rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BackLink
        {
            get
            {
                return _BackLink;
            }
            set
            {
                this.ReportPropertyChanging("BackLink");
                _BackLink = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BackLink");
            }
        }
        private string _BackLink;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RequestLink
        {
            get
            {
                return _RequestLink;
            }
            set
            {
                this.ReportPropertyChanging("RequestLink");
                _RequestLink = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RequestLink");
            }
        }
        private string _RequestLink;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                _Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        /// <summary>
        /// For a DateTime this SetValidValue overload only passes the value through, so no check
        /// applies, and an unset CreateDate stays at DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// The only nullable column here: SetValidValue is called with true, so null is stored as
        /// is, and the factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ActionTrackingTypeId
        {
            get
            {
                return _ActionTrackingTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ActionTrackingTypeId");
                _ActionTrackingTypeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActionTrackingTypeId");
            }
        }
        private int _ActionTrackingTypeId;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Single related ActionTrackingType, looked up through the RelationshipManager on every
        /// access; the association and end names must match those declared in PingModel.
        /// XmlSerializer and SOAP skip it; DataContract serialization includes it.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ActionTracking_ActionTrackingType", "ActionTrackingType")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public ActionTrackingType ActionTrackingType
        {
            get
            {
                // Value is null when no related type has been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTrackingType>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTrackingType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTrackingType>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTrackingType").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which carries Load and the related EntityKey;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ActionTrackingType> ActionTrackingTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ActionTrackingType>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTrackingType");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place; only a
                // non-null reference is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ActionTrackingType>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTrackingType", value);
                }
            }
        }
    
        /// <summary>
        /// Many side of FK_PostbackTracking_ActionTracking: each access returns the collection the
        /// RelationshipManager keeps for this entity, so adds and removes on it change the
        /// relationship itself.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PostbackTracking_ActionTracking", "PostbackTracking")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<PostbackTracking> PostbackTrackings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PostbackTracking>("PingModel.FK_PostbackTracking_ActionTracking", "PostbackTracking");
            }
            set
            {
                // As with the reference setter, null is ignored and a non-null collection goes to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PostbackTracking>("PingModel.FK_PostbackTracking_ActionTracking", "PostbackTracking", value);
                }
            }
        }

        #endregion
    }
}
