/*
 * Maps a row of the model's Member entity. Its scalars are a key, PortalID, a required Msisdn
 * string, CreateDate, an optional NextEventDate and a byte StatusID. Each setter runs the same
 * sequence: the partial changing hook, ReportPropertyChanging, a SetValidValue check,
 * ReportPropertyChanged, then the changed hook. A change is rejected at the check before the field
 * is written. Two navigations lead elsewhere: MemberStatu reaches a single status through
 * FK_Member_MemberStatus, and MemberEvents reaches the member's event rows through
 * FK_MemberEvent_Member. DataContract with IsReference=true lets a Member and its MemberEvents,
 * which point back to it, serialize as shared references rather than endlessly nested copies.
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
    [EdmEntityTypeAttribute(NamespaceName="WelcomeProgramModel", Name="Member")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Member : EntityObject
    {
        /// <summary>
        /// Create a new Member object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="statusID">Initial value of the StatusID property.</param>
        public static Member CreateMember(global::System.Int32 id, global::System.Int32 portalID, global::System.String msisdn, global::System.DateTime createDate, global::System.Byte statusID)
        {
            // Only the non-nullable properties are set, so a created member starts with
            // NextEventDate null, no related status and an empty MemberEvents collection.
            // Assigning a null msisdn makes this factory throw.
            Member member = new Member();
            member.ID = id;
            member.PortalID = portalID;
            member.Msisdn = msisdn;
            member.CreateDate = createDate;
            member.StatusID = statusID;
            return member;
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
                // Only a different key is reported. For example, setting ID to 7 on a member whose
                // ID is already 7 does nothing at all.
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
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Unlike ID, this setter and the other scalar setters below report a change and
                // call both hooks even when the new value equals the old one.
                PortalIDChanging(value);
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
                PortalIDChanged();
            }
        }
        private global::System.Int32 _PortalID;
        partial void PortalIDChanging(global::System.Int32 value);
        partial void PortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                MsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                // False marks Msisdn as non-nullable, so a null value throws here, after
                // ReportPropertyChanging has already run.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
                MsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void MsisdnChanging(global::System.String value);
        partial void MsisdnChanged();
    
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
                // A DateTime cannot be null, so this check passes any value. A member that is
                // never assigned keeps default(DateTime).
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NextEventDate
        {
            get
            {
                return _NextEventDate;
            }
            set
            {
                NextEventDateChanging(value);
                ReportPropertyChanging("NextEventDate");
                // Null is accepted here and clears the stored date.
                _NextEventDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextEventDate");
                NextEventDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _NextEventDate;
        partial void NextEventDateChanging(Nullable<global::System.DateTime> value);
        partial void NextEventDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                StatusIDChanging(value);
                ReportPropertyChanging("StatusID");
                // StatusID is a Byte, the same type as MemberStatu.ID, so it holds values from 0
                // through 255.
                _StatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusID");
                StatusIDChanged();
            }
        }
        private global::System.Byte _StatusID;
        partial void StatusIDChanging(global::System.Byte value);
        partial void StatusIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_Member_MemberStatus", "MemberStatus")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MemberStatu MemberStatu
        {
            get
            {
                // Returns the Value of the FK_Member_MemberStatus reference, which is null when no
                // MemberStatu is attached at that end. Assigning through Value, as the setter
                // does, changes the relationship in the change tracker, and assigning null removes
                // it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberStatu>("WelcomeProgramModel.FK_Member_MemberStatus", "MemberStatus").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberStatu>("WelcomeProgramModel.FK_Member_MemberStatus", "MemberStatus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MemberStatu> MemberStatuReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value. Callers can
                // then use reference members such as Load and IsLoaded. Browsable(false) keeps it
                // out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberStatu>("WelcomeProgramModel.FK_Member_MemberStatus", "MemberStatus");
            }
            set
            {
                // A null reference is ignored, so the existing relationship object stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MemberStatu>("WelcomeProgramModel.FK_Member_MemberStatus", "MemberStatus", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("WelcomeProgramModel", "FK_MemberEvent_Member", "MemberEvent")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<MemberEvent> MemberEvents
        {
            get
            {
                // These are the same rows whose MemberEvent.Member navigation reads the other end
                // of FK_MemberEvent_Member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_Member", "MemberEvent");
            }
            set
            {
                // A null collection is ignored, and a non-null one is installed as the related
                // collection for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MemberEvent>("WelcomeProgramModel.FK_MemberEvent_Member", "MemberEvent", value);
                }
            }
        }
    }
}
