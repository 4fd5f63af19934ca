/*
 * ApplicationPricePointsMap is the Entity Framework entity for one link between an application and
 * a price point. It stores ApplicationId and PricePointId as required integer columns and
 * InAppCurrency as an optional integer. The same two links are also exposed as navigation
 * properties through the FK_ApplicationPricePointsMaps_Applications and
 * FK_ApplicationPricePointsMaps_PricePoints associations, and the first of these is shared with
 * Application.ApplicationPricePointsMaps. Scalar setters follow the same change-notification
 * pattern as Application.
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
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="ApplicationPricePointsMap")]
    public class ApplicationPricePointsMap : EntityObject
    {
        private int _ID;
        private int _ApplicationId;
        private int _PricePointId;
        private Nullable<int> _InAppCurrency;

        /// <summary>
        /// Sets the key and both required ids through their setters, so change notifications fire.
        /// InAppCurrency stays null, and neither navigation property is populated, so Application
        /// and PricePoint may return null until the related entities are attached or loaded.
        /// </summary>
        public static ApplicationPricePointsMap CreateApplicationPricePointsMap(int id, int applicationId, int pricePointId)
        {
            ApplicationPricePointsMap map = new ApplicationPricePointsMap();
            map.ID = id;
            map.ApplicationId = applicationId;
            map.PricePointId = pricePointId;
            return map;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // As in Application, only the key setter skips notification when the new value
                // equals the current one.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                ReportPropertyChanging("ApplicationId");
                // ApplicationId and PricePointId are written here independently of the Application
                // and PricePoint navigation properties; nothing in this class makes one follow the
                // other.
                _ApplicationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationId");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int PricePointId
        {
            get
            {
                return _PricePointId;
            }
            set
            {
                ReportPropertyChanging("PricePointId");
                _PricePointId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PricePointId");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> InAppCurrency
        {
            get
            {
                return _InAppCurrency;
            }
            set
            {
                ReportPropertyChanging("InAppCurrency");
                // Because the column is Nullable<int> with IsNullable=true, assigning null clears
                // InAppCurrency rather than throwing.
                _InAppCurrency = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InAppCurrency");
            }
        }

        /// <summary>
        /// These attributes appear in a different order than in Application, which has no effect.
        /// DataMember keeps the link in data contract output, while XmlIgnore and SoapIgnore drop
        /// it from XML and SOAP output.
        /// </summary>
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_PricePoints", "PricePoint")]
        [XmlIgnore]
        [SoapIgnore]
        public PricePoint PricePoint
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "PricePoint").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "PricePoint").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<PricePoint> PricePointReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "PricePoint");
            }
            set
            {
                // A null reference is ignored, and the existing EntityReference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PricePoint>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "PricePoint", value);
                }
            }
        }
        /// <summary>
        /// The role Application is the opposite end of Application's ApplicationPricePointsMap role
        /// in the same association. Setting this property to an entity also puts this map into that
        /// entity's ApplicationPricePointsMaps collection.
        /// </summary>
        [DataMember()]
        [SoapIgnore]
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_Applications", "Application")]
        public Application Application
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "Application").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "Application").Value = value;
            }
        }
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Application> ApplicationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "Application");
            }
            set
            {
                // As with PricePointReference, only a non-null reference is initialized, and null
                // leaves the current one untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "Application", value);
                }
            }
        }
    }
}
