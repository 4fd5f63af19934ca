/*
 * Maps the AffiliatesCode entity of ePaymentGatewayModel onto an Entity Framework EntityObject
 * with a key ID, a required Code string and a required MobileNetworkIdentitiesID integer. It also
 * navigates to a collection of Affiliate entities and to one MobileNetworkIdentity. Every scalar
 * setter runs the same sequence: partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. That sequence lets
 * the object context's change tracker and any property-change listeners see each write. Navigation
 * properties keep no fields of their own. They resolve each time through the entity's
 * RelationshipManager, using the association and role names written in their strings.
 */
#pragma warning disable 1591

namespace TalvoLio.PaymentGateway.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="AffiliatesCode")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AffiliatesCode : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AffiliatesCode object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="mobileNetworkIdentitiesID">Initial value of the MobileNetworkIdentitiesID property.</param>
        public static AffiliatesCode CreateAffiliatesCode(global::System.Int32 id, global::System.String code, global::System.Int32 mobileNetworkIdentitiesID)
        {
            // Fills only the three non-nullable scalars and leaves every relationship empty, so
            // links to Affiliate or MobileNetworkIdentity entities must be made afterwards through
            // the navigation properties.
            AffiliatesCode affiliatesCode = new AffiliatesCode();
            // A new instance has _ID equal to 0, so passing id 0 meets the equality guard in the
            // ID setter and raises no notifications, while any other value runs the full sequence.
            affiliatesCode.ID = id;
            // Code goes through a setter that rejects null, so a null code makes the factory throw
            // here, before MobileNetworkIdentitiesID is set.
            affiliatesCode.Code = code;
            affiliatesCode.MobileNetworkIdentitiesID = mobileNetworkIdentitiesID;
            return affiliatesCode;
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
                // Entity Framework rejects a change report on a key property of an entity the
                // context already tracks. Because of this guard, writing back the current ID is a
                // silent no-op instead of an error.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Changing has to be reported before the field is overwritten so the tracker
                    // can still read the old value; writing the field first would lose it.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type SetValidValue returns the value unchanged, and
                    // it is called only so all setters share one form.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for ID; it holds 0 until the setter or the factory assigns another value.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// If no other part of this partial class gives these hooks a body, the compiler removes
        /// every call to them, including evaluation of their arguments.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the same string again
                // still raises both notifications.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // The false argument makes Code non-nullable. A null value throws here, after
                // OnCodeChanging and ReportPropertyChanging have already run, but before the
                // field, ReportPropertyChanged or OnCodeChanged are touched. An empty string is
                // accepted.
                _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MobileNetworkIdentitiesID
        {
            get
            {
                return _MobileNetworkIdentitiesID;
            }
            set
            {
                OnMobileNetworkIdentitiesIDChanging(value);
                ReportPropertyChanging("MobileNetworkIdentitiesID");
                // This setter does not check that the value names an existing row or that it
                // agrees with the MobileNetworkIdentity navigation property, and 0 is stored like
                // any other integer.
                _MobileNetworkIdentitiesID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MobileNetworkIdentitiesID");
                OnMobileNetworkIdentitiesIDChanged();
            }
        }
        private global::System.Int32 _MobileNetworkIdentitiesID;
        partial void OnMobileNetworkIdentitiesIDChanging(global::System.Int32 value);
        partial void OnMobileNetworkIdentitiesIDChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Affiliates_AffiliatesCode", "Affiliate")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.PaymentGateway.Data.Affiliate> Affiliates
        {
            get
            {
                // Each read asks the RelationshipManager for the collection at the Affiliate end
                // of FK_Affiliates_AffiliatesCode. The string must match the model's association
                // name exactly, or the lookup fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.Affiliate>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "Affiliate");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one is handed to InitializeRelatedCollection, which attaches a
                // collection created outside this entity's manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.Affiliate>("ePaymentGatewayModel.FK_Affiliates_AffiliatesCode", "Affiliate", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity MobileNetworkIdentity
        {
            get
            {
                // Returns the Value held by the EntityReference, which is null whenever the
                // reference currently holds no MobileNetworkIdentity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity").Value;
            }
            // Assigning through Value sets or replaces the related MobileNetworkIdentity. Unlike
            // the Reference setter below, a null here is not skipped: it is written to Value and
            // clears the reference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity> MobileNetworkIdentityReference
        {
            get
            {
                // Exposes the EntityReference itself, giving callers Load, IsLoaded and EntityKey,
                // which the Value-based property above does not offer.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity");
            }
            set
            {
                // Null is ignored, and a non-null reference goes to InitializeRelatedReference, so
                // this setter replaces the reference object rather than the related entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
