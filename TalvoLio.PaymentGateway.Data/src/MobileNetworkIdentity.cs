/*
 * Entity Framework entity for one mobile network, identified by a country-code and network-code
 * pair and carrying a currency ID and a name. Get looks up one stored row by that pair through a
 * PaymentGatewayEntities context, and CreateMobileNetworkIdentity builds a new instance with every
 * non-nullable scalar filled in. Each scalar setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged so the owning context's change tracker sees the
 * edit. The navigation properties get their data from the RelationshipManager, looked up by
 * association and role names that must match the ePaymentGatewayModel model exactly.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps the class to the MobileNetworkIdentity entity type of the model. IsReference=true makes
    /// the data contract serializer keep object identity, so a cycle such as this entity to its
    /// Currency and back is written once and does not recurse forever.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="MobileNetworkIdentity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MobileNetworkIdentity : EntityObject
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MobileNetworkIdentity));

        public const int DefaultMobileCountryVietnam = 3;
        public const int DefaultMobileCountryIndonesia = 6;

        public const int DefaultMobileNetworkIdentityRennobex = 19;

        public const int NotOverrideDefaultNetwork = -1;

        #region Factory Method
        /// <summary>
        /// Filters on both codes and runs the query when SingleOrDefault is called. It returns null
        /// when no row matches and throws InvalidOperationException when more than one matches, so
        /// callers depend on the code pair being unique in the table. The context must be open
        /// while this runs.
        /// </summary>
        public static MobileNetworkIdentity Get(PaymentGatewayEntities dc, int mobileCountryCode, int mobileNetworkCode)
        {
            var query = from e in dc.MobileNetworkIdentities
                        where e.MobileCountryCode == mobileCountryCode
                        && e.MobileNetworkCode == mobileNetworkCode
                        select e;
            return query.SingleOrDefault();
        }
        /// <summary>
        /// Create a new MobileNetworkIdentity object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mobileCountryCode">Initial value of the MobileCountryCode property.</param>
        /// <param name="mobileNetworkCode">Initial value of the MobileNetworkCode property.</param>
        /// <param name="currencyID">Initial value of the CurrencyID property.</param>
        /// <param name="mobileNetworkName">Initial value of the MobileNetworkName property.</param>
        public static MobileNetworkIdentity CreateMobileNetworkIdentity(int id, int mobileCountryCode, int mobileNetworkCode, int currencyID, String mobileNetworkName)
        {
            // The new instance is not attached to any context, so nothing is tracked or saved
            // until the caller adds it. Navigation properties such as Currency stay unset here,
            // and only the CurrencyID scalar is filled in.
            MobileNetworkIdentity mobileNetworkIdentity = new MobileNetworkIdentity();
            mobileNetworkIdentity.ID = id;
            mobileNetworkIdentity.MobileCountryCode = mobileCountryCode;
            mobileNetworkIdentity.MobileNetworkCode = mobileNetworkCode;
            mobileNetworkIdentity.CurrencyID = currencyID;
            mobileNetworkIdentity.MobileNetworkName = mobileNetworkName;
            return mobileNetworkIdentity;
        }
        #endregion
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
                // Only the key setter skips assignments of an equal value, so writing the current
                // ID again raises no change notifications at all.
                if (_ID != value)
                {
                    // Changing must come before the field write and Changed after it, so the
                    // tracker can record the original value before it is overwritten.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MobileCountryCode
        {
            get
            {
                return _MobileCountryCode;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the current value
                // still reports a change to the tracker. The same holds for MobileNetworkCode,
                // CurrencyID and MobileNetworkName.
                ReportPropertyChanging("MobileCountryCode");
                _MobileCountryCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MobileCountryCode");
            }
        }
        private int _MobileCountryCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MobileNetworkCode
        {
            get
            {
                return _MobileNetworkCode;
            }
            set
            {
                ReportPropertyChanging("MobileNetworkCode");
                _MobileNetworkCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MobileNetworkCode");
            }
        }
        private int _MobileNetworkCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CurrencyID
        {
            get
            {
                return _CurrencyID;
            }
            set
            {
                ReportPropertyChanging("CurrencyID");
                _CurrencyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyID");
            }
        }
        private int _CurrencyID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MobileNetworkName
        {
            get
            {
                return _MobileNetworkName;
            }
            set
            {
                ReportPropertyChanging("MobileNetworkName");
                // With isNullable set to false, SetValidValue throws a ConstraintException for a
                // null name, matching the non-nullable column.
                _MobileNetworkName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MobileNetworkName");
            }
        }
        private string _MobileNetworkName;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related object out of XML and SOAP serialization,
        /// while DataMember still includes it in data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Currencies", "Currency")]
        public Currency Currency
        {
            get
            {
                // Returns whatever the reference currently holds. If the related Currency has not
                // been loaded into the context, this can be null even though CurrencyID holds a
                // value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "Currency").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "Currency").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference itself so callers can load or inspect the relationship explicitly.
        /// It is hidden from designers because it is plumbing, not data.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Currency> CurrencyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "Currency");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. The same
                // guard appears on every reference and collection setter below.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Currency>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "Currency", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_AffiliatesCode_MobileNetworkIdentities", "AffiliatesCode")]
        public EntityCollection<AffiliatesCode> AffiliatesCodes
        {
            get
            {
                // The association name and role string must match the model as written. A mismatch
                // is not caught at compile time and fails only when this getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AffiliatesCode>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "AffiliatesCode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AffiliatesCode>("ePaymentGatewayModel.FK_AffiliatesCode_MobileNetworkIdentities", "AffiliatesCode", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Countries", "Country")]
        public Country Country
        {
            get
            {
                // Follows the same pattern as Currency: the Country comes from the relationship
                // manager, not from a scalar foreign key on this class, so it is only as current
                // as what has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "Country").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Countries", "Country", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "PaymentChannelMobileNetworkIdentity", "PaymentChannel")]
        public EntityCollection<PaymentChannel> PaymentChannels
        {
            get
            {
                // Unlike the other associations here, this one has no FK_ prefix, and it must stay
                // spelled exactly as the model declares it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannel>("ePaymentGatewayModel.PaymentChannelMobileNetworkIdentity", "PaymentChannel");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannel>("ePaymentGatewayModel.PaymentChannelMobileNetworkIdentity", "PaymentChannel", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_MobileNetworkIdentity", "Invoice")]
        public EntityCollection<Invoice> Invoices
        {
            get
            {
                // The association name refers to charge transactions while the role is Invoice.
                // Both strings are lookup keys and must match the model, not the property name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_MobileNetworkIdentity", "Invoice", value);
                }
            }
        }

        #endregion
    }
}
