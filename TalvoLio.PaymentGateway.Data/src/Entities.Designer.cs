#pragma warning disable 1591

using System;

#region EDM Relationship Metadata
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Currencies", "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Currency), "CataloguesPrice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.CataloguesPrice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Currencies", "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Currency), "MobileNetworkIdentity", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannels_Currencies", "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Currency), "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Currencies_Countries", "Country", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Country), "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Currency))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Currencies", "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.Currency), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_Currencies", "Currency", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.Currency), "PaymentChannelPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_InvoicePartners_Invoices_ID", "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Invoice), "InvoicePartner", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.InvoicePartner))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionStatus", "InvoiceStatu", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.InvoiceStatu), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "UserChargeInvoiceType", "InvoiceType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.InvoiceType), "User", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.User))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionTypes", "InvoiceType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.InvoiceType), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
// The relationships below are named by navigation properties of this model's entities in other
// files; EF loads no navigation property whose relationship is not declared here.
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "ApplicationPaymentChannel", "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application), "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Affiliate_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "Affiliate", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Affiliate))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_AffiliatesCode_MobileNetworkIdentities", "MobileNetworkIdentity", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity), "AffiliatesCode", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.AffiliatesCode))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Affiliates_AffiliatesCode", "AffiliatesCode", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.AffiliatesCode), "Affiliate", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Affiliate))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ApiConnectionTrackings_ApiConnections_ID", "ApiConnection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnection), "ApiConnectionTracking", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnectionTracking))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ApiConnections_ApiConnectionTypes_ID", "ApiConnectionType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnectionType), "ApiConnection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnection))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_Applications", "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Application), "ApplicationPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.ApplicationPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_PricePoints", "PricePoint", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PricePoint), "ApplicationPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.ApplicationPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ApplicationText_Applications", "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Application), "ApplicationText", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.ApplicationText))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Applications_ApiConnections_ID", "ApiConnection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnection), "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Applications_ApiConnections_PlayerValidation", "ApiConnection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnection), "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Applications_ApiConnections_ServerValidation", "ApiConnection", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.ApiConnection), "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Applications_ApplicationType1", "ApplicationType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.ApplicationType), "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Application))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Catalogues", "Catalogue", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Catalogue), "CataloguesPrice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.CataloguesPrice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Catalogues", "Catalogue", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Catalogue), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_MobileNetworkIdentity", "MobileNetworkIdentity", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PaymentChannles", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PricePoints", "PricePoint", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.PricePoint), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Invoices_Applications", "Application", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Application), "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Invoice))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Countries", "Country", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Country), "MobileNetworkIdentity", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "PaymentChannelChargingAPI", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelChargingAPI))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_Countries", "Country", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Country), "PaymentChannelCountryMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelType), "PaymentChannelCountryMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "PaymentChannelCountryMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "PaymentChannelDetail", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelDetail))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "PaymentChannelPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelPricePointsMap), "PaymentChannelPricePointsMap1", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PricePoint), "PaymentChannelPricePointsMap", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelPricePointsMap))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "PaymentChannelSetting", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelSetting))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PaymentChannels_PaymentChannelType", "PaymentChannelType", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannelType), "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Payments_ChargeTransactions", "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Invoice), "Payment", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Payment))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_PricePoints_PricePoints", "PricePoint", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PricePoint), "PricePoint1", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::TalvoLio.PaymentGateway.Data.PricePoint))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Sms_ChargeTransactions", "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Invoice), "Sm", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Sm))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Sms_PaymentChannels", "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel), "Sm", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Sm))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "PaymentChannelCatalogue", "Catalogue", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Catalogue), "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "PaymentChannelMobileNetworkIdentity", "MobileNetworkIdentity", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.MobileNetworkIdentity), "PaymentChannel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.PaymentChannel))]

#endregion

