/*
 * Maps a CataloguesPrice row to an Entity Framework entity holding a key, a decimal price, and the
 * integer IDs of its currency and catalogue. Scalar setters record edits through
 * ReportPropertyChanging and ReportPropertyChanged and pass values through
 * StructuralObject.SetValidValue. The Catalogue and Currency properties and their EntityReference
 * counterparts reach the related objects through the RelationshipManager, using the
 * FK_CataloguesPrices_Catalogues and FK_CataloguesPrices_Currencies relationships.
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
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="CataloguesPrice")]
    public partial class CataloguesPrice : EntityObject
    {
        /// <summary>
        /// All four fields are value types backing non-nullable columns, so none can hold null;
        /// unset they read as 0.
        /// </summary>
        private int _ID;
        private decimal _Price;
        private int _CurrencyID;
        private int _CatalogueID;

        /// <summary>
        /// Create a new CataloguesPrice object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="currencyID">Initial value of the CurrencyID property.</param>
        /// <param name="catalogueID">Initial value of the CatalogueID property.</param>
        public static CataloguesPrice CreateCataloguesPrice(int id, decimal price, int currencyID, int catalogueID)
        {
            // The factory takes the two foreign-key integers but attaches no related objects, so
            // Catalogue and Currency stay null until set or loaded.
            return new CataloguesPrice(){ID = id, Price = price, CurrencyID = currencyID, CatalogueID = catalogueID};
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
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Price is a decimal stored as given: no sign, range or scale check is applied in this
        /// class, so a price of -1.5m is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Price");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CurrencyID
        {
            // CurrencyID holds the currency key as a plain integer; this setter does not check
            // that a matching Currency exists.
            get
            {
                return _CurrencyID;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyID");
                _CurrencyID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyID");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CatalogueID
        {
            // CatalogueID is stored as an integer alongside the Catalogue reference below; this
            // setter records only the integer.
            get
            {
                return _CatalogueID;
            }
            set
            {
                this.ReportPropertyChanging("CatalogueID");
                _CatalogueID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CatalogueID");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Catalogue out of XML and SOAP output, while
        /// DataMember keeps it in data contracts.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Catalogues", "Catalogue")]
        public Catalogue Catalogue
        {
            get
            {
                // Value is null when the reference holds no Catalogue; the relationship and role
                // strings must match the attribute exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Catalogue>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "Catalogue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Catalogue>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "Catalogue").Value = value;
            }
        }
            /// <summary>
            /// Gives callers the EntityReference, through which the Catalogue can be loaded or its
            /// EntityKey read; Browsable(false) hides it from designers.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Catalogue> CatalogueReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Catalogue>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "Catalogue");
                }
                set
                {
                    // Assigning null is ignored; only a non-null reference is attached through
                    // InitializeRelatedReference.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Catalogue>("ePaymentGatewayModel.FK_CataloguesPrices_Catalogues", "Catalogue", value);
                    }
                }
            }
    
        /// <summary>
        /// Currency follows the same pattern as Catalogue under the FK_CataloguesPrices_Currencies
        /// relationship.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Currencies", "Currency")]
        public Currency Currency
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "Currency").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "Currency").Value = value;
            }
        }
            /// <summary>
            /// Exposes the EntityReference for Currency, hidden from designers by Browsable(false).
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Currency> CurrencyReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "Currency");
                }
                set
                {
                    // As with CatalogueReference, a null assignment leaves the existing reference
                    // unchanged.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Currency>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "Currency", value);
                    }
                }
            }

        #endregion

    }
}
