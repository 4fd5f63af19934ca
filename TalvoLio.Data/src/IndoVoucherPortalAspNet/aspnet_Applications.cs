/*
 * Defines an Entity Framework entity for one application record: a name, a lowered copy of the
 * name, a Guid key and an optional description, along with its related membership, path, role and
 * user collections. Each scalar setter reports the change before and after assigning the value, so
 * the context can track edits. Each navigation property resolves its collection through the
 * relationship manager, using an association name and a target role. The factory sets the three
 * required values before the object is added anywhere.
 */
namespace TalvoLio.Data.IndoVoucherPortalAspNet
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The entity name and namespace here must match the conceptual model, or the context cannot
    /// map this class. IsReference=true keeps object identity during data-contract serialization,
    /// so cycles between an application and its related rows do not recurse forever.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class aspnet_Applications : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static aspnet_Applications Createaspnet_Applications(global::System.String applicationName, global::System.String loweredApplicationName, global::System.Guid applicationId)
        {
            // Only the non-nullable properties are set. Description stays null, which its
            // IsNullable=true mapping allows.
            aspnet_Applications aspnet_Applications = new aspnet_Applications();
            aspnet_Applications.ApplicationName = applicationName;
            aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            aspnet_Applications.ApplicationId = applicationId;
            return aspnet_Applications;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // The changing and changed calls bracket the assignment. This lets the state
                // manager record the property as modified; without them, the new value would not
                // be saved.
                this.ReportPropertyChanging("ApplicationName");
                // Passing false marks the property as non-nullable, so SetValidValue rejects a
                // null name instead of storing it.
                _ApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ApplicationName");
            }
        }
        private global::System.String _ApplicationName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            set
            {
                this.ReportPropertyChanging("LoweredApplicationName");
                // Nothing here derives this from ApplicationName. The two values are assigned
                // separately, and the class does not keep them in step.
                _LoweredApplicationName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredApplicationName");
            }
        }
        private global::System.String _LoweredApplicationName;
        
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the identity the context uses to track and look
        /// up the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // The equality guard means that assigning the key's current value raises no change
                // notifications. Re-setting an unchanged key therefore does not touch tracking.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    _ApplicationId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private global::System.Guid _ApplicationId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // Passing true permits null, matching the column's IsNullable=true.
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// The ignore attributes keep the related collections out of XML and SOAP output, while
        /// DataMember still includes them in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Me__Appli__21B6055D", "aspnet_Membership")]
        public EntityCollection<aspnet_Membership> aspnet_Membership
        {
            get
            {
                // The collection is owned by the relationship manager, keyed by the qualified
                // association name and the target role. Both strings must match the model exactly.
                // The context constructors turn lazy loading on, so an attached entity may load
                // these rows on first access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__Appli__21B6055D", "aspnet_Membership");
            }
            set
            {
                // A null assignment is ignored and the existing collection is kept. A non-null
                // collection is handed to the relationship manager to initialize the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("IndoVoucherPortalAspNetModel.FK__aspnet_Me__Appli__21B6055D", "aspnet_Membership", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Paths")]
        public EntityCollection<aspnet_Paths> aspnet_Paths
        {
            get
            {
                // Same pattern as above for paths; only the association name and role differ.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Paths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pa__Appli__5AEE82B9", "aspnet_Paths", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Ro__Appli__440B1D61", "aspnet_Roles")]
        public EntityCollection<aspnet_Roles> aspnet_Roles
        {
            get
            {
                // Role rows come back through their own association; adding a role to this
                // collection links it to this application.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Roles", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Users")]
        public EntityCollection<aspnet_Users> aspnet_Users
        {
            get
            {
                // The user collection follows the same rules: the association string is fixed, and
                // null assignments in the setter below are ignored.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Us__Appli__0DAF0CB0", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
