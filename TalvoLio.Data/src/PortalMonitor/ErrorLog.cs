/*
 * Maps one PortalMonitorModel ErrorLog row to an object the Entity Framework can track: a key, a
 * GroupID, a required Name and LogFile, an optional MutexName and a DisplayPriority. Every scalar
 * setter wraps the store between ReportPropertyChanging and ReportPropertyChanged, so the
 * context's state manager sees the edit and PropertyChanged listeners are notified. SetValidValue
 * rejects null for the strings whose attribute says IsNullable=false. The ErrorLogGroup navigation
 * and ErrorLogGroupReference both resolve the ErrorLogGroup end of
 * FK_PortalErrorLog_PortalErrorLogGroup, the association that ErrorLogGroup.ErrorLogs reads from
 * the other side.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.PortalMonitor
{
    /// <summary>
    /// IsReference=true makes the data contract serializer write a shared object once and refer
    /// back to it, so a log and its group can point at each other without endless recursion.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PortalMonitorModel", Name="ErrorLog")]
    public class ErrorLog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ErrorLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="logFile">Initial value of the LogFile property.</param>
        /// <param name="displayPriority">Initial value of the DisplayPriority property.</param>
        public static ErrorLog CreateErrorLog(global::System.Int32 id, global::System.Int32 groupID, global::System.String name, global::System.String logFile, global::System.Int32 displayPriority)
        {
            // Only the non-nullable columns are set, so MutexName stays null and no group is
            // linked until one is assigned. Name and LogFile go through their setters, so a null
            // for either throws a ConstraintException here rather than at save time.
            ErrorLog errorLog = new ErrorLog();
            errorLog.ID = id;
            errorLog.GroupID = groupID;
            errorLog.Name = name;
            errorLog.LogFile = logFile;
            errorLog.DisplayPriority = displayPriority;
            return errorLog;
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
                // Equal values skip both notifications, so writing back the key it already holds
                // does not mark the entity as changed. The other setters below have no such check
                // and report every assignment.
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
        public global::System.Int32 GroupID
        {
            get { return _GroupID; }
            // Every assignment is reported, even one that repeats the current number. This scalar
            // is stored in its own field and the setter does not touch the ErrorLogGroup
            // reference.
            set
            {
                ReportPropertyChanging("GroupID");
                _GroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupID");
            }
        }
        private global::System.Int32 _GroupID;
    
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
                // Passing false makes SetValidValue throw a ConstraintException on null, which
                // matches IsNullable=false on the attribute above.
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
        public global::System.String LogFile
        {
            get { return _LogFile; }
            set
            {
                ReportPropertyChanging("LogFile");
                // LogFile follows the same null rule as Name, so it must hold a string before the
                // entity can be created through the factory.
                _LogFile = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LogFile");
            }
        }
        private global::System.String _LogFile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MutexName
        {
            get { return _MutexName; }
            set
            {
                ReportPropertyChanging("MutexName");
                // Passing true lets null through, so this is the only string here that may stay
                // unset, and the factory never assigns it.
                _MutexName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MutexName");
            }
        }
        private global::System.String _MutexName;
    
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
                // SetValidValue does no range check on integers, so any Int32, including negative
                // values, is stored as given.
                ReportPropertyChanging("DisplayPriority");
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
        [EdmRelationshipNavigationProperty("PortalMonitorModel", "FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup")]
        public global::TalvoLio.Data.PortalMonitor.ErrorLogGroup ErrorLogGroup
        {
            get
            {
                // Returns null when no group is related or loaded. With PortalMonitorEntities,
                // whose constructors turn on lazy loading, reading this on a tracked log can query
                // the store for the group.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup").Value;
            }
            // Setting the reference's Value, including to null, also updates the group's ErrorLogs
            // collection, because both ends belong to one association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup> ErrorLogGroupReference
        {
            get
            {
                // Returns the EntityReference itself so callers can check IsLoaded or call Load
                // before touching ErrorLogGroup. Browsable(false) hides it from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one is handed to InitializeRelatedReference, which is the path the data
                // contract serializer uses for this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup>("PortalMonitorModel.FK_PortalErrorLog_PortalErrorLogGroup", "ErrorLogGroup", value);
                }
            }
        }

        #endregion
    }
}
