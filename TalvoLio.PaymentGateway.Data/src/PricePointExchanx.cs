// Written for the build: the PaymentGatewayEntities context names this entity type (set
// "PricePointExchanges"), but no file declared it. Key only: no caller reads other members.

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="PricePointExchanx")]
    public partial class PricePointExchanx : EntityObject
    {
        /// <summary>
        /// An exchange rate row for price points; the type name is singularised from the set PricePointExchanges.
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
