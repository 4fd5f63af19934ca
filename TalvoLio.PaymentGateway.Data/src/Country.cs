/*
 * Maps a Country row of the ePaymentGatewayModel to an Entity Framework entity keyed by an integer
 * country code, with an optional name and language code and a required active flag. Setters record
 * each edit through ReportPropertyChanging and ReportPropertyChanged and enforce nullability
 * through StructuralObject.SetValidValue. Three collections, fetched from the RelationshipManager
 * by relationship and role name, link a country to its mobile network identities, payment-channel
 * map entries and currencies.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="Country")]
    public partial class Country : EntityObject
    {
        /// <summary>
        /// CountryCode is the key, not an ID field; CountryName and LanguageCode are the only
        /// nullable columns.
        /// </summary>
        private int _CountryCode;
        private string _CountryName;
        private string _LanguageCode;
        private bool _IsActive;

        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static Country CreateCountry(int countryCode, bool isActive)
        {
            // Only the two non-nullable properties are required, so CreateCountry(5, true) returns
            // a country whose CountryName and LanguageCode are null.
            return new Country(){CountryCode = countryCode, IsActive = isActive};
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes CountryCode the key from which the EntityKey is built.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                // The equality guard keeps an unchanged code from raising notifications on a
                // tracked entity; a new object already holds 0, so CreateCountry(0, ...) skips
                // them.
                if (_CountryCode != value)
                {
                    this.ReportPropertyChanging("CountryCode");
                    _CountryCode = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CountryCode");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                this.ReportPropertyChanging("CountryName");
                // True lets SetValidValue accept null, matching IsNullable=true on CountryName.
                _CountryName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CountryName");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // LanguageCode is also nullable, so a country can exist without one; no format
                // check is applied.
                _LanguageCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LanguageCode");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // Non-key setters report a change even when the assigned value equals the current
                // one.
                this.ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the collection out of XML and SOAP output, while
        /// DataMember keeps it in data contracts; the relationship and role strings must match the
        /// attribute exactly.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Countries", "MobileNetworkIdentity")]
        public EntityCollection<MobileNetworkIdentity> MobileNetworkIdentities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "MobileNetworkIdentity");
            }
            set
            {
                // Null assignments are ignored, so the collection cannot be cleared by setting
                // null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "MobileNetworkIdentity", value);
                }
            }
        }
    
        /// <summary>
        /// PaymentChannelCountryMaps follows the same pattern under
        /// FK_PaymentChannelCountryMaps_Countries.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_Countries", "PaymentChannelCountryMap")]
        public EntityCollection<PaymentChannelCountryMap> PaymentChannelCountryMaps
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "PaymentChannelCountryMap");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "PaymentChannelCountryMap", value);
                }
            }
        }
        /// <summary>
        /// Currencies is reached through FK_Currencies_Countries with the Currency role; its getter
        /// returns the live collection from the relationship manager.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Currencies_Countries", "Currency")]
        public EntityCollection<Currency> Currencies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Currency>("ePaymentGatewayModel.FK_Currencies_Countries", "Currency");
            }
            set
            {
                // Only a non-null collection is attached through InitializeRelatedCollection; null
                // leaves the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Currency>("ePaymentGatewayModel.FK_Currencies_Countries", "Currency", value);
                }
            }
        }

        #endregion

    }
}
