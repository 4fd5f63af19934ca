/*
 * Defines an Entity Framework entity in the PingModel model for a piece of portal text. It is
 * keyed by Id and addressed by PortalId, Url, Key and LanguageCode, with a Priority and an
 * optional EffectiveDate/ExpireDate window. Each scalar setter runs a partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a partial Changed hook. That
 * order lets the EntityObject base record the prior value before the field is overwritten. The
 * owning Portal is reached through the RelationshipManager, and CreatePortalPageText fills the 11
 * non-nullable properties.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalPageText")]
	public partial class PortalPageText : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// The guard turns an unchanged key into a no-op, so a tracked entity never reports
				// a key modification, which the framework does not allow. A new object has _Id 0,
				// so passing id 0 to the factory changes nothing here.
				if (_Id != value)
				{
					// The Changing hook and ReportPropertyChanging run while the field still holds
					// the old key. This order is what lets the change tracker capture the original
					// value.
					this.OnIdChanging(value);
					this.ReportPropertyChanging("Id");
					_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		private int _Id;
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int PortalId
		{
			get
			{
				return _PortalId;
			}
			set
			{
				// Non-key setters, this one included, run unconditionally. Assigning the current
				// value still fires both hooks and both reports.
				this.OnPortalIdChanging(value);
				this.ReportPropertyChanging("PortalId");
				_PortalId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PortalId");
				this.OnPortalIdChanged();
			}
		}
		private int _PortalId;
		partial void OnPortalIdChanging(int value);
		partial void OnPortalIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string Url
		{
			get
			{
				return _Url;
			}
			set
			{
				this.OnUrlChanging(value);
				this.ReportPropertyChanging("Url");
				// The false flag matches IsNullable=false, so a null Url is rejected. Key,
				// LanguageCode, CreatedBy and LastUpdatedBy use the same check.
				_Url = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Url");
				this.OnUrlChanged();
			}
		}
		private string _Url;
		partial void OnUrlChanging(string value);
		partial void OnUrlChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				this.OnKeyChanging(value);
				this.ReportPropertyChanging("Key");
				_Key = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Key");
				this.OnKeyChanged();
			}
		}
		private string _Key;
		partial void OnKeyChanging(string value);
		partial void OnKeyChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string LanguageCode
		{
			get
			{
				return _LanguageCode;
			}
			set
			{
				this.OnLanguageCodeChanging(value);
				this.ReportPropertyChanging("LanguageCode");
				_LanguageCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("LanguageCode");
				this.OnLanguageCodeChanged();
			}
		}
		private string _LanguageCode;
		partial void OnLanguageCodeChanging(string value);
		partial void OnLanguageCodeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				this.OnTextChanging(value);
				this.ReportPropertyChanging("Text");
				// Here Text is declared non-nullable and passed with false, so a PortalPageText
				// cannot hold a null Text. PortalPageImage.Text, by contrast, accepts null.
				_Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Text");
				this.OnTextChanged();
			}
		}
		private string _Text;
		partial void OnTextChanging(string value);
		partial void OnTextChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> EffectiveDate
		{
			get
			{
				return _EffectiveDate;
			}
			set
			{
				this.OnEffectiveDateChanging(value);
				this.ReportPropertyChanging("EffectiveDate");
				// EffectiveDate and ExpireDate are nullable DateTime columns, and SetValidValue
				// passes them through unchanged. This class does not compare the two dates with
				// each other.
				_EffectiveDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("EffectiveDate");
				this.OnEffectiveDateChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _EffectiveDate;
		partial void OnEffectiveDateChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnEffectiveDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> ExpireDate
		{
			get
			{
				return _ExpireDate;
			}
			set
			{
				this.OnExpireDateChanging(value);
				this.ReportPropertyChanging("ExpireDate");
				_ExpireDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ExpireDate");
				this.OnExpireDateChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _ExpireDate;
		partial void OnExpireDateChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnExpireDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				this.OnCreatedDateChanging(value);
				this.ReportPropertyChanging("CreatedDate");
				_CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CreatedDate");
				this.OnCreatedDateChanged();
			}
		}
		private global::System.DateTime _CreatedDate;
		partial void OnCreatedDateChanging(global::System.DateTime value);
		partial void OnCreatedDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				this.OnCreatedByChanging(value);
				this.ReportPropertyChanging("CreatedBy");
				_CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("CreatedBy");
				this.OnCreatedByChanged();
			}
		}
		private string _CreatedBy;
		partial void OnCreatedByChanging(string value);
		partial void OnCreatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime LastUpdatedDate
		{
			get
			{
				return _LastUpdatedDate;
			}
			set
			{
				this.OnLastUpdatedDateChanging(value);
				this.ReportPropertyChanging("LastUpdatedDate");
				_LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastUpdatedDate");
				this.OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;
		partial void OnLastUpdatedDateChanging(global::System.DateTime value);
		partial void OnLastUpdatedDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string LastUpdatedBy
		{
			get
			{
				return _LastUpdatedBy;
			}
			set
			{
				this.OnLastUpdatedByChanging(value);
				this.ReportPropertyChanging("LastUpdatedBy");
				_LastUpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("LastUpdatedBy");
				this.OnLastUpdatedByChanged();
			}
		}
		private string _LastUpdatedBy;
		partial void OnLastUpdatedByChanging(string value);
		partial void OnLastUpdatedByChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int Priority
		{
			get
			{
				return _Priority;
			}
			set
			{
				this.OnPriorityChanging(value);
				this.ReportPropertyChanging("Priority");
				// Priority is a non-nullable int with no range check in this setter; any int,
				// including zero or a negative value, is stored.
				_Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Priority");
				this.OnPriorityChanged();
			}
		}
		private int _Priority;
		partial void OnPriorityChanging(int value);
		partial void OnPriorityChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageTexts_Portal", "Portal")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public Portal Portal
		{
			get
			{
				// This property resolves the owning Portal through
				// "PingModel.FK_PortalPageTexts_Portal" and role "Portal". A mismatch with the
				// model's association names fails at run time. Value is null when no Portal is
				// attached or loaded.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageTexts_Portal", "Portal").Value;
			}
			// Setting the Portal goes through the same EntityReference that PortalReference
			// returns, so the two properties stay consistent. XmlIgnore and SoapIgnore exclude
			// this property from XML and SOAP serialization.
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageTexts_Portal", "Portal").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Portal> PortalReference
		{
			get
			{
				// This returns the EntityReference itself, which callers can use to load or
				// inspect the relationship. Browsable(false) hides it in designers.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageTexts_Portal", "Portal");
			}
			set
			{
				// A null assignment is skipped, so the existing reference survives. A non-null
				// reference is installed with the same association and role names that the getter
				// uses.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalPageTexts_Portal", "Portal", value);
				}
			}
		}

		#endregion

		#region Factory Method
	
		/// <summary>
		/// Create a new PortalPageText object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="portalId">Initial value of the PortalId property.</param>
		/// <param name="url">Initial value of the Url property.</param>
		/// <param name="key">Initial value of the Key property.</param>
		/// <param name="languageCode">Initial value of the LanguageCode property.</param>
		/// <param name="text">Initial value of the Text property.</param>
		/// <param name="createdDate">Initial value of the CreatedDate property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		/// <param name="lastUpdatedBy">Initial value of the LastUpdatedBy property.</param>
		/// <param name="priority">Initial value of the Priority property.</param>
		public static PortalPageText CreatePortalPageText(int id, int portalId, string url, string key, string languageCode, string text, global::System.DateTime createdDate, string createdBy, global::System.DateTime lastUpdatedDate, string lastUpdatedBy, int priority)
		{
			// The factory assigns each required property through its public setter, so hooks and
			// notifications fire for each. A null url, key, languageCode, text, createdBy or
			// lastUpdatedBy is rejected by those setters.
			PortalPageText portalPageText = new PortalPageText();
			portalPageText.Id = id;
			portalPageText.PortalId = portalId;
			portalPageText.Url = url;
			portalPageText.Key = key;
			portalPageText.LanguageCode = languageCode;
			portalPageText.Text = text;
			portalPageText.CreatedDate = createdDate;
			portalPageText.CreatedBy = createdBy;
			portalPageText.LastUpdatedDate = lastUpdatedDate;
			portalPageText.LastUpdatedBy = lastUpdatedBy;
			// Priority is the last assignment. EffectiveDate and ExpireDate are never touched, so
			// a new PortalPageText starts with both null and with no Portal linked.
			portalPageText.Priority = priority;
			return portalPageText;
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
