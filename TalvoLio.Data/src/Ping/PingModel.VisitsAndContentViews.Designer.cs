#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	#region Entities
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="VideoCategoryText")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class VideoCategoryText : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new VideoCategoryText object.
		/// </summary>
		/// <param name="videoCategoryId">Initial value of the VideoCategoryId property.</param>
		/// <param name="key">Initial value of the Key property.</param>
		/// <param name="languageCode">Initial value of the LanguageCode property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="createdDate">Initial value of the CreatedDate property.</param>
		/// <param name="lastUpdatedBy">Initial value of the LastUpdatedBy property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		public static VideoCategoryText CreateVideoCategoryText(global::System.Int32 videoCategoryId, global::System.String key, global::System.String languageCode, global::System.String createdBy, global::System.DateTime createdDate, global::System.String lastUpdatedBy, global::System.DateTime lastUpdatedDate)
		{
			VideoCategoryText videoCategoryText = new VideoCategoryText();
			videoCategoryText.VideoCategoryId = videoCategoryId;
			videoCategoryText.Key = key;
			videoCategoryText.LanguageCode = languageCode;
			videoCategoryText.CreatedBy = createdBy;
			videoCategoryText.CreatedDate = createdDate;
			videoCategoryText.LastUpdatedBy = lastUpdatedBy;
			videoCategoryText.LastUpdatedDate = lastUpdatedDate;
			return videoCategoryText;
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 VideoCategoryId
		{
			get
			{
				return _VideoCategoryId;
			}
			set
			{
				if (_VideoCategoryId != value)
				{
					OnVideoCategoryIdChanging(value);
					ReportPropertyChanging("VideoCategoryId");
					_VideoCategoryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("VideoCategoryId");
					OnVideoCategoryIdChanged();
				}
			}
		}
		private global::System.Int32 _VideoCategoryId;
		partial void OnVideoCategoryIdChanging(global::System.Int32 value);
		partial void OnVideoCategoryIdChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Key
		{
			get
			{
				return _Key;
			}
			set
			{
				if (_Key != value)
				{
					OnKeyChanging(value);
					ReportPropertyChanging("Key");
					_Key = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("Key");
					OnKeyChanged();
				}
			}
		}
		private global::System.String _Key;
		partial void OnKeyChanging(global::System.String value);
		partial void OnKeyChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LanguageCode
		{
			get
			{
				return _LanguageCode;
			}
			set
			{
				if (_LanguageCode != value)
				{
					OnLanguageCodeChanging(value);
					ReportPropertyChanging("LanguageCode");
					_LanguageCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("LanguageCode");
					OnLanguageCodeChanged();
				}
			}
		}
		private global::System.String _LanguageCode;
		partial void OnLanguageCodeChanging(global::System.String value);
		partial void OnLanguageCodeChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Text
		{
			get
			{
				return _Text;
			}
			set
			{
				OnTextChanging(value);
				ReportPropertyChanging("Text");
				_Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Text");
				OnTextChanged();
			}
		}
		private global::System.String _Text;
		partial void OnTextChanging(global::System.String value);
		partial void OnTextChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				OnCreatedByChanging(value);
				ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("CreatedBy");
				OnCreatedByChanged();
			}
		}
		private global::System.String _CreatedBy;
		partial void OnCreatedByChanging(global::System.String value);
		partial void OnCreatedByChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				OnCreatedDateChanging(value);
				ReportPropertyChanging("CreatedDate");
				_CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedDate");
				OnCreatedDateChanged();
			}
		}
		private global::System.DateTime _CreatedDate;
		partial void OnCreatedDateChanging(global::System.DateTime value);
		partial void OnCreatedDateChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LastUpdatedBy
		{
			get
			{
				return _LastUpdatedBy;
			}
			set
			{
				OnLastUpdatedByChanging(value);
				ReportPropertyChanging("LastUpdatedBy");
				_LastUpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("LastUpdatedBy");
				OnLastUpdatedByChanged();
			}
		}
		private global::System.String _LastUpdatedBy;
		partial void OnLastUpdatedByChanging(global::System.String value);
		partial void OnLastUpdatedByChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdatedDate
		{
			get
			{
				return _LastUpdatedDate;
			}
			set
			{
				OnLastUpdatedDateChanging(value);
				ReportPropertyChanging("LastUpdatedDate");
				_LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastUpdatedDate");
				OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;
		partial void OnLastUpdatedDateChanging(global::System.DateTime value);
		partial void OnLastUpdatedDateChanged();

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_VideoCategoryTexts_ContentVideoCategory", "ContentVideoCategory")]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		public ContentVideoCategory ContentVideoCategory
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "ContentVideoCategory").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "ContentVideoCategory").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<ContentVideoCategory> ContentVideoCategoryReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentVideoCategory>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "ContentVideoCategory");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentVideoCategory>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "ContentVideoCategory", value);
				}
			}
		}

		#endregion

	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViewPreDownloadTrafficSource")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class ViewPreDownloadTrafficSource : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ViewPreDownloadTrafficSource object.
		/// </summary>
		/// <param name="portalID">Initial value of the PortalID property.</param>
		/// <param name="createDate">Initial value of the CreateDate property.</param>
		/// <param name="isPaid">Initial value of the IsPaid property.</param>
		/// <param name="price">Initial value of the Price property.</param>
		public static ViewPreDownloadTrafficSource CreateViewPreDownloadTrafficSource(global::System.Int32 portalID, global::System.DateTime createDate, global::System.Boolean isPaid, global::System.Decimal price)
		{
			ViewPreDownloadTrafficSource viewPreDownloadTrafficSource = new ViewPreDownloadTrafficSource();
			viewPreDownloadTrafficSource.PortalID = portalID;
			viewPreDownloadTrafficSource.CreateDate = createDate;
			viewPreDownloadTrafficSource.IsPaid = isPaid;
			viewPreDownloadTrafficSource.Price = price;
			return viewPreDownloadTrafficSource;
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 PortalID
		{
			get
			{
				return _PortalID;
			}
			set
			{
				if (_PortalID != value)
				{
					OnPortalIDChanging(value);
					ReportPropertyChanging("PortalID");
					_PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("PortalID");
					OnPortalIDChanged();
				}
			}
		}
		private global::System.Int32 _PortalID;
		partial void OnPortalIDChanging(global::System.Int32 value);
		partial void OnPortalIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				if (_CreateDate != value)
				{
					OnCreateDateChanging(value);
					ReportPropertyChanging("CreateDate");
					_CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreateDate");
					OnCreateDateChanged();
				}
			}
		}
		private global::System.DateTime _CreateDate;
		partial void OnCreateDateChanging(global::System.DateTime value);
		partial void OnCreateDateChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsPaid
		{
			get
			{
				return _IsPaid;
			}
			set
			{
				if (_IsPaid != value)
				{
					OnIsPaidChanging(value);
					ReportPropertyChanging("IsPaid");
					_IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("IsPaid");
					OnIsPaidChanged();
				}
			}
		}
		private global::System.Boolean _IsPaid;
		partial void OnIsPaidChanging(global::System.Boolean value);
		partial void OnIsPaidChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Decimal Price
		{
			get
			{
				return _Price;
			}
			set
			{
				if (_Price != value)
				{
					OnPriceChanging(value);
					ReportPropertyChanging("Price");
					_Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Price");
					OnPriceChanged();
				}
			}
		}
		private global::System.Decimal _Price;
		partial void OnPriceChanging(global::System.Decimal value);
		partial void OnPriceChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Msisdn
		{
			get
			{
				return _Msisdn;
			}
			set
			{
				OnMsisdnChanging(value);
				ReportPropertyChanging("Msisdn");
				_Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Msisdn");
				OnMsisdnChanged();
			}
		}
		private global::System.String _Msisdn;
		partial void OnMsisdnChanging(global::System.String value);
		partial void OnMsisdnChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String TrafficSource
		{
			get
			{
				return _TrafficSource;
			}
			set
			{
				OnTrafficSourceChanging(value);
				ReportPropertyChanging("TrafficSource");
				_TrafficSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TrafficSource");
				OnTrafficSourceChanged();
			}
		}
		private global::System.String _TrafficSource;
		partial void OnTrafficSourceChanging(global::System.String value);
		partial void OnTrafficSourceChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Remarks
		{
			get
			{
				return _Remarks;
			}
			set
			{
				OnRemarksChanging(value);
				ReportPropertyChanging("Remarks");
				_Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Remarks");
				OnRemarksChanged();
			}
		}
		private global::System.String _Remarks;
		partial void OnRemarksChanging(global::System.String value);
		partial void OnRemarksChanged();

		#endregion

	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Visit")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class Visit : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new Visit object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createDate">Initial value of the CreateDate property.</param>
		/// <param name="landPage">Initial value of the LandPage property.</param>
		/// <param name="portalID">Initial value of the PortalID property.</param>
		public static Visit CreateVisit(global::System.Int32 id, global::System.DateTime createDate, global::System.String landPage, global::System.Int32 portalID)
		{
			Visit visit = new Visit();
			visit.ID = id;
			visit.CreateDate = createDate;
			visit.LandPage = landPage;
			visit.PortalID = portalID;
			return visit;
		}
		#endregion
		#region Properties
		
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
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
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
		public global::System.String LandPage
		{
			get
			{
				return _LandPage;
			}
			set
			{
				OnLandPageChanging(value);
				ReportPropertyChanging("LandPage");
				_LandPage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("LandPage");
				OnLandPageChanged();
			}
		}
		private global::System.String _LandPage;
		partial void OnLandPageChanging(global::System.String value);
		partial void OnLandPageChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 PortalID
		{
			get
			{
				return _PortalID;
			}
			set
			{
				OnPortalIDChanging(value);
				ReportPropertyChanging("PortalID");
				_PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PortalID");
				OnPortalIDChanged();
			}
		}
		private global::System.Int32 _PortalID;
		partial void OnPortalIDChanging(global::System.Int32 value);
		partial void OnPortalIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Msisdn
		{
			get
			{
				return _Msisdn;
			}
			set
			{
				OnMsisdnChanging(value);
				ReportPropertyChanging("Msisdn");
				_Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Msisdn");
				OnMsisdnChanged();
			}
		}
		private global::System.String _Msisdn;
		partial void OnMsisdnChanging(global::System.String value);
		partial void OnMsisdnChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> HandsetID
		{
			get
			{
				return _HandsetID;
			}
			set
			{
				OnHandsetIDChanging(value);
				ReportPropertyChanging("HandsetID");
				_HandsetID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("HandsetID");
				OnHandsetIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _HandsetID;
		partial void OnHandsetIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnHandsetIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> UserAgentID
		{
			get
			{
				return _UserAgentID;
			}
			set
			{
				OnUserAgentIDChanging(value);
				ReportPropertyChanging("UserAgentID");
				_UserAgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UserAgentID");
				OnUserAgentIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _UserAgentID;
		partial void OnUserAgentIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnUserAgentIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String UserIP
		{
			get
			{
				return _UserIP;
			}
			set
			{
				OnUserIPChanging(value);
				ReportPropertyChanging("UserIP");
				_UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UserIP");
				OnUserIPChanged();
			}
		}
		private global::System.String _UserIP;
		partial void OnUserIPChanging(global::System.String value);
		partial void OnUserIPChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ExtraValues
		{
			get
			{
				return _ExtraValues;
			}
			set
			{
				OnExtraValuesChanging(value);
				ReportPropertyChanging("ExtraValues");
				_ExtraValues = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ExtraValues");
				OnExtraValuesChanged();
			}
		}
		private global::System.String _ExtraValues;
		partial void OnExtraValuesChanging(global::System.String value);
		partial void OnExtraValuesChanged();

		#endregion

	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="VisitUserAgent")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class VisitUserAgent : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new VisitUserAgent object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="createDate">Initial value of the CreateDate property.</param>
		/// <param name="userAgentID">Initial value of the UserAgentID property.</param>
		/// <param name="scrWid">Initial value of the ScrWid property.</param>
		/// <param name="scrHeg">Initial value of the ScrHeg property.</param>
		public static VisitUserAgent CreateVisitUserAgent(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 userAgentID, global::System.Int16 scrWid, global::System.Int16 scrHeg)
		{
			VisitUserAgent visitUserAgent = new VisitUserAgent();
			visitUserAgent.ID = id;
			visitUserAgent.CreateDate = createDate;
			visitUserAgent.UserAgentID = userAgentID;
			visitUserAgent.ScrWid = scrWid;
			visitUserAgent.ScrHeg = scrHeg;
			return visitUserAgent;
		}
		#endregion
		#region Properties
		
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
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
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
		public global::System.Int32 UserAgentID
		{
			get
			{
				return _UserAgentID;
			}
			set
			{
				OnUserAgentIDChanging(value);
				ReportPropertyChanging("UserAgentID");
				_UserAgentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UserAgentID");
				OnUserAgentIDChanged();
			}
		}
		private global::System.Int32 _UserAgentID;
		partial void OnUserAgentIDChanging(global::System.Int32 value);
		partial void OnUserAgentIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int16 ScrWid
		{
			get
			{
				return _ScrWid;
			}
			set
			{
				OnScrWidChanging(value);
				ReportPropertyChanging("ScrWid");
				_ScrWid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ScrWid");
				OnScrWidChanged();
			}
		}
		private global::System.Int16 _ScrWid;
		partial void OnScrWidChanging(global::System.Int16 value);
		partial void OnScrWidChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int16 ScrHeg
		{
			get
			{
				return _ScrHeg;
			}
			set
			{
				OnScrHegChanging(value);
				ReportPropertyChanging("ScrHeg");
				_ScrHeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ScrHeg");
				OnScrHegChanged();
			}
		}
		private global::System.Int16 _ScrHeg;
		partial void OnScrHegChanging(global::System.Int16 value);
		partial void OnScrHegChanged();

		#endregion

	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwContentCategory")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class ViwContentCategory : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ViwContentCategory object.
		/// </summary>
		/// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
		/// <param name="contentID">Initial value of the ContentID property.</param>
		public static ViwContentCategory CreateViwContentCategory(global::System.Int32 gmeCatgID, global::System.Int32 contentID)
		{
			ViwContentCategory viwContentCategory = new ViwContentCategory();
			viwContentCategory.GmeCatgID = gmeCatgID;
			viwContentCategory.ContentID = contentID;
			return viwContentCategory;
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 GmeCatgID
		{
			get
			{
				return _GmeCatgID;
			}
			set
			{
				if (_GmeCatgID != value)
				{
					OnGmeCatgIDChanging(value);
					ReportPropertyChanging("GmeCatgID");
					_GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("GmeCatgID");
					OnGmeCatgIDChanged();
				}
			}
		}
		private global::System.Int32 _GmeCatgID;
		partial void OnGmeCatgIDChanging(global::System.Int32 value);
		partial void OnGmeCatgIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ContentID
		{
			get
			{
				return _ContentID;
			}
			set
			{
				if (_ContentID != value)
				{
					OnContentIDChanging(value);
					ReportPropertyChanging("ContentID");
					_ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ContentID");
					OnContentIDChanged();
				}
			}
		}
		private global::System.Int32 _ContentID;
		partial void OnContentIDChanging(global::System.Int32 value);
		partial void OnContentIDChanged();

		#endregion

	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwContentGame")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class ViwContentGame : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ViwContentGame object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="contentName">Initial value of the ContentName property.</param>
		/// <param name="providerID">Initial value of the ProviderID property.</param>
		/// <param name="createDate">Initial value of the CreateDate property.</param>
		/// <param name="lastUpdated">Initial value of the LastUpdated property.</param>
		/// <param name="priceClass">Initial value of the PriceClass property.</param>
		/// <param name="isActive">Initial value of the IsActive property.</param>
		/// <param name="contentGameID">Initial value of the ContentGameID property.</param>
		public static ViwContentGame CreateViwContentGame(global::System.Int32 id, global::System.String contentName, global::System.Int32 providerID, global::System.DateTime createDate, global::System.DateTime lastUpdated, global::System.String priceClass, global::System.Boolean isActive, global::System.Int32 contentGameID)
		{
			ViwContentGame viwContentGame = new ViwContentGame();
			viwContentGame.ID = id;
			viwContentGame.ContentName = contentName;
			viwContentGame.ProviderID = providerID;
			viwContentGame.CreateDate = createDate;
			viwContentGame.LastUpdated = lastUpdated;
			viwContentGame.PriceClass = priceClass;
			viwContentGame.IsActive = isActive;
			viwContentGame.ContentGameID = contentGameID;
			return viwContentGame;
		}
		#endregion
		#region Properties
		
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
				if (_ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Int32 _ID;
		partial void OnIDChanging(global::System.Int32 value);
		partial void OnIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ContentName
		{
			get
			{
				return _ContentName;
			}
			set
			{
				if (_ContentName != value)
				{
					OnContentNameChanging(value);
					ReportPropertyChanging("ContentName");
					_ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("ContentName");
					OnContentNameChanged();
				}
			}
		}
		private global::System.String _ContentName;
		partial void OnContentNameChanging(global::System.String value);
		partial void OnContentNameChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ProviderID
		{
			get
			{
				return _ProviderID;
			}
			set
			{
				if (_ProviderID != value)
				{
					OnProviderIDChanging(value);
					ReportPropertyChanging("ProviderID");
					_ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ProviderID");
					OnProviderIDChanged();
				}
			}
		}
		private global::System.Int32 _ProviderID;
		partial void OnProviderIDChanging(global::System.Int32 value);
		partial void OnProviderIDChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProviderTitle
		{
			get
			{
				return _ProviderTitle;
			}
			set
			{
				OnProviderTitleChanging(value);
				ReportPropertyChanging("ProviderTitle");
				_ProviderTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProviderTitle");
				OnProviderTitleChanged();
			}
		}
		private global::System.String _ProviderTitle;
		partial void OnProviderTitleChanging(global::System.String value);
		partial void OnProviderTitleChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ProviderCompanyName
		{
			get
			{
				return _ProviderCompanyName;
			}
			set
			{
				OnProviderCompanyNameChanging(value);
				ReportPropertyChanging("ProviderCompanyName");
				_ProviderCompanyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProviderCompanyName");
				OnProviderCompanyNameChanged();
			}
		}
		private global::System.String _ProviderCompanyName;
		partial void OnProviderCompanyNameChanging(global::System.String value);
		partial void OnProviderCompanyNameChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				if (_CreateDate != value)
				{
					OnCreateDateChanging(value);
					ReportPropertyChanging("CreateDate");
					_CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("CreateDate");
					OnCreateDateChanged();
				}
			}
		}
		private global::System.DateTime _CreateDate;
		partial void OnCreateDateChanging(global::System.DateTime value);
		partial void OnCreateDateChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdated
		{
			get
			{
				return _LastUpdated;
			}
			set
			{
				if (_LastUpdated != value)
				{
					OnLastUpdatedChanging(value);
					ReportPropertyChanging("LastUpdated");
					_LastUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("LastUpdated");
					OnLastUpdatedChanged();
				}
			}
		}
		private global::System.DateTime _LastUpdated;
		partial void OnLastUpdatedChanging(global::System.DateTime value);
		partial void OnLastUpdatedChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				OnTitleChanging(value);
				ReportPropertyChanging("Title");
				_Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
				OnTitleChanged();
			}
		}
		private global::System.String _Title;
		partial void OnTitleChanging(global::System.String value);
		partial void OnTitleChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Controls
		{
			get
			{
				return _Controls;
			}
			set
			{
				OnControlsChanging(value);
				ReportPropertyChanging("Controls");
				_Controls = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Controls");
				OnControlsChanged();
			}
		}
		private global::System.String _Controls;
		partial void OnControlsChanging(global::System.String value);
		partial void OnControlsChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Copyright
		{
			get
			{
				return _Copyright;
			}
			set
			{
				OnCopyrightChanging(value);
				ReportPropertyChanging("Copyright");
				_Copyright = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Copyright");
				OnCopyrightChanged();
			}
		}
		private global::System.String _Copyright;
		partial void OnCopyrightChanging(global::System.String value);
		partial void OnCopyrightChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Features
		{
			get
			{
				return _Features;
			}
			set
			{
				OnFeaturesChanging(value);
				ReportPropertyChanging("Features");
				_Features = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Features");
				OnFeaturesChanged();
			}
		}
		private global::System.String _Features;
		partial void OnFeaturesChanging(global::System.String value);
		partial void OnFeaturesChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String HowToPlay
		{
			get
			{
				return _HowToPlay;
			}
			set
			{
				OnHowToPlayChanging(value);
				ReportPropertyChanging("HowToPlay");
				_HowToPlay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HowToPlay");
				OnHowToPlayChanged();
			}
		}
		private global::System.String _HowToPlay;
		partial void OnHowToPlayChanging(global::System.String value);
		partial void OnHowToPlayChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LongDescription
		{
			get
			{
				return _LongDescription;
			}
			set
			{
				OnLongDescriptionChanging(value);
				ReportPropertyChanging("LongDescription");
				_LongDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LongDescription");
				OnLongDescriptionChanged();
			}
		}
		private global::System.String _LongDescription;
		partial void OnLongDescriptionChanging(global::System.String value);
		partial void OnLongDescriptionChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String ShortDescription
		{
			get
			{
				return _ShortDescription;
			}
			set
			{
				OnShortDescriptionChanging(value);
				ReportPropertyChanging("ShortDescription");
				_ShortDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ShortDescription");
				OnShortDescriptionChanged();
			}
		}
		private global::System.String _ShortDescription;
		partial void OnShortDescriptionChanging(global::System.String value);
		partial void OnShortDescriptionChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Overview
		{
			get
			{
				return _Overview;
			}
			set
			{
				OnOverviewChanging(value);
				ReportPropertyChanging("Overview");
				_Overview = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Overview");
				OnOverviewChanged();
			}
		}
		private global::System.String _Overview;
		partial void OnOverviewChanging(global::System.String value);
		partial void OnOverviewChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Language
		{
			get
			{
				return _Language;
			}
			set
			{
				OnLanguageChanging(value);
				ReportPropertyChanging("Language");
				_Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Language");
				OnLanguageChanged();
			}
		}
		private global::System.String _Language;
		partial void OnLanguageChanging(global::System.String value);
		partial void OnLanguageChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PriceClass
		{
			get
			{
				return _PriceClass;
			}
			set
			{
				if (_PriceClass != value)
				{
					OnPriceClassChanging(value);
					ReportPropertyChanging("PriceClass");
					_PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("PriceClass");
					OnPriceClassChanged();
				}
			}
		}
		private global::System.String _PriceClass;
		partial void OnPriceClassChanging(global::System.String value);
		partial void OnPriceClassChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				if (_IsActive != value)
				{
					OnIsActiveChanging(value);
					ReportPropertyChanging("IsActive");
					_IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("IsActive");
					OnIsActiveChanged();
				}
			}
		}
		private global::System.Boolean _IsActive;
		partial void OnIsActiveChanging(global::System.Boolean value);
		partial void OnIsActiveChanged();

		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 ContentGameID
		{
			get
			{
				return _ContentGameID;
			}
			set
			{
				if (_ContentGameID != value)
				{
					OnContentGameIDChanging(value);
					ReportPropertyChanging("ContentGameID");
					_ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ContentGameID");
					OnContentGameIDChanged();
				}
			}
		}
		private global::System.Int32 _ContentGameID;
		partial void OnContentGameIDChanging(global::System.Int32 value);
		partial void OnContentGameIDChanged();

		#endregion

	}
	#endregion
	
}
#pragma warning restore 1591
