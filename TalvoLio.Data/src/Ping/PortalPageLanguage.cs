/*
 * Defines an Entity Framework entity in the PingModel model that records a language code enabled
 * for a portal. It is keyed by Id, carries PortalId, LanguageCode, an IsDefault flag, and
 * created/updated audit fields. Each scalar setter calls a partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then a partial Changed hook. This
 * ordering gives the EntityObject base the old value before the field changes. Portal and
 * PortalReference reach the owning Portal through the RelationshipManager.
 * CreatePortalPageLanguage fills all eight scalar properties, none of which is nullable.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalPageLanguage")]
	public partial class PortalPageLanguage : global::System.Data.Objects.DataClasses.EntityObject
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
				// Only the key setter is guarded. Reassigning the same Id does nothing, which
				// avoids the framework's refusal to modify a key on a tracked entity. On a new
				// object _Id is 0, so Id = 0 skips notification entirely.
				if (_Id != value)
				{
					// The hook and ReportPropertyChanging must come before the store, so the
					// tracker still sees the old key. The Changed calls must come after it.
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
				// This setter has no equality check, like every non-key setter in this class.
				// Setting PortalId to its current value still raises both hooks and both change
				// reports.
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
				// The false flag mirrors IsNullable=false, so SetValidValue rejects a null
				// LanguageCode. CreatedBy and LastUpdatedBy are checked the same way.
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
		public bool IsDefault
		{
			get
			{
				return _IsDefault;
			}
			set
			{
				this.OnIsDefaultChanging(value);
				this.ReportPropertyChanging("IsDefault");
				// IsDefault is a plain bool stored as given. This class does not look at other
				// rows of the same portal when it changes, so whether a single language per portal
				// is the default is settled outside this setter.
				_IsDefault = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsDefault");
				this.OnIsDefaultChanged();
			}
		}
		private bool _IsDefault;
		partial void OnIsDefaultChanging(bool value);
		partial void OnIsDefaultChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageLanguages_Portal", "Portal")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public Portal Portal
		{
			get
			{
				// This property looks up the owning Portal under the association
				// "PingModel.FK_PortalPageLanguages_Portal" with role "Portal". The names must
				// match the model exactly. Value may be null when no Portal is attached or loaded.
				// The setter writes the same reference that PortalReference returns.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageLanguages_Portal", "Portal").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageLanguages_Portal", "Portal").Value = value;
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
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageLanguages_Portal", "Portal");
			}
			set
			{
				// A null reference is ignored, so the current relationship is kept. A non-null one
				// is installed with InitializeRelatedReference under the same association and
				// role.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalPageLanguages_Portal", "Portal", value);
				}
			}
		}

		#endregion

		#region Factory Method
	
		/// <summary>
		/// Create a new PortalPageLanguage object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="portalId">Initial value of the PortalId property.</param>
		/// <param name="languageCode">Initial value of the LanguageCode property.</param>
		/// <param name="createdDate">Initial value of the CreatedDate property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		/// <param name="lastUpdatedBy">Initial value of the LastUpdatedBy property.</param>
		/// <param name="isDefault">Initial value of the IsDefault property.</param>
		public static PortalPageLanguage CreatePortalPageLanguage(int id, int portalId, string languageCode, global::System.DateTime createdDate, string createdBy, global::System.DateTime lastUpdatedDate, string lastUpdatedBy, bool isDefault)
		{
			// The factory sets each of the eight properties through its public setter, so partial
			// hooks and change notifications run for each one. A null languageCode, createdBy or
			// lastUpdatedBy is rejected by those setters.
			PortalPageLanguage portalPageLanguage = new PortalPageLanguage();
			portalPageLanguage.Id = id;
			portalPageLanguage.PortalId = portalId;
			portalPageLanguage.LanguageCode = languageCode;
			portalPageLanguage.CreatedDate = createdDate;
			portalPageLanguage.CreatedBy = createdBy;
			portalPageLanguage.LastUpdatedDate = lastUpdatedDate;
			portalPageLanguage.LastUpdatedBy = lastUpdatedBy;
			// IsDefault is the last required value. After this line every scalar column has been
			// assigned, but no Portal is linked; only PortalId is set.
			portalPageLanguage.IsDefault = isDefault;
			return portalPageLanguage;
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
