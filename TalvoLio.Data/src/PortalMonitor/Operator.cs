/*
 * Models a PortalMonitorModel operator with an Int32 key, a required Name and a DisplayPriority.
 * It links to Portal entities through the Portals collection on FK_Portal_Operator. As in
 * ErrorLogGroup, the setters notify the change tracker around each store, and the collection is
 * resolved through the relationship manager rather than a field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.PortalMonitor
{
    /// <summary>
    /// IsReference=true keeps an operator and its portals, which refer to one another, serializable
    /// as a single graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PortalMonitorModel", Name="Operator")]
    public class Operator : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Operator object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="displayPriority">Initial value of the DisplayPriority property.</param>
        public static Operator CreateOperator(global::System.Int32 id, global::System.String name, global::System.Int32 displayPriority)
        {
            // The @ prefix lets the C# keyword operator serve as the local's name. A null name
            // throws inside the Name setter.
            Operator @operator = new Operator();
            @operator.ID = id;
            @operator.Name = name;
            @operator.DisplayPriority = displayPriority;
            return @operator;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get { return _ID; }
            set
            {
                // The equality test means assigning the current key raises no change
                // notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // False marks Name as required, so SetValidValue throws a ConstraintException on
                // null.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 DisplayPriority
        {
            get { return _DisplayPriority; }
            set
            {
                ReportPropertyChanging("DisplayPriority");
                // No range check applies, so any Int32 is stored as given.
                _DisplayPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DisplayPriority");
            }
        }
        private global::System.Int32 _DisplayPriority;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PortalMonitorModel", "FK_Portal_Operator", "Portal")]
        public EntityCollection<global::TalvoLio.Data.PortalMonitor.Portal> Portals
        {
            get
            {
                // Each read asks the relationship manager for the Portal role of
                // FK_Portal_Operator. Adding a portal to this collection relates it to this
                // operator, and with lazy loading on in PortalMonitorEntities, enumerating it can
                // load portals from the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.PortalMonitor.Portal>("PortalMonitorModel.FK_Portal_Operator", "Portal");
            }
            set
            {
                // Null is ignored. A non-null collection is passed to InitializeRelatedCollection,
                // as happens when a serialized operator is read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.PortalMonitor.Portal>("PortalMonitorModel.FK_Portal_Operator", "Portal", value);
                }
            }
        }

        #endregion
    }
}
