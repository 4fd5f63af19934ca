/*
 * Maps a row of the model's Event entity to an object whose scalar setters report every change to
 * the Entity Framework change tracker. Its MemberEvents property reaches the related MemberEvent
 * rows through the relationship manager. CreateEvent fills the two required fields through those
 * same setters, so a new object is checked the same way as an edited one. The new object belongs
 * to no context until it is added, for example with WelcomeProgramEntities.AddToEvents. Because
 * the key is a Byte, IDs range from 0 through 255, the same range as MemberEvent.EventID.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="Event")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Event : EntityObject
    {
        /// <summary>
        /// Create a new Event object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Event CreateEvent(global::System.Byte id, global::System.String name)
        {
            // Fields start at their defaults, so CreateEvent(0, "x") leaves ID at 0 with no change
            // notification, because the ID setter skips a value equal to the current one.
            Event @event = new Event();
            @event.ID = id;
            @event.Name = name;
            return @event;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different key is reported, so assigning the current ID again raises no
                // notification and calls neither partial hook.
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void IDChanging(global::System.Byte value);
        partial void IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                // Passing false makes a null name throw here, after the changing notification but
                // before the value is stored. Unlike ID, this setter reports a change even when
                // the name is unchanged.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_Event", "MemberEvent")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MemberEvent> MemberEvents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_Event", "MemberEvent");
            }
            set
            {
                // A null collection is ignored and the current related collection stays in place.
                // A non-null one is installed as the FK_MemberEvent_Event collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_Event", "MemberEvent", value);
                }
            }
        }
    }
}
