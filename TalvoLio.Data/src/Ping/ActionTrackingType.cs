/*
 * Maps the ActionTrackingType rows of PingModel, a required Id and Name, as an Entity Framework
 * EntityObject. It is the other end of FK_ActionTracking_ActionTrackingType: ActionTrackings uses
 * the same association name as ActionTracking.ActionTrackingType with the opposite role, so the
 * RelationshipManager keeps both ends of each link in step.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ActionTrackingType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ActionTrackingType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ActionTrackingType object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static ActionTrackingType CreateActionTrackingType(int id, string name)
        {
            // Both values pass through the setters: a null name throws ConstraintException, and id
            // 0 leaves the key setter silent because _Id already holds 0.
            ActionTrackingType actionTrackingType = new ActionTrackingType();
            actionTrackingType.Id = id;
            actionTrackingType.Name = name;
            return actionTrackingType;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // An assignment that repeats the current key is skipped entirely, with no change
                // notifications.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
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
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// ActionTracking rows that point at this type. XmlSerializer and SOAP ignore it, while
        /// IsReference on the DataContract lets that serializer follow the two-way link without
        /// looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ActionTracking_ActionTrackingType", "ActionTracking")]
        public EntityCollection<ActionTracking> ActionTrackings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ActionTracking>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTracking");
            }
            set
            {
                // Null is ignored; a non-null collection is attached through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ActionTracking>("PingModel.FK_ActionTracking_ActionTrackingType", "ActionTracking", value);
                }
            }
        }
        #endregion
    }
}
