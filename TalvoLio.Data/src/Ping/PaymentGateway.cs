/*
 * Represents one PingModel PaymentGateway row, with a short integer key and a required name. It
 * exposes its PreDownloadOrder rows through the FK_PreDownloadOrder_PaymentGateway relationship.
 * The scalar setters report writes to the change tracker, and the collection property reads and
 * initializes its EntityCollection through the RelationshipManager.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PingModel", Name="PaymentGateway")]
    public class PaymentGateway : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PaymentGateway object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static PaymentGateway CreatePaymentGateway(global::System.Int16 id, global::System.String name)
        {
            PaymentGateway paymentGateway = new PaymentGateway();
            paymentGateway.ID = id;
            paymentGateway.Name = name;
            return paymentGateway;
        }

        #endregion


        #region Simple Properties
    
        /// <summary>
        /// Int16 key, so ids range from -32768 to 32767. The factory parameter has the same type,
        /// so callers must cast wider values.
        /// </summary>
        private global::System.Int16 _ID;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal values skip reporting, so reassigning the current key on an attached
                // entity does not trip the key-change rejection.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    
        private global::System.String _Name;
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // false rejects a null name with a ConstraintException.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }

        #endregion


        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PingModel", "FK_PreDownloadOrder_PaymentGateway", "PreDownloadOrder")]
        public EntityCollection<PreDownloadOrder> PreDownloadOrders
        {
            get
            {
                // Returns the RelationshipManager's collection for the PreDownloadOrder role.
                // Adding to or removing from it changes which orders are associated with this
                // gateway.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PreDownloadOrder");
            }
            set
            {
                // Null is ignored. A non-null collection is passed to InitializeRelatedCollection
                // so a deserializer can supply it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreDownloadOrder>("PingModel.FK_PreDownloadOrder_PaymentGateway", "PreDownloadOrder", value);
                }
            }
        }

        #endregion

    }
}
