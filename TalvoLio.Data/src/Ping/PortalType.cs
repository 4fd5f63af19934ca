/*
 * Defines an Entity Framework entity in the PingModel model for a portal type. It holds a byte ID
 * key and a required Name. The Portals collection lists the Portal entities that reference this
 * type through FK_Portal_PortalType, resolved by the RelationshipManager. Setters follow the hook,
 * report, validate, report, hook order, and CreatePortalType fills both scalars.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalType")]
	public partial class PortalType : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public byte ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// ID is a byte, so keys range from 0 to 255. The guard skips an unchanged key, so
				// no key modification is reported on a tracked entity.
				if (_ID != value)
				{
					this.OnIDChanging(value);
					this.ReportPropertyChanging("ID");
					_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		private byte _ID;
		partial void OnIDChanging(byte value);
		partial void OnIDChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				this.OnNameChanging(value);
				this.ReportPropertyChanging("Name");
				_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Name");
				this.OnNameChanged();
			}
		}
		private string _Name;
		partial void OnNameChanging(string value);
		partial void OnNameChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Portal_PortalType", "Portal")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		public global::System.Data.Objects.DataClasses.EntityCollection<Portal> Portals
		{
			get
			{
				// The collection is looked up under "PingModel.FK_Portal_PortalType" with target
				// role "Portal". The names must match the model's association exactly. It returns
				// an EntityCollection that may be empty until the related portals are loaded or
				// added.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Portal>("PingModel.FK_Portal_PortalType", "Portal");
			}
			set
			{
				// A null collection is ignored, keeping the current one. A non-null collection is
				// installed with InitializeRelatedCollection under the same association and role.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Portal>("PingModel.FK_Portal_PortalType", "Portal", value);
				}
			}
		}

		#endregion

		#region Factory Method
	
		/// <summary>
		/// Create a new PortalType object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		/// <param name="name">Initial value of the Name property.</param>
		public static PortalType CreatePortalType(byte id, string name)
		{
			// The factory sets ID and then Name through their setters. A null name is rejected by
			// Name's non-nullable SetValidValue check, and id 0 leaves the guarded ID setter
			// silent.
			PortalType portalType = new PortalType();
			portalType.ID = id;
			portalType.Name = name;
			return portalType;
		}
		#endregion
	
	}
	
}
#pragma warning restore 1591
