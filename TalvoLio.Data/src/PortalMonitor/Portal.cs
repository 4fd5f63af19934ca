/*
 * Defines the Portal entity of the PortalMonitorModel as an Entity Framework EntityObject. Each
 * scalar setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker of an attached ObjectContext records the edit. The relationship manager keeps the
 * Operator link under FK_Portal_Operator. CreatePortal fills every non-nullable scalar in one
 * call, and ID is the entity key.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.PortalMonitor
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PortalMonitorModel", Name="Portal")]
    public class Portal : EntityObject
    {
        /// <summary>
        /// Sets the five required scalars in one call; a null name or url throws from SetValidValue
        /// before the object is returned, because both are mapped as non-nullable.
        /// </summary>
        public static Portal CreatePortal(int id, int operatorID, string name, string url, int displayPriority)
        {
            Portal portal = new Portal();
            portal.ID = id;
            portal.OperatorID = operatorID;
            portal.Name = name;
            portal.Url = url;
            portal.DisplayPriority = displayPriority;
            return portal;
        }

        private int _ID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Skips notification when the same key is assigned again, so re-setting an
                // unchanged key on a tracked entity is not reported as a key change. The other
                // scalars report on every assignment, even of an equal value.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        
        private int _OperatorID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int OperatorID
        {
            get
            {
                return _OperatorID;
            }
            set
            {
                this.ReportPropertyChanging("OperatorID");
                _OperatorID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OperatorID");
            }
        }
        
        private string _Name;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException for null while an empty string passes; Url below follows the
                // same rule.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        
        private string _Url;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                this.ReportPropertyChanging("Url");
                _Url = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Url");
            }
        }

        private int _DisplayPriority;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public int DisplayPriority
        {
            get
            {
                return _DisplayPriority;
            }
            set
            {
                this.ReportPropertyChanging("DisplayPriority");
                _DisplayPriority = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DisplayPriority");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PortalMonitorModel", "FK_Portal_Operator", "Operator")]
        public Operator Operator
        {
            get
            {
                // Reads the target of the FK_Portal_Operator reference; the value is null when no
                // Operator is related or the reference has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("PortalMonitorModel.FK_Portal_Operator", "Operator").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("PortalMonitorModel.FK_Portal_Operator", "Operator").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Operator> OperatorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Operator>("PortalMonitorModel.FK_Portal_Operator", "Operator");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null EntityReference is initialized as this entity's Operator reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Operator>("PortalMonitorModel.FK_Portal_Operator", "Operator", value);
                }
            }
        }
    }
}
