// Written for the build: the PaymentGatewayEntities context names this entity type (set "Users") and
// Application, Catalogue, InvoiceType and Extensions.Filter use it, but no file declared it.
// Members are the key and what those callers use.

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Applications_Users", "User", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.User), "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "UserCatalogue", "User", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.User), "Catalogue", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Catalogue))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Users_UsersRoles", "UsersRole", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.UsersRole), "User", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.User))]

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="User")]
    public partial class User : EntityObject
    {
        /// <summary>
        /// A merchant or user of the gateway; its role (Extensions.Filter) comes through UsersRole.
        /// </summary>
        private int _ID;

        #region Primitive Properties
    
        /// <summary>
        /// Marks ID as the entity key, which cannot be null. Entity Framework uses it to identify
        /// the row in its change tracking.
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
                // Assigning the same value returns early, so no change notifications are raised
                // and the property is not marked modified.
                if (_ID != value)
                {
                    // The Changing and Changed reports bracket the assignment so the change
                    // tracker records it. Dropping either one breaks that pairing.
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related role out of XML and SOAP serialisation.
        /// DataMember still includes it in data-contract serialisation.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Users_UsersRoles", "UsersRole")]
        public UsersRole UsersRole
        {
            get
            {
                // Resolves the role through the RelationshipManager by relationship name and role
                // name. Both strings must match the FK_Users_UsersRoles assembly attribute, where
                // the role end is One and users are Many.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UsersRole>("ePaymentGatewayModel.FK_Users_UsersRoles", "UsersRole").Value;
            }
            // Setting the reference changes which role this user points to. Many users may share
            // one role.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UsersRole>("ePaymentGatewayModel.FK_Users_UsersRoles", "UsersRole").Value = value;
            }
        }

        #endregion

    }
}
