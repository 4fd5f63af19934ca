/*
 * Defines an Entity Framework entity for a per-portal image in the PingModel model, keyed by Id.
 * It carries the image's Url, Key, LanguageCode, Encoding, size and Priority, optional ImageData,
 * Link, Text and an EffectiveDate/ExpireDate window, audit fields, and a Group Guid. Every scalar
 * setter follows one sequence: a partial Changing hook, ReportPropertyChanging, a SetValidValue
 * check, ReportPropertyChanged, then a partial Changed hook. This lets the base EntityObject's
 * change tracking and property notifications see the old value before the field is overwritten.
 * The Portal and PortalReference properties reach the owning Portal through the
 * RelationshipManager, and CreatePortalPageImage builds an instance with every non-nullable column
 * filled.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalPageImage")]
	public partial class PortalPageImage : global::System.Data.Objects.DataClasses.EntityObject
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
				// The equality guard makes assigning the current key a silent no-op. Once the
				// entity is tracked, the framework refuses changes to a key property, so the guard
				// lets callers reassign an identical Id without tripping that error. The factory
				// relies on it: on a fresh object _Id is 0, so passing id 0 skips the whole block.
				if (_Id != value)
				{
					// The order is required. The Changing hook and ReportPropertyChanging must run
					// while _Id still holds the old value, so the tracker can capture it.
					// ReportPropertyChanged and the Changed hook must follow the store so
					// listeners read the new value.
					this.OnIdChanging(value);
					this.ReportPropertyChanging("Id");
					// For an int, SetValidValue has nothing to reject and hands back the value
					// unchanged. It is kept so every property uses the same pattern.
					_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		private int _Id;
		/// <summary>
		/// OnIdChanging receives the incoming value before the field is written, and OnIdChanged
		/// runs after. Under C# partial-method rules, a hook with no implementation is dropped
		/// along with its call, so these cost nothing until implemented.
		/// </summary>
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
				// Unlike Id, this setter and all the other non-key setters in this class have no
				// equality guard. Assigning the same value still runs both hooks and both Report
				// calls. PortalId is a plain int here; this class has no code that ties it to the
				// Portal navigation property.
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
				// The false argument matches IsNullable=false on the attribute, so SetValidValue
				// rejects a null Url instead of storing it. Key, LanguageCode, Encoding, CreatedBy
				// and LastUpdatedBy pass false the same way.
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
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public byte[] ImageData
		{
			get
			{
				// This getter is the only one in the class that routes the field through
				// StructuralObject.GetValidValue rather than returning it directly. That is the
				// library's accessor for binary columns.
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_ImageData);
			}
			set
			{
				this.OnImageDataChanging(value);
				this.ReportPropertyChanging("ImageData");
				// True here matches IsNullable=true, so null is accepted and stored. The factory
				// never sets ImageData, so a new image starts with no binary data.
				_ImageData = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ImageData");
				this.OnImageDataChanged();
			}
		}
		private byte[] _ImageData;
		partial void OnImageDataChanging(byte[] value);
		partial void OnImageDataChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string Encoding
		{
			get
			{
				return _Encoding;
			}
			set
			{
				this.OnEncodingChanging(value);
				this.ReportPropertyChanging("Encoding");
				_Encoding = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Encoding");
				this.OnEncodingChanged();
			}
		}
		private string _Encoding;
		partial void OnEncodingChanging(string value);
		partial void OnEncodingChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int Height
		{
			get
			{
				return _Height;
			}
			set
			{
				this.OnHeightChanging(value);
				this.ReportPropertyChanging("Height");
				_Height = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Height");
				this.OnHeightChanged();
			}
		}
		private int _Height;
		partial void OnHeightChanging(int value);
		partial void OnHeightChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public int Width
		{
			get
			{
				return _Width;
			}
			set
			{
				this.OnWidthChanging(value);
				this.ReportPropertyChanging("Width");
				_Width = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Width");
				this.OnWidthChanged();
			}
		}
		private int _Width;
		partial void OnWidthChanging(int value);
		partial void OnWidthChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public string Link
		{
			get
			{
				return _Link;
			}
			set
			{
				this.OnLinkChanging(value);
				this.ReportPropertyChanging("Link");
				// Link and the Text property below are the only strings in this class created with
				// isNullable true. Both may stay null, and the factory does not take them.
				_Link = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("Link");
				this.OnLinkChanged();
			}
		}
		private string _Link;
		partial void OnLinkChanging(string value);
		partial void OnLinkChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
				_Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
				// EffectiveDate and ExpireDate are nullable DateTime values passed through
				// SetValidValue unchanged. Null is a legal value for both, and the factory leaves
				// them null.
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
				// Priority is a plain int with no range check in this class; any int value,
				// including a negative one, is stored as given.
				_Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Priority");
				this.OnPriorityChanged();
			}
		}
		private int _Priority;
		partial void OnPriorityChanging(int value);
		partial void OnPriorityChanged();
	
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
		public global::System.Guid Group
		{
			get
			{
				return _Group;
			}
			set
			{
				this.OnGroupChanging(value);
				this.ReportPropertyChanging("Group");
				// Group is a non-nullable Guid column. The factory requires a value for it, and
				// this setter stores whatever Guid it receives.
				_Group = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("Group");
				this.OnGroupChanged();
			}
		}
		private global::System.Guid _Group;
		partial void OnGroupChanging(global::System.Guid value);
		partial void OnGroupChanged();
	
		#endregion
	
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalPageImages_Portal", "Portal")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public Portal Portal
		{
			get
			{
				// This property resolves the related Portal through the relationship
				// "PingModel.FK_PortalPageImages_Portal" and the target role "Portal". These
				// strings must match the model's association names exactly, or the lookup fails at
				// run time. Value is whatever Portal the reference currently holds, which may be
				// null if none is attached or loaded.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageImages_Portal", "Portal").Value;
			}
			// Assigning Value links this image to the given Portal through the same reference
			// object that PortalReference exposes. Both properties therefore see the same
			// relationship. XmlIgnore and SoapIgnore keep Portal out of XML and SOAP output, while
			// DataMember still includes it in data-contract serialization.
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageImages_Portal", "Portal").Value = value;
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
				// This returns the EntityReference object itself rather than the Portal. Callers
				// use it to work with the relationship directly, for example to load the Portal on
				// demand. Browsable(false) hides it from designer property grids.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalPageImages_Portal", "Portal");
			}
			set
			{
				// A null assignment is ignored, so the existing reference stays in place. A
				// non-null reference is handed to InitializeRelatedReference under the same
				// relationship and role names that the getter uses.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalPageImages_Portal", "Portal", value);
				}
			}
		}

		#endregion

		#region Factory Method
	
		/// <summary>
		/// Create a new PortalPageImage object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="portalId">Initial value of the PortalId property.</param>
		/// <param name="url">Initial value of the Url property.</param>
		/// <param name="key">Initial value of the Key property.</param>
		/// <param name="languageCode">Initial value of the LanguageCode property.</param>
		/// <param name="encoding">Initial value of the Encoding property.</param>
		/// <param name="height">Initial value of the Height property.</param>
		/// <param name="width">Initial value of the Width property.</param>
		/// <param name="priority">Initial value of the Priority property.</param>
		/// <param name="createdDate">Initial value of the CreatedDate property.</param>
		/// <param name="createdBy">Initial value of the CreatedBy property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		/// <param name="lastUpdatedBy">Initial value of the LastUpdatedBy property.</param>
		/// <param name="group">Initial value of the Group property.</param>
		public static PortalPageImage CreatePortalPageImage(int id, int portalId, string url, string key, string languageCode, string encoding, int height, int width, int priority, global::System.DateTime createdDate, string createdBy, global::System.DateTime lastUpdatedDate, string lastUpdatedBy, global::System.Guid group)
		{
			// The factory takes exactly the 14 non-nullable properties, and each goes through its
			// public setter, so hooks and change notifications fire for each one. A null for url,
			// key, languageCode, encoding, createdBy or lastUpdatedBy is rejected by the string
			// setters.
			PortalPageImage portalPageImage = new PortalPageImage();
			// Id is assigned through the guarded setter. For example, CreatePortalPageImage(0, …)
			// leaves Id at 0 with no notification, while id 5 runs the full notify sequence.
			portalPageImage.Id = id;
			portalPageImage.PortalId = portalId;
			portalPageImage.Url = url;
			portalPageImage.Key = key;
			portalPageImage.LanguageCode = languageCode;
			portalPageImage.Encoding = encoding;
			portalPageImage.Height = height;
			portalPageImage.Width = width;
			portalPageImage.Priority = priority;
			portalPageImage.CreatedDate = createdDate;
			portalPageImage.CreatedBy = createdBy;
			portalPageImage.LastUpdatedDate = lastUpdatedDate;
			portalPageImage.LastUpdatedBy = lastUpdatedBy;
			portalPageImage.Group = group;
			// The five nullable properties are left unset: ImageData, Link, Text, EffectiveDate
			// and ExpireDate. They start as null, and no Portal is linked, so callers set those
			// separately.
			return portalPageImage;
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
