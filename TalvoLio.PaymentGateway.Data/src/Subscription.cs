// Written for the build: the PaymentGatewayEntities context names this entity type (set
// "Subscriptions") and Payment.Subscriptions and Invoice.Subscriptions reach it, but no file
// declared it. Key only: no caller reads other members.

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "FK_Subscriptions_Payments", "Payment", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Payment), "Subscription", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Subscription))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("ePaymentGatewayModel", "SubscriptionInvoice", "Invoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::TalvoLio.PaymentGateway.Data.Invoice), "Subscription", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::TalvoLio.PaymentGateway.Data.Subscription))]

namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="ePaymentGatewayModel", Name="Subscription")]
    public partial class Subscription : EntityObject
    {
        /// <summary>
        /// A subscription paid through the gateway, linked to its payments and invoice.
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
