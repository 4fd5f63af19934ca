// Written for the build: the PaymentGatewayEntities context names this entity type (set "UsersRoles")
// and Extensions.Filter reads User.UsersRole.Role, but no file declared it. Key and Role only.

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="UsersRole")]
    public partial class UsersRole : EntityObject
    {
        /// <summary>
        /// A role of a user; ID is one of the UserRoles constants, Role the name that
        /// Extensions.Filter compares with a UserTypeEnum member name.
        /// </summary>
        private int _ID;
        private string _Role;

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Role
        {
            get
            {
                return _Role;
            }
            set
            {
                this.ReportPropertyChanging("Role");
                _Role = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Role");
            }
        }
        #endregion

    }
}
