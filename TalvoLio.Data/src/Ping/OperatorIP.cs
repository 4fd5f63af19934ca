/*
 * Maps one PingModel OperatorIP row as an EntityObject with no other properties, identified by the
 * pair of CustomerID and IP. Both members form the entity key, so each setter reports a change
 * only when the value differs.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="OperatorIP")]
    public class OperatorIP : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OperatorIP object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="iP">Initial value of the IP property.</param>
        public static OperatorIP CreateOperatorIP(global::System.Int32 customerID, global::System.String iP)
        {
            // Worked case: CreateOperatorIP(0, null) assigns values equal to the defaults. Both
            // guards skip, so the object keeps a null IP without the null check in SetValidValue
            // ever running; a null IP assigned over a non-null one throws instead.
            OperatorIP operatorIP = new OperatorIP();
            operatorIP.CustomerID = customerID;
            operatorIP.IP = iP;
            return operatorIP;
        }

        #endregion


        #region Primitive Properties
    
        /// <summary>
        /// Half of a composite key, so equal customer ids alone do not identify a row.
        /// </summary>
        private global::System.Int32 _CustomerID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                if (_CustomerID != value)
                {
                    ReportPropertyChanging("CustomerID");
                    _CustomerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CustomerID");
                }
            }
        }
    
        private global::System.String _IP;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String IP
        {
            get
            {
                return _IP;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string built
                // elsewhere does not count as a change.
                if (_IP != value)
                {
                    ReportPropertyChanging("IP");
                    _IP = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("IP");
                }
            }
        }

        #endregion

    }
}
