// View types of IndoVoucherPortalAspNetModel that IndoVoucherPortalAspNetEntities names and that no
// other file held. No code reads their columns, so each carries the identity columns of the ASP.NET
// membership view it stands for (UserId, RoleId, PathId) as its key.
#pragma warning disable 1591

namespace TalvoLio.Data.IndoVoucherPortalAspNet {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_MembershipUsers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_MembershipUsers : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _UserId;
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
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_Profiles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Profiles : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _UserId;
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
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_Roles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Roles : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _RoleId;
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
        partial void OnRoleIdChanging(global::System.Guid value);
        partial void OnRoleIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Users : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _UserId;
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
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_UsersInRoles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_UsersInRoles : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _UserId;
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
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
        private global::System.Guid _RoleId;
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
        partial void OnRoleIdChanging(global::System.Guid value);
        partial void OnRoleIdChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_WebPartState_Paths")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_WebPartState_Paths : global::System.Data.Objects.DataClasses.EntityObject {
        private global::System.Guid _PathId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PathId {
            get {
                return this._PathId;
            }
            set {
                if (this._PathId != value) {
                    this.OnPathIdChanging(value);
                    this.ReportPropertyChanging("PathId");
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PathId");
                    this.OnPathIdChanged();
                }
            }
        }
        partial void OnPathIdChanging(global::System.Guid value);
        partial void OnPathIdChanged();
    }
    #endregion
}