namespace TalvoLio.PaymentGateway.Data {

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Currency")]
    public partial class Currency : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Currency object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="abbreviation">Initial value of the Abbreviation property.</param>
        /// <param name="countryId">Initial value of the CountryId property.</param>
        public static Currency CreateCurrency(int id, string description, string abbreviation, int countryId) {
            return new Currency() {
                ID = id,
                Description = description,
                Abbreviation = abbreviation,
                CountryId = countryId
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Abbreviation {
            get {
                return _Abbreviation;
            }
            set {
                OnAbbreviationChanging(value);
                ReportPropertyChanging("Abbreviation");
                _Abbreviation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Abbreviation");
                OnAbbreviationChanged();
            }
        }
        private string _Abbreviation;
        partial void OnAbbreviationChanging(string value);
        partial void OnAbbreviationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return _CountryId;
            }
            set {
                OnCountryIdChanging(value);
                ReportPropertyChanging("CountryId");
                _CountryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryId");
                OnCountryIdChanged();
            }
        }
        private int _CountryId;
        partial void OnCountryIdChanging(int value);
        partial void OnCountryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> VAT {
            get {
                return _VAT;
            }
            set {
                OnVATChanging(value);
                ReportPropertyChanging("VAT");
                _VAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VAT");
                OnVATChanged();
            }
        }
        private Nullable<decimal> _VAT;
        partial void OnVATChanging(Nullable<decimal> value);
        partial void OnVATChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_CataloguesPrices_Currencies", "CataloguesPrice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CataloguesPrice> CataloguesPrices {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CataloguesPrice>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "CataloguesPrice");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CataloguesPrice>("ePaymentGatewayModel.FK_CataloguesPrices_Currencies", "CataloguesPrice", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_MobileNetworkIdentities_Currencies", "MobileNetworkIdentity")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MobileNetworkIdentity> MobileNetworkIdentities {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "MobileNetworkIdentity");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.FK_MobileNetworkIdentities_Currencies", "MobileNetworkIdentity", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannels_Currencies", "PaymentChannel")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PaymentChannel> PaymentChannels {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "PaymentChannel");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "PaymentChannel", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Currencies_Countries", "Country")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.Country Country {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_Currencies_Countries", "Country").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_Currencies_Countries", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.Country> CountryReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_Currencies_Countries", "Country");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_Currencies_Countries", "Country", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_Currencies", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoices {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Invoice");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_Currencies", "Invoice", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_Currencies", "PaymentChannelPricePointsMap")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PaymentChannelPricePointsMap> PaymentChannelPricePointsMaps {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "PaymentChannelPricePointsMap");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "PaymentChannelPricePointsMap", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="InvoicePartner")]
    public partial class InvoicePartner : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new InvoicePartner object.
        /// </summary>
        /// <param name="invoiceID">Initial value of the InvoiceID property.</param>
        public static InvoicePartner CreateInvoicePartner(int invoiceID) {
            return new InvoicePartner() {
                InvoiceID = invoiceID
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceID {
            get {
                return _InvoiceID;
            }
            set {
                if (_InvoiceID != value) {
                    OnInvoiceIDChanging(value);
                    ReportPropertyChanging("InvoiceID");
                    _InvoiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InvoiceID");
                    OnInvoiceIDChanged();
                }
            }
        }
        private int _InvoiceID;
        partial void OnInvoiceIDChanging(int value);
        partial void OnInvoiceIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PartnerUniqueID {
            get {
                return _PartnerUniqueID;
            }
            set {
                OnPartnerUniqueIDChanging(value);
                ReportPropertyChanging("PartnerUniqueID");
                _PartnerUniqueID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartnerUniqueID");
                OnPartnerUniqueIDChanged();
            }
        }
        private string _PartnerUniqueID;
        partial void OnPartnerUniqueIDChanging(string value);
        partial void OnPartnerUniqueIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthCode {
            get {
                return _AuthCode;
            }
            set {
                OnAuthCodeChanging(value);
                ReportPropertyChanging("AuthCode");
                _AuthCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AuthCode");
                OnAuthCodeChanged();
            }
        }
        private string _AuthCode;
        partial void OnAuthCodeChanging(string value);
        partial void OnAuthCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info1 {
            get {
                return _Info1;
            }
            set {
                OnInfo1Changing(value);
                ReportPropertyChanging("Info1");
                _Info1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info1");
                OnInfo1Changed();
            }
        }
        private string _Info1;
        partial void OnInfo1Changing(string value);
        partial void OnInfo1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info2 {
            get {
                return _Info2;
            }
            set {
                OnInfo2Changing(value);
                ReportPropertyChanging("Info2");
                _Info2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info2");
                OnInfo2Changed();
            }
        }
        private string _Info2;
        partial void OnInfo2Changing(string value);
        partial void OnInfo2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info3 {
            get {
                return _Info3;
            }
            set {
                OnInfo3Changing(value);
                ReportPropertyChanging("Info3");
                _Info3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info3");
                OnInfo3Changed();
            }
        }
        private string _Info3;
        partial void OnInfo3Changing(string value);
        partial void OnInfo3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info4 {
            get {
                return _Info4;
            }
            set {
                OnInfo4Changing(value);
                ReportPropertyChanging("Info4");
                _Info4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info4");
                OnInfo4Changed();
            }
        }
        private string _Info4;
        partial void OnInfo4Changing(string value);
        partial void OnInfo4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info5 {
            get {
                return _Info5;
            }
            set {
                OnInfo5Changing(value);
                ReportPropertyChanging("Info5");
                _Info5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info5");
                OnInfo5Changed();
            }
        }
        private string _Info5;
        partial void OnInfo5Changing(string value);
        partial void OnInfo5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info6 {
            get {
                return _Info6;
            }
            set {
                OnInfo6Changing(value);
                ReportPropertyChanging("Info6");
                _Info6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info6");
                OnInfo6Changed();
            }
        }
        private string _Info6;
        partial void OnInfo6Changing(string value);
        partial void OnInfo6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info7 {
            get {
                return _Info7;
            }
            set {
                OnInfo7Changing(value);
                ReportPropertyChanging("Info7");
                _Info7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info7");
                OnInfo7Changed();
            }
        }
        private string _Info7;
        partial void OnInfo7Changing(string value);
        partial void OnInfo7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info8 {
            get {
                return _Info8;
            }
            set {
                OnInfo8Changing(value);
                ReportPropertyChanging("Info8");
                _Info8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info8");
                OnInfo8Changed();
            }
        }
        private string _Info8;
        partial void OnInfo8Changing(string value);
        partial void OnInfo8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info9 {
            get {
                return _Info9;
            }
            set {
                OnInfo9Changing(value);
                ReportPropertyChanging("Info9");
                _Info9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info9");
                OnInfo9Changed();
            }
        }
        private string _Info9;
        partial void OnInfo9Changing(string value);
        partial void OnInfo9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Info10 {
            get {
                return _Info10;
            }
            set {
                OnInfo10Changing(value);
                ReportPropertyChanging("Info10");
                _Info10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Info10");
                OnInfo10Changed();
            }
        }
        private string _Info10;
        partial void OnInfo10Changing(string value);
        partial void OnInfo10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Date {
            get {
                return _Date;
            }
            set {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                _Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _Date;
        partial void OnDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<double> Amount {
            get {
                return _Amount;
            }
            set {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<double> _Amount;
        partial void OnAmountChanging(Nullable<double> value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return _Currency;
            }
            set {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private string _Currency;
        partial void OnCurrencyChanging(string value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentResult {
            get {
                return _PaymentResult;
            }
            set {
                OnPaymentResultChanging(value);
                ReportPropertyChanging("PaymentResult");
                _PaymentResult = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaymentResult");
                OnPaymentResultChanged();
            }
        }
        private string _PaymentResult;
        partial void OnPaymentResultChanging(string value);
        partial void OnPaymentResultChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_InvoicePartners_Invoices_ID", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.Invoice Invoice {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "Invoice").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "Invoice").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.Invoice> InvoiceReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "Invoice");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_InvoicePartners_Invoices_ID", "Invoice", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="InvoiceStatu")]
    public partial class InvoiceStatu : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new InvoiceStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static InvoiceStatu CreateInvoiceStatu(int id, string status) {
            return new InvoiceStatu() {
                ID = id,
                Status = status
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return _Status;
            }
            set {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private string _Status;
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionStatus", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoices {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "Invoice");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionStatus", "Invoice", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="InvoiceType")]
    public partial class InvoiceType : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new InvoiceType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static InvoiceType CreateInvoiceType(int id, string type) {
            return new InvoiceType() {
                ID = id,
                Type = type
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return _Type;
            }
            set {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private string _Type;
        partial void OnTypeChanging(string value);
        partial void OnTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "UserChargeInvoiceType", "User")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<User> Users {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("ePaymentGatewayModel.UserChargeInvoiceType", "User");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("ePaymentGatewayModel.UserChargeInvoiceType", "User", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_ChargeTransactionTypes", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Invoice> Invoices {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "Invoice");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_ChargeTransactionTypes", "Invoice", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="LanguageResource")]
    public partial class LanguageResource : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LanguageResource object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="resourceKey">Initial value of the ResourceKey property.</param>
        /// <param name="language">Initial value of the Language property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="updateDate">Initial value of the UpdateDate property.</param>
        public static LanguageResource CreateLanguageResource(int id, string resourceKey, string language, string text, global::System.DateTime createDate, global::System.DateTime updateDate) {
            return new LanguageResource() {
                ID = id,
                ResourceKey = resourceKey,
                Language = language,
                Text = text,
                CreateDate = createDate,
                UpdateDate = updateDate
            };
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceKey {
            get {
                return _ResourceKey;
            }
            set {
                OnResourceKeyChanging(value);
                ReportPropertyChanging("ResourceKey");
                _ResourceKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ResourceKey");
                OnResourceKeyChanged();
            }
        }
        private string _ResourceKey;
        partial void OnResourceKeyChanging(string value);
        partial void OnResourceKeyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Language {
            get {
                return _Language;
            }
            set {
                OnLanguageChanging(value);
                ReportPropertyChanging("Language");
                _Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Language");
                OnLanguageChanged();
            }
        }
        private string _Language;
        partial void OnLanguageChanging(string value);
        partial void OnLanguageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return _Text;
            }
            set {
                OnTextChanging(value);
                ReportPropertyChanging("Text");
                _Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Text");
                OnTextChanged();
            }
        }
        private string _Text;
        partial void OnTextChanging(string value);
        partial void OnTextChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdateDate {
            get {
                return _UpdateDate;
            }
            set {
                OnUpdateDateChanging(value);
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
                OnUpdateDateChanged();
            }
        }
        private global::System.DateTime _UpdateDate;
        partial void OnUpdateDateChanging(global::System.DateTime value);
        partial void OnUpdateDateChanged();
    }

    #endregion

    
}

#pragma warning restore 1591
