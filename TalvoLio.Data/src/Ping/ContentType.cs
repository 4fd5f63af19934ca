/*
 * Maps the PingModel ContentType entity, an int key ID with a required Name. It exposes the
 * SubscriberContentPrice rows that reference it through a one-to-many association held by the
 * relationship manager.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentType")]
    public partial class ContentType : EntityObject
    {
        public static ContentType CreateContentType(int id, string name)
        {
            // A null name throws from the Name setter, because Name is declared non-nullable.
            return new ContentType { ID = id, Name = name };
        }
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
                // Reassigning the same ID raises no notifications, so a tracked entity's key is
                // never reported as changed.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        #region Partial Methods

        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        #endregion

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriberContentPrice_ContentType", "SubscriberContentPrice")]
        public EntityCollection<SubscriberContentPrice> SubscriberContentPrices
        {
            get
            {
                // Returns the association's EntityCollection from the relationship manager, so
                // adding or removing items changes the relationship rather than a separate copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SubscriberContentPrice>("PingModel.FK_SubscriberContentPrice_ContentType", "SubscriberContentPrice");
            }
            set
            {
                // A null collection is ignored; a non-null one initializes the association under
                // the same name the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SubscriberContentPrice>("PingModel.FK_SubscriberContentPrice_ContentType", "SubscriberContentPrice", value);
                }
            }
        }
    }
}
