using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;



#region EDMX

namespace TalvoLio.PaymentGateway.Data
{
    /// <summary>
    /// There are no comments for ePaymentGatewayModel.PaymentChannelPricePointsMap in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
	[EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelPricePointsMap")]
	[Serializable()]
	[DataContract(IsReference=true)]
    public class PaymentChannelPricePointsMap : EntityObject
	{
		#region Фабричен метод
		
	    /// <summary>
        /// Create a new PaymentChannelPricePointsMap object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="paymentChannelId">Initial value of the PaymentChannelId property.</param>
        /// <param name="priceAmount">Initial value of the PriceAmount property.</param>
        /// <param name="isActivated">Initial value of the IsActivated property.</param>
        /// <param name="pricePointId">Initial value of the PricePointId property.</param>
        public static PaymentChannelPricePointsMap CreatePaymentChannelPricePointsMap(global::System.Int32 id, global::System.Int32 paymentChannelId, global::System.Decimal priceAmount, global::System.Boolean isActivated, global::System.Int32 pricePointId)
	    {
            return new PaymentChannelPricePointsMap
            {
			    Id = id,
			    PaymentChannelId = paymentChannelId,
			    PriceAmount = priceAmount,
			    IsActivated = isActivated,
			    PricePointId = pricePointId
			};
        }
		#endregion
		#region Прости свойства
		
	    /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 Id
		{
		    get
		    {
		        return _Id;
		    }
		    set
		    {
		        if (_Id != value)
		        {
		            ReportPropertyChanging("Id");
		            _Id = StructuralObject.SetValidValue(value);
		            ReportPropertyChanged("Id");
		        }
		    }
		}
	    private global::System.Int32 _Id;
	
	    /// <summary>
        /// There are no comments for PaymentChannelId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 PaymentChannelId
		{
		    get
		    {
		        return _PaymentChannelId;
		    }
		    set
		    {
		        ReportPropertyChanging("PaymentChannelId");
		        _PaymentChannelId = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("PaymentChannelId");
		    }
		}
	    private global::System.Int32 _PaymentChannelId;
	
	    /// <summary>
        /// There are no comments for PriceAmount in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Decimal PriceAmount
		{
		    get
		    {
		        return _PriceAmount;
		    }
		    set
		    {
		        ReportPropertyChanging("PriceAmount");
		        _PriceAmount = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("PriceAmount");
		    }
		}
	    private global::System.Decimal _PriceAmount;
	
	    /// <summary>
        /// There are no comments for IsActivated in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Boolean IsActivated
		{
		    get
		    {
		        return _IsActivated;
		    }
		    set
		    {
		        ReportPropertyChanging("IsActivated");
		        _IsActivated = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("IsActivated");
		    }
		}
	    private global::System.Boolean _IsActivated;
	
	    /// <summary>
        /// There are no comments for PricePointId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 PricePointId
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
	    private global::System.Int32 _PricePointId;
	
	    /// <summary>
        /// There are no comments for CurrencyId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
		public Nullable<global::System.Int32> CurrencyId
		{
		    get
		    {
		        return _CurrencyId;
		    }
		    set
		    {
		        ReportPropertyChanging("CurrencyId");
		        _CurrencyId = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("CurrencyId");
		    }
		}
	    private Nullable<global::System.Int32> _CurrencyId;

		#endregion

		#region Навигиращи свойства

		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint")]
		public PricePoint PricePoint
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PricePoint> PricePointReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PricePoint", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap1")]
		public PaymentChannelPricePointsMap PaymentChannelPricePointsMaps1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap1").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap1").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PaymentChannelPricePointsMap> PaymentChannelPricePointsMaps1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap1");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap1", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap")]
		public PaymentChannelPricePointsMap PaymentChannelPricePointsMap1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PaymentChannelPricePointsMap> PaymentChannelPricePointsMap1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps1", "PaymentChannelPricePointsMap", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel")]
		public PaymentChannel PaymentChannel
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PaymentChannel> PaymentChannelReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannel", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_Currencies", "Currency")]
		public Currency Currency
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "Currency").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "Currency").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Currency> CurrencyReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "Currency");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_Currencies", "Currency", value);
		        }
		    }
		}

		#endregion

    }
	
    /// <summary>
    /// There are no comments for ePaymentGatewayModel.PaymentChannelSetting in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
	[EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelSetting")]
	[Serializable()]
	[DataContract(IsReference=true)]
    public class PaymentChannelSetting : EntityObject
	{
		#region Фабричен метод
		
	    /// <summary>
        /// Create a new PaymentChannelSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="key">Initial value of the Key property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="paymentChannelID">Initial value of the PaymentChannelID property.</param>
        public static PaymentChannelSetting CreatePaymentChannelSetting(global::System.Int32 id, global::System.String key, global::System.String value, global::System.Int32 paymentChannelID)
	    {
            return new PaymentChannelSetting
            {
			    ID = id,
			    Key = key,
			    Value = value,
			    PaymentChannelID = paymentChannelID
			};
        }
		#endregion
		#region Прости свойства
		
	    /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 ID
		{
		    get
		    {
		        return _ID;
		    }
		    set
		    {
		        if (_ID != value)
		        {
		            ReportPropertyChanging("ID");
		            _ID = StructuralObject.SetValidValue(value);
		            ReportPropertyChanged("ID");
		        }
		    }
		}
	    private global::System.Int32 _ID;
	
	    /// <summary>
        /// There are no comments for Key in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.String Key
		{
		    get
		    {
		        return _Key;
		    }
		    set
		    {
		        ReportPropertyChanging("Key");
		        _Key = StructuralObject.SetValidValue(value, false);
		        ReportPropertyChanged("Key");
		    }
		}
	    private global::System.String _Key;
	
	    /// <summary>
        /// There are no comments for Value in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.String Value
		{
		    get
		    {
		        return _Value;
		    }
		    set
		    {
		        ReportPropertyChanging("Value");
		        _Value = StructuralObject.SetValidValue(value, false);
		        ReportPropertyChanged("Value");
		    }
		}
	    private global::System.String _Value;
	
	    /// <summary>
        /// There are no comments for PaymentChannelID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 PaymentChannelID
		{
		    get
		    {
		        return _PaymentChannelID;
		    }
		    set
		    {
		        ReportPropertyChanging("PaymentChannelID");
		        _PaymentChannelID = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("PaymentChannelID");
		    }
		}
	    private global::System.Int32 _PaymentChannelID;

		#endregion

		#region Навигиращи свойства

		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel")]
		public PaymentChannel PaymentChannel
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PaymentChannel> PaymentChannelReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannel", value);
		        }
		    }
		}

		#endregion

    }
	
    /// <summary>
    /// There are no comments for ePaymentGatewayModel.PaymentChannelType in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
	[EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelType")]
	[Serializable()]
	[DataContract(IsReference=true)]
    public class PaymentChannelType : EntityObject
	{
		#region Фабричен метод
		
	    /// <summary>
        /// Create a new PaymentChannelType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static PaymentChannelType CreatePaymentChannelType(global::System.Int32 id, global::System.Int32 priority)
	    {
            return new PaymentChannelType
            {
			    ID = id,
			    Priority = priority
			};
        }
		#endregion
		#region Прости свойства
		
	    /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 ID
		{
		    get
		    {
		        return _ID;
		    }
		    set
		    {
		        if (_ID != value)
		        {
		            ReportPropertyChanging("ID");
		            _ID = StructuralObject.SetValidValue(value);
		            ReportPropertyChanged("ID");
		        }
		    }
		}
	    private global::System.Int32 _ID;
	
	    /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
		public global::System.String Type
		{
		    get
		    {
		        return _Type;
		    }
		    set
		    {
		        ReportPropertyChanging("Type");
		        _Type = StructuralObject.SetValidValue(value, true);
		        ReportPropertyChanged("Type");
		    }
		}
	    private global::System.String _Type;
	
	    /// <summary>
        /// There are no comments for Priority in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 Priority
		{
		    get
		    {
		        return _Priority;
		    }
		    set
		    {
		        ReportPropertyChanging("Priority");
		        _Priority = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("Priority");
		    }
		}
	    private global::System.Int32 _Priority;

		#endregion

		#region Навигиращи свойства

		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannels_PaymentChannelType", "PaymentChannel")]
		public EntityCollection<PaymentChannel> PaymentChannels
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannel");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannel", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelCountryMap")]
		public EntityCollection<PaymentChannelCountryMap> PaymentChannelCountryMaps
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelCountryMap");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelCountryMap", value);
		        }
		    }
		}

		#endregion

    }

    /// <summary>
    /// There are no comments for ePaymentGatewayModel.PricePoint in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
	[EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PricePoint")]
	[Serializable()]
	[DataContract(IsReference=true)]
    public class PricePoint : EntityObject
	{
		#region Фабричен метод
		
	    /// <summary>
        /// Create a new PricePoint object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="longDescription">Initial value of the LongDescription property.</param>
        /// <param name="shortDescription">Initial value of the ShortDescription property.</param>
        public static PricePoint CreatePricePoint(global::System.Int32 id, global::System.String code, global::System.String longDescription, global::System.String shortDescription)
	    {
            return new PricePoint
            {
			    ID = id,
			    Code = code,
			    LongDescription = longDescription,
			    ShortDescription = shortDescription
			};
        }
		#endregion
		#region Прости свойства
		
	    /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.Int32 ID
		{
		    get
		    {
		        return _ID;
		    }
		    set
		    {
		        if (_ID != value)
		        {
		            ReportPropertyChanging("ID");
		            _ID = StructuralObject.SetValidValue(value);
		            ReportPropertyChanged("ID");
		        }
		    }
		}
	    private global::System.Int32 _ID;
	
	    /// <summary>
        /// There are no comments for Code in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.String Code
		{
		    get
		    {
		        return _Code;
		    }
		    set
		    {
		        ReportPropertyChanging("Code");
		        _Code = StructuralObject.SetValidValue(value, false);
		        ReportPropertyChanged("Code");
		    }
		}
	    private global::System.String _Code;
	
	    /// <summary>
        /// There are no comments for LongDescription in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.String LongDescription
		{
		    get
		    {
		        return _LongDescription;
		    }
		    set
		    {
		        ReportPropertyChanging("LongDescription");
		        _LongDescription = StructuralObject.SetValidValue(value, false);
		        ReportPropertyChanged("LongDescription");
		    }
		}
	    private global::System.String _LongDescription;
	
	    /// <summary>
        /// There are no comments for ShortDescription in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
		public global::System.String ShortDescription
		{
		    get
		    {
		        return _ShortDescription;
		    }
		    set
		    {
		        ReportPropertyChanging("ShortDescription");
		        _ShortDescription = StructuralObject.SetValidValue(value, false);
		        ReportPropertyChanged("ShortDescription");
		    }
		}
	    private global::System.String _ShortDescription;

	    /// <summary>
        /// There are no comments for USDPrice in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
		public Nullable<global::System.Decimal> USDPrice
		{
		    get
		    {
		        return _USDPrice;
		    }
		    set
		    {
		        ReportPropertyChanging("USDPrice");
		        _USDPrice = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("USDPrice");
		    }
		}
	    private Nullable<global::System.Decimal> _USDPrice;

		#endregion

		#region Навигиращи свойства

		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannels", "PaymentChannelPricePointsMap")]
		public EntityCollection<PaymentChannelPricePointsMap> PaymentChannelPricePointsMaps
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PaymentChannelPricePointsMap");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannels", "PaymentChannelPricePointsMap", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PricePoints_PricePoints", "PricePoint1")]
		public PricePoint PricePoints1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint1").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint1").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PricePoint> PricePoints1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint1");
			}
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint1", value);
                }
            }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PricePoints_PricePoints", "PricePoint")]
		public PricePoint PricePoint1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint").Value = value;
			}
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<PricePoint> PricePoint1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PricePoint>("ePaymentGatewayModel.FK_PricePoints_PricePoints", "PricePoint", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_PricePoints", "ApplicationPricePointsMap")]
		public EntityCollection<ApplicationPricePointsMap> ApplicationPricePointsMaps
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApplicationPricePointsMap>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "ApplicationPricePointsMap");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApplicationPricePointsMap>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_PricePoints", "ApplicationPricePointsMap", value);
		        }
		    }
		}
		/// <summary>
		/// No Documentation Available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PricePoints", "Invoice")]
		public EntityCollection<Invoice> Invoices
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "Invoice");
			}
		    set
		    {
		        if ((value != null))
		        {
		            ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_PricePoints", "Invoice", value);
		        }
		    }
		}

		#endregion

    }
    #endregion

}
