/*
 * Maps two tables of the ePaymentGatewayModel to Entity Framework entity objects: a text entry
 * keyed by application, keyword and language code, and an application type. Each scalar setter
 * wraps its store in ReportPropertyChanging and ReportPropertyChanged so the object context's
 * change tracker records the edit. Each setter also passes the value through
 * StructuralObject.SetValidValue, which enforces the nullability declared on the property's
 * attribute. Navigation members resolve through the entity's RelationshipManager by relationship
 * and role name, so ApplicationText points to one Application and ApplicationType exposes the
 * Application rows linked to it.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="ApplicationText")]
    public partial class ApplicationText : EntityObject
    {
        /// <summary>
        /// Backing fields hold the raw values; writing them directly bypasses the change
        /// notifications, so an edit that must be saved has to go through the properties.
        /// </summary>
        private int _ID;
        private int _ApplicationId;
        private string _Keyword;
        private string _LanguageCode;
        private string _Value;

        /// <summary>
        /// Create a new ApplicationText object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="keyword">Initial value of the Keyword property.</param>
        /// <param name="languageCode">Initial value of the LanguageCode property.</param>
        public static ApplicationText CreateApplicationText(int id, int applicationId, string keyword, string languageCode)
        {
            // The object initializer runs each public setter, so the nullability checks apply here
            // too: CreateApplicationText(1, 5, null, "x") throws a ConstraintException from the
            // Keyword setter before any object is returned, while Value stays null because it is
            // nullable and not set.
            return new ApplicationText(){ID = id, ApplicationId = applicationId, Keyword = keyword, LanguageCode = languageCode};
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes ID the entity key, from which the framework builds the
        /// EntityKey used to identify the object in the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard skips the notifications when the same key is assigned, so
                // re-assigning an unchanged key on a tracked entity raises nothing; a new object
                // starts with ID 0, so CreateApplicationText(0, ...) skips them as well.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Unlike ID, the non-key setters have no equality guard and report a change even
                // when the new value equals the current one.
                this.ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Keyword
        {
            get
            {
                return _Keyword;
            }
            set
            {
                this.ReportPropertyChanging("Keyword");
                // Passing false makes SetValidValue reject null, matching IsNullable=false on the
                // attribute; the two must be changed together.
                _Keyword = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Keyword");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                this.ReportPropertyChanging("LanguageCode");
                _LanguageCode = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LanguageCode");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                // Value is the only nullable column of this entity, so true lets null through and
                // a text row can exist without its value.
                _Value = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Value");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Application out of XML and SOAP serialization,
        /// while DataMember still includes it in data-contract serialization, where
        /// IsReference=true on the class writes repeated objects as references instead of copies.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ApplicationText_Applications", "Application")]
        public Application Application
        {
            get
            {
                // The relationship name and role here must match the attribute and the other
                // members' strings exactly; Value is null when the reference currently holds no
                // Application.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationText_Applications", "Application").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationText_Applications", "Application").Value = value;
            }
        }
            /// <summary>
            /// Exposes the EntityReference itself, through which callers can load the related
            /// Application or read its EntityKey; Browsable(false) hides it from designers and
            /// property grids.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Application> ApplicationReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationText_Applications", "Application");
                }
                set
                {
                    // A null assignment is silently ignored rather than clearing the link; only a
                    // non-null reference is attached through InitializeRelatedReference.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationText_Applications", "Application", value);
                    }
                }
            }

        #endregion

    }
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="ApplicationType")]
    public partial class ApplicationType : EntityObject
    {
        private int _ID;
        private string _Type;

        /// <summary>
        /// Create a new ApplicationType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static ApplicationType CreateApplicationType(int id, string type)
        {
            // Type is non-nullable, so CreateApplicationType(2, null) throws from the Type setter.
            return new ApplicationType(){ID = id, Type = type};
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same key guard as ApplicationText.ID: assigning the current key raises no change
                // notification.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Type");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Applications is the many side of the relationship, returned as a live EntityCollection
        /// from the relationship manager rather than from a stored field.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Applications_ApplicationType1", "Application")]
        public EntityCollection<Application> Applications
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "Application");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be dropped by setting
                // null; a non-null collection is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Application>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "Application", value);
                }
            }
        }

        #endregion

    }    
}
