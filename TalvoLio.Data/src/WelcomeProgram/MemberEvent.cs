/*
 * Maps a row of the model's MemberEvent entity, which ties one member to one event. It holds its
 * own key, a creation time, the scalars MemberID and EventID, an optional SmsID and optional
 * Remarks text. Member and Event read the single ends of FK_MemberEvent_Member and
 * FK_MemberEvent_Event, the same relationships that Member.MemberEvents and Event.MemberEvents
 * read as collections. FK_MemberEvent_MemberEvent links a MemberEvent to another MemberEvent:
 * MemberEvent1 and MemberEvent2 expose its two ends, and both are single references. Every scalar
 * setter passes through the change-tracker notifications and partial hooks, and only ID skips a
 * value equal to the current one.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="MemberEvent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MemberEvent : EntityObject
    {
        /// <summary>
        /// Create a new MemberEvent object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="memberID">Initial value of the MemberID property.</param>
        /// <param name="eventID">Initial value of the EventID property.</param>
        public static MemberEvent CreateMemberEvent(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 memberID, global::System.Byte eventID)
        {
            // Only the non-nullable properties are set, so SmsID and Remarks start null and every
            // navigation starts empty. The MemberID and EventID values are stored as given, and no
            // related Member or Event is looked up here.
            MemberEvent memberEvent = new MemberEvent();
            memberEvent.ID = id;
            memberEvent.CreateDate = createDate;
            memberEvent.MemberID = memberID;
            memberEvent.EventID = eventID;
            return memberEvent;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a different key is reported, so reassigning the current ID leaves the
                // change tracker untouched.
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
        private global::System.Int32 _ID;
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                CreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                // Reported even when the value is unchanged. An unset CreateDate keeps
                // default(DateTime).
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                CreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void CreateDateChanging(global::System.DateTime value);
        partial void CreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                MemberIDChanging(value);
                ReportPropertyChanging("MemberID");
                // MemberID is an Int32 like Member.ID, while EventID below is a Byte like
                // Event.ID.
                _MemberID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemberID");
                MemberIDChanged();
            }
        }
        private global::System.Int32 _MemberID;
        partial void MemberIDChanging(global::System.Int32 value);
        partial void MemberIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte EventID
        {
            get
            {
                return _EventID;
            }
            set
            {
                EventIDChanging(value);
                ReportPropertyChanging("EventID");
                // Because EventID is a Byte, event keys range from 0 through 255. A larger number
                // cannot be assigned without an explicit cast, which would wrap it.
                _EventID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EventID");
                EventIDChanged();
            }
        }
        private global::System.Byte _EventID;
        partial void EventIDChanging(global::System.Byte value);
        partial void EventIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SmsID
        {
            get
            {
                return _SmsID;
            }
            set
            {
                SmsIDChanging(value);
                ReportPropertyChanging("SmsID");
                // Null is accepted and stored, which is how a row with no SmsID is represented.
                _SmsID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SmsID");
                SmsIDChanged();
            }
        }
        private Nullable<global::System.Int32> _SmsID;
        partial void SmsIDChanging(Nullable<global::System.Int32> value);
        partial void SmsIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                RemarksChanging(value);
                ReportPropertyChanging("Remarks");
                // True marks Remarks as nullable, so null is stored. The required string fields in
                // the sibling entities pass false and throw on null.
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                RemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void RemarksChanging(global::System.String value);
        partial void RemarksChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_Event", "Event")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Event Event
        {
            get
            {
                // Reads the Value of the FK_MemberEvent_Event reference, which is null when no
                // Event is attached at that end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Event>("WelcomeProgramModel.FK_MemberEvent_Event", "Event").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Event>("WelcomeProgramModel.FK_MemberEvent_Event", "Event").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Event> EventReference
        {
            get
            {
                // The EntityReference object gives access to loading and key members that the
                // plain Event property does not offer.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Event>("WelcomeProgramModel.FK_MemberEvent_Event", "Event");
            }
            set
            {
                // A null reference is ignored and the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Event>("WelcomeProgramModel.FK_MemberEvent_Event", "Event", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_Member", "Member")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Member Member
        {
            get
            {
                // Reads the single Member end of FK_MemberEvent_Member, which is null when nothing
                // is attached. Setting Value to null removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("WelcomeProgramModel.FK_MemberEvent_Member", "Member").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("WelcomeProgramModel.FK_MemberEvent_Member", "Member").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Member> MemberReference
        {
            get
            {
                // Returns the reference object behind Member rather than its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("WelcomeProgramModel.FK_MemberEvent_Member", "Member");
            }
            set
            {
                // A null reference is ignored and the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Member>("WelcomeProgramModel.FK_MemberEvent_Member", "Member", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_MemberEvent", "MemberEvent1")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MemberEvent MemberEvent1
        {
            get
            {
                // Reads the end of the self relationship whose role is named "MemberEvent1". Since
                // both ends of FK_MemberEvent_MemberEvent are references, each MemberEvent links
                // to at most one MemberEvent through each end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent1").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent1").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MemberEvent> MemberEvent1Reference
        {
            get
            {
                // Returns the reference object for the "MemberEvent1" end of the self
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent1");
            }
            set
            {
                // A null reference is ignored and the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_MemberEvent", "MemberEvent")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MemberEvent MemberEvent2
        {
            get
            {
                // This property is named MemberEvent2, but it reads the role named "MemberEvent".
                // Relationship manager calls or model queries for this end must use "MemberEvent",
                // not the property name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MemberEvent> MemberEvent2Reference
        {
            get
            {
                // Returns the reference object for the "MemberEvent" role, the end that
                // MemberEvent2 reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent");
            }
            set
            {
                // A null reference is ignored and the current reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_MemberEvent", "MemberEvent", value);
                }
            }
        }
    }
}
