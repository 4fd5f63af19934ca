// Written for the build: the PaymentGatewayEntities context names this entity type (set
// "UserPermissions"), but no file declared it. Key only: no caller reads other members.

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="UserPermission")]
    public partial class UserPermission : EntityObject
    {
        /// <summary>
        /// A permission granted to users; the permission names are the UserPermissions constants.
        /// </summary>
        private int _ID;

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
        #endregion

    }
}
