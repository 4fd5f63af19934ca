#pragma warning disable 1591

using System;

namespace TalvoLio.Data.IndoVoucherPortalAspNet {
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_PersonalizationPerUser")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class aspnet_PersonalizationPerUser : global::System.Data.Objects.DataClasses.EntityObject {
		/// <summary>
		/// Create a new aspnet_PersonalizationPerUser object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="pageSettings">Initial value of the PageSettings property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		public static aspnet_PersonalizationPerUser Createaspnet_PersonalizationPerUser(global::System.Guid id, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate) {
			aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser = new aspnet_PersonalizationPerUser();
			aspnet_PersonalizationPerUser.Id = id;
			aspnet_PersonalizationPerUser.PageSettings = pageSettings;
			aspnet_PersonalizationPerUser.LastUpdatedDate = lastUpdatedDate;
			return aspnet_PersonalizationPerUser;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if (this._Id != value) {
					this.OnIdChanging(value);
					this.ReportPropertyChanging("Id");
					this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		private global::System.Guid _Id;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Guid> PathId {
			get {
				return this._PathId;
			}
			set {
				this.OnPathIdChanging(value);
				this.ReportPropertyChanging("PathId");
				this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PathId");
				this.OnPathIdChanged();
			}
		}
		private Nullable<global::System.Guid> _PathId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Guid> UserId {
			get {
				return this._UserId;
			}
			set {
				this.OnUserIdChanging(value);
				this.ReportPropertyChanging("UserId");
				this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("UserId");
				this.OnUserIdChanged();
			}
		}
		private Nullable<global::System.Guid> _UserId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Byte[] PageSettings {
			get {
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._PageSettings);
			}
			set {
				this.OnPageSettingsChanging(value);
				this.ReportPropertyChanging("PageSettings");
				this._PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PageSettings");
				this.OnPageSettingsChanged();
			}
		}
		private global::System.Byte[] _PageSettings;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdatedDate {
			get {
				return this._LastUpdatedDate;
			}
			set {
				this.OnLastUpdatedDateChanging(value);
				this.ReportPropertyChanging("LastUpdatedDate");
				this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastUpdatedDate");
				this.OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pe__PathI__68487DD7", "aspnet_Paths")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths aspnet_Paths {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__PathI__68487DD7", "aspnet_Paths").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__PathI__68487DD7", "aspnet_Paths").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths> aspnet_PathsReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__PathI__68487DD7", "aspnet_Paths");
			}
			set {
				if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Paths>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__PathI__68487DD7", "aspnet_Paths", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pe__UserI__693CA210", "aspnet_Users")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users aspnet_Users {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_Users").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_Users").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users> aspnet_UsersReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_Users");
			}
			set {
				if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pe__UserI__693CA210", "aspnet_Users", value);
				}
			}
		}
	
		#region Extensibility Method Definitions
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnIdChanging(global::System.Guid value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPathIdChanging(Nullable<global::System.Guid> value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPathIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnUserIdChanging(Nullable<global::System.Guid> value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnUserIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPageSettingsChanging(global::System.Byte[] value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPageSettingsChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLastUpdatedDateChanging(global::System.DateTime value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLastUpdatedDateChanged();
		#endregion
	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_Profile")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class aspnet_Profile : global::System.Data.Objects.DataClasses.EntityObject {
		/// <summary>
		/// Create a new aspnet_Profile object.
		/// </summary>
		/// <param name="userId">Initial value of the UserId property.</param>
		/// <param name="propertyNames">Initial value of the PropertyNames property.</param>
		/// <param name="propertyValuesString">Initial value of the PropertyValuesString property.</param>
		/// <param name="propertyValuesBinary">Initial value of the PropertyValuesBinary property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		public static aspnet_Profile Createaspnet_Profile(global::System.Guid userId, global::System.String propertyNames, global::System.String propertyValuesString, global::System.Byte[] propertyValuesBinary, global::System.DateTime lastUpdatedDate) {
			aspnet_Profile aspnet_Profile = new aspnet_Profile();
			aspnet_Profile.UserId = userId;
			aspnet_Profile.PropertyNames = propertyNames;
			aspnet_Profile.PropertyValuesString = propertyValuesString;
			aspnet_Profile.PropertyValuesBinary = propertyValuesBinary;
			aspnet_Profile.LastUpdatedDate = lastUpdatedDate;
			return aspnet_Profile;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid UserId {
			get {
				return this._UserId;
			}
			set {
				if (this._UserId != value) {
					this.OnUserIdChanging(value);
					this.ReportPropertyChanging("UserId");
					this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		private global::System.Guid _UserId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PropertyNames {
			get {
				return this._PropertyNames;
			}
			set {
				this.OnPropertyNamesChanging(value);
				this.ReportPropertyChanging("PropertyNames");
				this._PropertyNames = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PropertyNames");
				this.OnPropertyNamesChanged();
			}
		}
		private global::System.String _PropertyNames;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PropertyValuesString {
			get {
				return this._PropertyValuesString;
			}
			set {
				this.OnPropertyValuesStringChanging(value);
				this.ReportPropertyChanging("PropertyValuesString");
				this._PropertyValuesString = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PropertyValuesString");
				this.OnPropertyValuesStringChanged();
			}
		}
		private global::System.String _PropertyValuesString;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Byte[] PropertyValuesBinary {
			get {
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._PropertyValuesBinary);
			}
			set {
				this.OnPropertyValuesBinaryChanging(value);
				this.ReportPropertyChanging("PropertyValuesBinary");
				this._PropertyValuesBinary = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PropertyValuesBinary");
				this.OnPropertyValuesBinaryChanged();
			}
		}
		private global::System.Byte[] _PropertyValuesBinary;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime LastUpdatedDate {
			get {
				return this._LastUpdatedDate;
			}
			set {
				this.OnLastUpdatedDateChanging(value);
				this.ReportPropertyChanging("LastUpdatedDate");
				this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastUpdatedDate");
				this.OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Pr__UserI__38996AB5", "aspnet_Users")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users aspnet_Users {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Users").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Users").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users> aspnet_UsersReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Users");
			}
			set {
				if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.FK__aspnet_Pr__UserI__38996AB5", "aspnet_Users", value);
				}
			}
		}
	
		#region Extensibility Method Definitions
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnUserIdChanging(global::System.Guid value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnUserIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyNamesChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyNamesChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyValuesStringChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyValuesStringChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyValuesBinaryChanging(global::System.Byte[] value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnPropertyValuesBinaryChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLastUpdatedDateChanging(global::System.DateTime value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLastUpdatedDateChanged();
		#endregion
	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_Roles")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class aspnet_Roles : global::System.Data.Objects.DataClasses.EntityObject {
		/// <summary>
		/// Create a new aspnet_Roles object.
		/// </summary>
		/// <param name="applicationId">Initial value of the ApplicationId property.</param>
		/// <param name="roleId">Initial value of the RoleId property.</param>
		/// <param name="roleName">Initial value of the RoleName property.</param>
		/// <param name="loweredRoleName">Initial value of the LoweredRoleName property.</param>
		public static aspnet_Roles Createaspnet_Roles(global::System.Guid applicationId, global::System.Guid roleId, global::System.String roleName, global::System.String loweredRoleName) {
			aspnet_Roles aspnet_Roles = new aspnet_Roles();
			aspnet_Roles.ApplicationId = applicationId;
			aspnet_Roles.RoleId = roleId;
			aspnet_Roles.RoleName = roleName;
			aspnet_Roles.LoweredRoleName = loweredRoleName;
			return aspnet_Roles;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid ApplicationId {
			get {
				return this._ApplicationId;
			}
			set {
				this.OnApplicationIdChanging(value);
				this.ReportPropertyChanging("ApplicationId");
				this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ApplicationId");
				this.OnApplicationIdChanged();
			}
		}
		private global::System.Guid _ApplicationId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid RoleId {
			get {
				return this._RoleId;
			}
			set {
				if (this._RoleId != value) {
					this.OnRoleIdChanging(value);
					this.ReportPropertyChanging("RoleId");
					this._RoleId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		private global::System.Guid _RoleId;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String RoleName {
			get {
				return this._RoleName;
			}
			set {
				this.OnRoleNameChanging(value);
				this.ReportPropertyChanging("RoleName");
				this._RoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("RoleName");
				this.OnRoleNameChanged();
			}
		}
		private global::System.String _RoleName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String LoweredRoleName {
			get {
				return this._LoweredRoleName;
			}
			set {
				this.OnLoweredRoleNameChanging(value);
				this.ReportPropertyChanging("LoweredRoleName");
				this._LoweredRoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("LoweredRoleName");
				this.OnLoweredRoleNameChanged();
			}
		}
		private global::System.String _LoweredRoleName;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Description {
			get {
				return this._Description;
			}
			set {
				this.OnDescriptionChanging(value);
				this.ReportPropertyChanging("Description");
				this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("Description");
				this.OnDescriptionChanged();
			}
		}
		private global::System.String _Description;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "FK__aspnet_Ro__Appli__440B1D61", "aspnet_Applications")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications aspnet_Applications {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Applications").Value;
			}
			set {
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Applications").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications> aspnet_ApplicationsReference {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Applications");
			}
			set {
				if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Applications>("IndoVoucherPortalAspNetModel.FK__aspnet_Ro__Appli__440B1D61", "aspnet_Applications", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("IndoVoucherPortalAspNetModel", "aspnet_UsersInRoles", "aspnet_Users")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users> aspnet_Users {
			get {
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.aspnet_UsersInRoles", "aspnet_Users");
			}
			set {
				if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.IndoVoucherPortalAspNet.aspnet_Users>("IndoVoucherPortalAspNetModel.aspnet_UsersInRoles", "aspnet_Users", value);
				}
			}
		}
	
		#region Extensibility Method Definitions
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnApplicationIdChanging(global::System.Guid value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnApplicationIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnRoleIdChanging(global::System.Guid value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnRoleIdChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnRoleNameChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnRoleNameChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLoweredRoleNameChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnLoweredRoleNameChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnDescriptionChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnDescriptionChanged();
		#endregion
	}

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="aspnet_SchemaVersions")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class aspnet_SchemaVersions : global::System.Data.Objects.DataClasses.EntityObject {
		/// <summary>
		/// Create a new aspnet_SchemaVersions object.
		/// </summary>
		/// <param name="feature">Initial value of the Feature property.</param>
		/// <param name="compatibleSchemaVersion">Initial value of the CompatibleSchemaVersion property.</param>
		/// <param name="isCurrentVersion">Initial value of the IsCurrentVersion property.</param>
		public static aspnet_SchemaVersions Createaspnet_SchemaVersions(global::System.String feature, global::System.String compatibleSchemaVersion, global::System.Boolean isCurrentVersion) {
			aspnet_SchemaVersions aspnet_SchemaVersions = new aspnet_SchemaVersions();
			aspnet_SchemaVersions.Feature = feature;
			aspnet_SchemaVersions.CompatibleSchemaVersion = compatibleSchemaVersion;
			aspnet_SchemaVersions.IsCurrentVersion = isCurrentVersion;
			return aspnet_SchemaVersions;
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Feature {
			get {
				return this._Feature;
			}
			set {
				if (this._Feature != value) {
					this.OnFeatureChanging(value);
					this.ReportPropertyChanging("Feature");
					this._Feature = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("Feature");
					this.OnFeatureChanged();
				}
			}
		}
		private global::System.String _Feature;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CompatibleSchemaVersion {
			get {
				return this._CompatibleSchemaVersion;
			}
			set {
				if (this._CompatibleSchemaVersion != value) {
					this.OnCompatibleSchemaVersionChanging(value);
					this.ReportPropertyChanging("CompatibleSchemaVersion");
					this._CompatibleSchemaVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("CompatibleSchemaVersion");
					this.OnCompatibleSchemaVersionChanged();
				}
			}
		}
		private global::System.String _CompatibleSchemaVersion;
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Boolean IsCurrentVersion {
			get {
				return this._IsCurrentVersion;
			}
			set {
				this.OnIsCurrentVersionChanging(value);
				this.ReportPropertyChanging("IsCurrentVersion");
				this._IsCurrentVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("IsCurrentVersion");
				this.OnIsCurrentVersionChanged();
			}
		}
		private global::System.Boolean _IsCurrentVersion;
	
		#region Extensibility Method Definitions
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnFeatureChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnFeatureChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnCompatibleSchemaVersionChanging(global::System.String value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnCompatibleSchemaVersionChanged();
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnIsCurrentVersionChanging(global::System.Boolean value);
		/// <summary>No Metadata Documentation available.</summary>
		partial void OnIsCurrentVersionChanged();
		#endregion
	}
}

#pragma warning restore 1591
