// Written for the build: the PaymentGatewayEntities context names this entity type (set
// "sysdiagrams"), but no file declared it. Key only: no caller reads other members.

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="sysdiagram")]
    public partial class sysdiagram : EntityObject
    {
        /// <summary>
        /// A row of SQL Server's sysdiagrams table, keyed by diagram_id.
        /// </summary>
        private int _diagram_id;

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                if (_diagram_id != value)
                {
                    this.ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("diagram_id");
                }
            }
        }
        #endregion

    }
}
