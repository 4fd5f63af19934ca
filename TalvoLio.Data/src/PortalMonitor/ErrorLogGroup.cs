/*
 * Represents a PortalMonitorModel group of error logs: an Int32 key, a required Name and a
 * DisplayPriority. Its ErrorLogs collection is the many side of
 * FK_PortalErrorLog_PortalErrorLogGroup. The setters report each edit to the change tracker before
 * and after storing it. The collection has no backing field and is fetched from the relationship
 * manager on each read, so it reflects the same association that ErrorLog.ErrorLogGroup points
 * into.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.PortalMonitor
{
    /// <summary>
    /// IsReference=true lets a group and its logs, which refer to each other, serialize as a graph
    /// instead of recursing.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PortalMonitorModel", Name="ErrorLogGroup")]
    public class ErrorLogGroup : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ErrorLogGroup object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="displayPriority">Initial value of the DisplayPriority property.</param>
        public static ErrorLogGroup CreateErrorLogGroup(global::System.Int32 id, global::System.String name, global::System.Int32 displayPriority)
        {
            // Name is the only reference-typed argument, and a null passed for it throws through
            // its setter. ErrorLogs starts empty.
            ErrorLogGroup errorLogGroup = new ErrorLogGroup();
            errorLogGroup.ID = id;
            errorLogGroup.Name = name;
            errorLogGroup.DisplayPriority = displayPriority;
            return errorLogGroup;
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
                // Only the key setter compares first, so re-assigning the same ID reports nothing.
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
                // With false, a null Name raises a ConstraintException before the field changes.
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
                // Any Int32 is accepted, because integers pass through SetValidValue unchanged.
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
        [EdmRelationshipNavigationProperty("PortalMonitorModel", "FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLog")]
        public EntityCollection<global::TalvoLio.Data.PortalMonitor.ErrorLog> ErrorLogs
        {
            get
            {
                // Returns the relationship manager's collection for the ErrorLog role, so adding a
                // log here also sets that log's ErrorLogGroup. Under the lazy-loading
                // PortalMonitorEntities context, enumerating it can load the logs from the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.Data.PortalMonitor.ErrorLog>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLog");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which is how a deserialized set of logs gets
                // attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.Data.PortalMonitor.ErrorLog>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLog", value);
                }
            }
        }

        #endregion
    }
}
