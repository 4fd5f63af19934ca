/*
 * Defines Entity Framework entity classes for three sets of the IndoVoucherPortalAspNetModel
 * conceptual model: users, web event records and an applications view. Each class derives from
 * EntityObject, so every scalar setter wraps its store in ReportPropertyChanging and
 * ReportPropertyChanged, and the tracking context can record old and new values. Non-nullable
 * strings pass false to SetValidValue, which rejects null; nullable ones pass true. Navigation
 * properties on aspnet_Users reach related entities through the RelationshipManager by association
 * name. Static Create methods build a detached instance with only its required properties set.
 */
namespace TalvoLio.Data.IndoVoucherPortalAspNet
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class aspnet_Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static aspnet_Users Createaspnet_Users(global::System.Guid applicationId, global::System.Guid userId, global::System.String userName, global::System.String loweredUserName, global::System.Boolean isAnonymous, global::System.DateTime lastActivityDate)
        {
            // The factory assigns through the public setters rather than the fields, so each value
            // is validated and reported just as a later assignment would be, while the new
            // instance is not yet attached to any context.
            aspnet_Users aspnet_users = new aspnet_Users();
            // ApplicationId is not part of this class's key, so its setter runs without an
            // equality check.
            aspnet_users.ApplicationId = applicationId;
            aspnet_users.UserId = userId;
            // A null userName makes SetValidValue throw here, so the factory fails before any
            // object is returned.
            aspnet_users.UserName = userName;
            // LoweredUserName is taken as given and not computed from userName; a caller passing
            // "Admin" and "admin" has to keep the two consistent itself.
            aspnet_users.LoweredUserName = loweredUserName;
            aspnet_users.IsAnonymous = isAnonymous;
            // MobileAlias is not a parameter and stays null, and every navigation property starts
            // empty until related entities are attached or loaded.
            aspnet_users.LastActivityDate = lastActivityDate;
            // The instance is returned detached; it must be added to a context before a save can
            // include it.
            return aspnet_users;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            // Unlike the key UserId, this setter has no equality check: assigning the current
            // value again still raises both change reports.
            set
            {
                // The changing report comes before the field is written, so the tracker sees the
                // old value before it is replaced.
                this.ReportPropertyChanging("ApplicationId");
                // For a Guid there is nothing for SetValidValue to check, and it returns the value
                // as passed.
                _ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Reported after the store, so anything reacting to the change reads the new
                // value.
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing fields for all seven scalar properties of this class, declared together. No code
        /// here reads or writes them outside their own property, so every change goes through the
        /// reporting setters.
        /// </summary>
        private global::System.Guid _ApplicationId;
        private global::System.Guid _UserId;
        private global::System.String _UserName;
        private global::System.String _LoweredUserName;
        /// <summary>
        /// The only nullable field of this class, matching the one property whose attribute says
        /// IsNullable=true; the factory leaves it null.
        /// </summary>
        private global::System.String _MobileAlias;
        private global::System.Boolean _IsAnonymous;
        private global::System.DateTime _LastActivityDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is the entity key, so the setter reports and stores only when the value
                // differs. On a tracked entity the change tracker refuses key changes, so this
                // guard lets an equal reassignment pass without reaching that check.
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    // Example: with _UserId holding G, assigning G skips these three lines
                    // entirely, while assigning H runs them and leaves _UserId equal to H.
                    _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                // Passing false marks the property non-nullable, so a null UserName throws instead
                // of being stored.
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            set
            {
                this.ReportPropertyChanging("LoweredUserName");
                // Same non-null rule as UserName; nothing in this setter ties the value to
                // UserName.
                _LoweredUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                this.ReportPropertyChanging("MobileAlias");
                // Passing true allows null, in line with IsNullable=true in the attribute above.
                _MobileAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                this.ReportPropertyChanging("IsAnonymous");
                // A Boolean cannot be null, so this call only passes the value through.
                _IsAnonymous = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                this.ReportPropertyChanging("LastActivityDate");
                // The DateTime is stored as given; this class neither converts its Kind nor
                // compares it with anything.
                _LastActivityDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
            }
        }

        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Applications")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications aspnet_Applications
        {
            get
            {
                // Looks up the single-valued end of the association by its full model name and
                // returns its Value, which is null when no related entity is attached or loaded.
                // The name string has to match the model exactly; a mismatch fails when the getter
                // runs, not at compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Applications").Value;
            }
            // Assigning through Value adds or replaces the related entity in this association;
            // assigning null removes the link rather than being ignored.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Applications").Value = value;
            }
        }

        /// <summary>
        /// Deprecated Method for setting the related object of a one-to-one or one-to-many relationship. Please use the related object's properties instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications> aspnet_ApplicationsReference
        {
            get
            {
                // Exposes the EntityReference object itself, which callers use for Load, IsLoaded
                // or EntityKey, whereas the aspnet_Applications property returns only the related
                // entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Applications");
            }
            set
            {
                // A null argument is skipped, so the reference is only initialized when a real one
                // is supplied. Because the property carries DataMember, a data contract
                // deserializer can install a reference through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Applications", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Me__UserI__22AA2996", "aspnet_Membership")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership aspnet_Membership
        {
            get
            {
                // Same lookup pattern as aspnet_Applications, but through the association to
                // aspnet_Membership; the result is a single entity or null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__UserI__22AA2996", "aspnet_Membership").Value;
            }
            // Assigning an entity replaces any previous one, since this end holds at most one;
            // assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__UserI__22AA2996", "aspnet_Membership").Value = value;
            }
        }

        /// <summary>
        /// Deprecated Method for setting the related object of a one-to-one or one-to-many relationship. Please use the related object's properties instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership> aspnet_MembershipReference
        {
            get
            {
                // Returns the reference object for the membership association, for explicit
                // loading or key access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__UserI__22AA2996", "aspnet_Membership");
            }
            set
            {
                // Null is ignored here, as in the other Reference setters; only a non-null
                // reference is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__UserI__22AA2996", "aspnet_Membership", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pe__UserI__693CA210", "aspnet_PersonalizationPerUser")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                // A collection end returns an EntityCollection rather than a single entity. It is
                // not null and is empty until related entities are loaded or added.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_PersonalizationPerUser>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_PersonalizationPerUser");
            }
            set
            {
                // There is no Value-style assignment for collections: members are added or removed
                // on the returned collection, and this setter only installs a whole non-null
                // collection, for example during data contract deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_PersonalizationPerUser>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pr__UserI__38996AB5", "aspnet_Profile")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile aspnet_Profile
        {
            get
            {
                // Resolves the profile association to a single entity or null, by the same pattern
                // as the other reference properties.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Profile").Value;
            }
            // Setting null removes the link to the profile from this association; any non-null
            // value replaces the current one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Profile").Value = value;
            }
        }

        /// <summary>
        /// Deprecated Method for setting the related object of a one-to-one or one-to-many relationship. Please use the related object's properties instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile> aspnet_ProfileReference
        {
            get
            {
                // Reference object for the profile association, used for Load and IsLoaded checks.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Profile");
            }
            set
            {
                // As with the other Reference setters, null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Profile>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Profile", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "aspnet_UsersInRoles", "aspnet_Roles")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Roles> aspnet_Roles
        {
            get
            {
                // The association here is named aspnet_UsersInRoles rather than after a foreign
                // key, and the collection holds aspnet_Roles entities directly. Adding or removing
                // a role on it changes only the association, not the role entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Roles>("IndoVoucherPortalAspNetModel.aspnet_UsersInRoles", "aspnet_Roles");
            }
            set
            {
                // A null value leaves the current role collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Roles>("IndoVoucherPortalAspNetModel.aspnet_UsersInRoles", "aspnet_Roles", value);
                }
            }
        }
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_WebEvent_Events")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class aspnet_WebEvent_Events : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_WebEvent_Events object.
        /// </summary>
        /// <param name="eventId">Initial value of the EventId property.</param>
        /// <param name="eventTimeUtc">Initial value of the EventTimeUtc property.</param>
        /// <param name="eventTime">Initial value of the EventTime property.</param>
        /// <param name="eventType">Initial value of the EventType property.</param>
        /// <param name="eventSequence">Initial value of the EventSequence property.</param>
        /// <param name="eventOccurrence">Initial value of the EventOccurrence property.</param>
        /// <param name="eventCode">Initial value of the EventCode property.</param>
        /// <param name="eventDetailCode">Initial value of the EventDetailCode property.</param>
        /// <param name="machineName">Initial value of the MachineName property.</param>
        public static aspnet_WebEvent_Events Createaspnet_WebEvent_Events(global::System.String eventId, global::System.DateTime eventTimeUtc, global::System.DateTime eventTime, global::System.String eventType, global::System.Decimal eventSequence, global::System.Decimal eventOccurrence, global::System.Int32 eventCode, global::System.Int32 eventDetailCode, global::System.String machineName)
        {
            // Sets the nine non-nullable properties through their setters; a null eventType or
            // machineName throws partway through, before the instance is returned.
            aspnet_WebEvent_Events aspnet_webevent_events = new aspnet_WebEvent_Events();
            // EventId is the entity key and its field starts null on this new instance, so the
            // setter's equality guard decides whether validation runs at all.
            aspnet_webevent_events.EventId = eventId;
            aspnet_webevent_events.EventTimeUtc = eventTimeUtc;
            aspnet_webevent_events.EventTime = eventTime;
            aspnet_webevent_events.EventType = eventType;
            aspnet_webevent_events.EventSequence = eventSequence;
            aspnet_webevent_events.EventOccurrence = eventOccurrence;
            aspnet_webevent_events.EventCode = eventCode;
            aspnet_webevent_events.EventDetailCode = eventDetailCode;
            // Message, ApplicationPath, ApplicationVirtualPath, RequestUrl, ExceptionType and
            // Details are not parameters and remain null.
            aspnet_webevent_events.MachineName = machineName;
            // Returned detached, like the other factories, with no context tracking it yet.
            return aspnet_webevent_events;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EventId
        {
            get
            {
                return _EventId;
            }
            set
            {
                // String comparison is by value and case-sensitive, so reassigning an equal string
                // raises no report. While the field is still null, assigning null also compares
                // equal and skips SetValidValue, so a null key is not rejected on that path.
                if (_EventId != value)
                {
                    this.ReportPropertyChanging("EventId");
                    // A different value is checked as non-nullable: null throws here, anything
                    // else is stored.
                    _EventId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("EventId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; null until EventId is first set to a different value.
        /// </summary>
        private global::System.String _EventId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EventTimeUtc
        {
            get
            {
                return _EventTimeUtc;
            }
            set
            {
                this.ReportPropertyChanging("EventTimeUtc");
                // EventTimeUtc and EventTime are separate fields; neither setter converts or
                // compares them, so callers must keep the two times in agreement.
                _EventTimeUtc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTimeUtc");
            }
        }
        private global::System.DateTime _EventTimeUtc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EventTime
        {
            get
            {
                return _EventTime;
            }
            set
            {
                this.ReportPropertyChanging("EventTime");
                // Stored as passed, with no link to EventTimeUtc.
                _EventTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTime");
            }
        }
        private global::System.DateTime _EventTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EventType
        {
            get
            {
                return _EventType;
            }
            set
            {
                this.ReportPropertyChanging("EventType");
                // Non-nullable string: a null EventType throws.
                _EventType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EventType");
            }
        }
        private global::System.String _EventType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EventSequence
        {
            get
            {
                return _EventSequence;
            }
            set
            {
                this.ReportPropertyChanging("EventSequence");
                // Decimal values pass through SetValidValue unchanged; nothing here checks the
                // range or order of sequence numbers.
                _EventSequence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventSequence");
            }
        }
        private global::System.Decimal _EventSequence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal EventOccurrence
        {
            get
            {
                return _EventOccurrence;
            }
            set
            {
                this.ReportPropertyChanging("EventOccurrence");
                // EventOccurrence is also Decimal and likewise stored without any check.
                _EventOccurrence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventOccurrence");
            }
        }
        private global::System.Decimal _EventOccurrence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EventCode
        {
            get
            {
                return _EventCode;
            }
            set
            {
                this.ReportPropertyChanging("EventCode");
                // Int32 codes are stored as given; no value is rejected.
                _EventCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventCode");
            }
        }
        private global::System.Int32 _EventCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EventDetailCode
        {
            get
            {
                return _EventDetailCode;
            }
            set
            {
                this.ReportPropertyChanging("EventDetailCode");
                // No relation between EventCode and EventDetailCode is enforced by this class.
                _EventDetailCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDetailCode");
            }
        }
        private global::System.Int32 _EventDetailCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                // Nullable, so a null Message is stored as null.
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Message");
            }
        }
        private global::System.String _Message;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationPath
        {
            get
            {
                return _ApplicationPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationPath");
                // Passing true allows null, and the string is stored without any format check.
                _ApplicationPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationPath");
            }
        }
        private global::System.String _ApplicationPath;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationVirtualPath
        {
            get
            {
                return _ApplicationVirtualPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationVirtualPath");
                // Nullable in the same way as ApplicationPath and independent of it.
                _ApplicationVirtualPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationVirtualPath");
            }
        }
        private global::System.String _ApplicationVirtualPath;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                this.ReportPropertyChanging("MachineName");
                // MachineName is the one non-nullable string here besides EventId and EventType,
                // so a null value throws.
                _MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MachineName");
            }
        }
        private global::System.String _MachineName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RequestUrl
        {
            get
            {
                return _RequestUrl;
            }
            set
            {
                this.ReportPropertyChanging("RequestUrl");
                // Accepts null, and the text is stored as given without being parsed.
                _RequestUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestUrl");
            }
        }
        private global::System.String _RequestUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExceptionType
        {
            get
            {
                return _ExceptionType;
            }
            set
            {
                this.ReportPropertyChanging("ExceptionType");
                // Nullable like the other descriptive strings of this class.
                _ExceptionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExceptionType");
            }
        }
        private global::System.String _ExceptionType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Details
        {
            get
            {
                return _Details;
            }
            set
            {
                this.ReportPropertyChanging("Details");
                // Nullable; Details is stored as given, however long, since no length check is
                // made here.
                _Details = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Details");
            }
        }
        private global::System.String _Details;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_Applications")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class vw_aspnet_Applications : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static vw_aspnet_Applications Createvw_aspnet_Applications(global::System.String applicationName, global::System.String loweredApplicationName, global::System.Guid applicationId)
        {
            // All three parameters are parts of the entity key, so an instance needs every one of
            // them to be identified; Description is left null.
            vw_aspnet_Applications vw_aspnet_applications = new vw_aspnet_Applications();
            vw_aspnet_applications.ApplicationName = applicationName;
            vw_aspnet_applications.LoweredApplicationName = loweredApplicationName;
            vw_aspnet_applications.ApplicationId = applicationId;
            return vw_aspnet_applications;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // Each key part has its own equality guard, so the composite key of
                // ApplicationName, LoweredApplicationName and ApplicationId is reported only for
                // the part that changes. A null assigned while the field is still null is skipped,
                // just as for EventId.
                if (_ApplicationName != value)
                {
                    this.ReportPropertyChanging("ApplicationName");
                    _ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        private global::System.String _ApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            set
            {
                // Compared case-sensitively like any string, and no lowercase conversion is
                // applied, so the caller supplies this value as it should be stored.
                if (_LoweredApplicationName != value)
                {
                    this.ReportPropertyChanging("LoweredApplicationName");
                    _LoweredApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LoweredApplicationName");
                }
            }
        }
        private global::System.String _LoweredApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // An equal Guid skips the report, as for the other two key parts.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    _ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // Description is the only non-key property of this class and the only nullable
                // one.
                this.ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion

    
    }

    #endregion

}
