/*
 * Maps the PingModel SubscriptionMethod entity, made of a byte key and a required Name, onto an
 * Entity Framework EntityObject. It also exposes two collections of dependent Subscription and
 * SubscriptionDeleted objects, reached through the RelationshipManager. Each collection getter
 * returns the live EntityCollection for its FK association, and each setter installs a collection
 * only when it is not null.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionMethod")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SubscriptionMethod : EntityObject {
        /// <summary>
        /// Builds a detached method with its two non-nullable members set. Both related collections
        /// start empty and fill as dependents are loaded or added.
        /// </summary>
        public static SubscriptionMethod CreateSubscriptionMethod(byte id, string name) {
            SubscriptionMethod subscriptionMethod = new SubscriptionMethod();
            subscriptionMethod.ID = id;
            subscriptionMethod.Name = name;
            return subscriptionMethod;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private byte _ID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                // Passing false makes a null Name throw ConstraintException after
                // ReportPropertyChanging has run, and the old name is kept.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Subscription_SubscriptionMethod", "Subscription")]
        public EntityCollection<Subscription> Subscriptions {
            // Returns the collection held by the relationship manager. Adding a Subscription to it
            // links that subscription to this method on the FK_Subscription_SubscriptionMethod
            // association.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Subscription>("PingModel.FK_Subscription_SubscriptionMethod", "Subscription");
            }
            set {
                // Null is ignored, and a non-null collection is installed with
                // InitializeRelatedCollection. SubscriptionDeleteds follows the same path.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Subscription>("PingModel.FK_Subscription_SubscriptionMethod", "Subscription", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionDeleted")]
        public EntityCollection<SubscriptionDeleted> SubscriptionDeleteds {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriptionDeleted>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionDeleted");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriptionDeleted>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionDeleted", value);
                }
            }
        }
    }
}
