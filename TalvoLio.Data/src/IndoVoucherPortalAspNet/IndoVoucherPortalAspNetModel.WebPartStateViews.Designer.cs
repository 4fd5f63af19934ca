using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.IndoVoucherPortalAspNet
{
    #region Entities
    #region vw_aspnet_WebPartState_Shared
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [EdmEntityType(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_WebPartState_Shared")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vw_aspnet_WebPartState_Shared : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new vw_aspnet_WebPartState_Shared object.
        /// </summary>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static vw_aspnet_WebPartState_Shared Createvw_aspnet_WebPartState_Shared(global::System.Guid pathId, global::System.DateTime lastUpdatedDate)
        {
            vw_aspnet_WebPartState_Shared vw_aspnet_WebPartState_Shared = new vw_aspnet_WebPartState_Shared();
            vw_aspnet_WebPartState_Shared.PathId = pathId;
            vw_aspnet_WebPartState_Shared.LastUpdatedDate = lastUpdatedDate;
            return vw_aspnet_WebPartState_Shared;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                if (_PathId != value)
                {
                    ReportPropertyChanging("PathId");
                    _PathId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PathId");
                }
            }
        }
        private global::System.Guid _PathId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> DataSize
        {
            get
            {
                return _DataSize;
            }
            set
            {
                ReportPropertyChanging("DataSize");
                _DataSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataSize");
            }
        }
        private global::System.Nullable<global::System.Int32> _DataSize;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                if (_LastUpdatedDate != value)
                {
                    ReportPropertyChanging("LastUpdatedDate");
                    _LastUpdatedDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LastUpdatedDate");
                }
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #endregion
    
    
    }

    #endregion
    
    #region vw_aspnet_WebPartState_User
    /// <summary>
    /// No Metadata Documentation available for this View.
    /// </summary>
    [EdmEntityType(NamespaceName="IndoVoucherPortalAspNetModel", Name="vw_aspnet_WebPartState_User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vw_aspnet_WebPartState_User : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new vw_aspnet_WebPartState_User object.
        /// </summary>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static vw_aspnet_WebPartState_User Createvw_aspnet_WebPartState_User(global::System.DateTime lastUpdatedDate)
        {
            vw_aspnet_WebPartState_User vw_aspnet_WebPartState_User = new vw_aspnet_WebPartState_User();
            vw_aspnet_WebPartState_User.LastUpdatedDate = lastUpdatedDate;
            return vw_aspnet_WebPartState_User;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                ReportPropertyChanging("PathId");
                _PathId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PathId");
            }
        }
        private global::System.Nullable<global::System.Guid> _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataSize
        {
            get
            {
                return _DataSize;
            }
            set
            {
                ReportPropertyChanging("DataSize");
                _DataSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataSize");
            }
        }
        private global::System.Nullable<global::System.Int32> _DataSize;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                if (_LastUpdatedDate != value)
                {
                    ReportPropertyChanging("LastUpdatedDate");
                    _LastUpdatedDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LastUpdatedDate");
                }
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #endregion
    
    
    }
    #endregion
    

    #endregion


}
