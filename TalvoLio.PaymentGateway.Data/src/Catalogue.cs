/*
 * Maps a Catalogue row of the ePaymentGatewayModel to an Entity Framework entity with a key, a
 * code and two descriptions, plus four navigation collections. The scalar setters record changes
 * through ReportPropertyChanging and ReportPropertyChanged and reject null through
 * StructuralObject.SetValidValue. Each collection is fetched from the entity's RelationshipManager
 * by relationship and role name and links the catalogue to its prices, users, payment channels and
 * invoices.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="Catalogue")]
    public partial class Catalogue : EntityObject
    {
        /// <summary>
        /// All three strings back non-nullable columns, so each must be assigned a non-null value
        /// before the entity is saved.
        /// </summary>
        private int _ID;
        private string _Code;
        private string _LongDescription;
        private string _ShortDescription;

        /// <summary>
        /// Create a new Catalogue object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="longDescription">Initial value of the LongDescription property.</param>
        /// <param name="shortDescription">Initial value of the ShortDescription property.</param>
        public static Catalogue CreateCatalogue(int id, string code, string longDescription, string shortDescription)
        {
            // Every property goes through its setter, so CreateCatalogue(3, "c", null, "s") throws
            // a ConstraintException from the LongDescription setter.
            return new Catalogue(){ID = id, Code = code, LongDescription = longDescription, ShortDescription = shortDescription};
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
                // The key setter alone compares before notifying, so re-assigning the current ID
                // on a tracked entity does not touch the change tracker.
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
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                // False passed to SetValidValue rejects null here and in both description setters
                // below; none of them checks length or content.
                _Code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Code");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LongDescription
        {
            get
            {
                return _LongDescription;
            }
            set
            {
                this.ReportPropertyChanging("LongDescription");
                _LongDescription = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LongDescription");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ShortDescription
        {
            get
            {
                return _ShortDescription;
            }
            set
            {
                this.ReportPropertyChanging("ShortDescription");
                _ShortDescription = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ShortDescription");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave each collection out of XML and SOAP output, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Catalogues", "CataloguesPrice")]
        public EntityCollection<CataloguesPrice> CataloguesPrices
        {
            get
            {
                // Returns the live EntityCollection for the relationship; the relationship name
                // and role must stay identical to the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CataloguesPrice>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "CataloguesPrice");
            }
            set
            {
                // Null is ignored, so assigning null leaves the existing collection in place
                // rather than emptying it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CataloguesPrice>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "CataloguesPrice", value);
                }
            }
        }
    
        /// <summary>
        /// Users belongs to the UserCatalogue relationship; its getter and setter strings must
        /// match that name and the User role.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "UserCatalogue", "User")]
        public EntityCollection<User> Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("ePaymentGatewayModel.UserCatalogue", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("ePaymentGatewayModel.UserCatalogue", "User", value);
                }
            }
        }
    
        /// <summary>
        /// PaymentChannels follows the same pattern under the PaymentChannelCatalogue relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "PaymentChannelCatalogue", "PaymentChannel")]
        public EntityCollection<PaymentChannel> PaymentChannels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannel>("ePaymentGatewayModel.PaymentChannelCatalogue", "PaymentChannel");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannel>("ePaymentGatewayModel.PaymentChannelCatalogue", "PaymentChannel", value);
                }
            }
        }
    
        /// <summary>
        /// The property is named Invoices but maps to the FK_ChargeTransactions_Catalogues
        /// relationship with role Invoice; the strings must be kept exactly as written, not derived
        /// from the property name.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Catalogues", "Invoice")]
        public EntityCollection<Invoice> Invoices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Invoice");
            }
            set
            {
                // Only a non-null collection is attached through InitializeRelatedCollection; null
                // assignments are dropped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_Catalogues", "Invoice", value);
                }
            }
        }

        #endregion

    }
}
